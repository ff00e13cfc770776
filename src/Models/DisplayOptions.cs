/*
 * Five boolean switches for user handling, such as whether the password may be changed, all false
 * unless set.
 */
namespace G_MPS_Reporter.Models
{
    public class DisplayOptions
    {
        public bool IsValsarenAdmin { get; set; }
        public bool IsNoneUser { get; set; }
        public bool IsPasswordChangeEnabled { get; set; }
        public bool IsUserDeletable { get; set; }
        public bool IsUserEditable { get; set; }
    }
}
