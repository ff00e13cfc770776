/*
 * Describes one frame: number, integer weight, format, maker, name, profile type and a free note.
 */
namespace G_MPS_Reporter.Models
{
    public class Frame
    {
        public int Number { get; set; }
        public int Weight { get; set; }
        public string FrameFormat { get; set; }
        public string Manufacturer { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public string ProfileType { get; set; }
    }
}
