/*
 * Describes one mesh: number, batch number, maker, type, name, a note and its maximum tension as
 * an integer.
 */
namespace G_MPS_Reporter.Models
{
    public class Mesh
    {
        public int MaxMeshTension { get; set; }
        public int Number { get; set; }
        public string BatchNo { get; set; }
        public string Manufacturer { get; set; }
        public string MeshType { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
    }
}
