/*
 * A numbered picture and its file path; the path starts empty.
 */
namespace G_MPS_Reporter.Models
{
    public class PictureModel
    {
        public int PictureNo { get; set; }
        public string PicturePath { get; set; } = string.Empty;
    }
}
