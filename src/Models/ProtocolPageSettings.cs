/*
 * Filter settings for a protocol list. NoRecordDays is unsigned, so it cannot be negative.
 */
namespace G_MPS_Reporter.Models
{
    public class ProtocolPageSettings
    {
        public bool IsFilterByCreationDate { get; set; }
        public bool IsFilterByOrderNumber { get; set; }
        public bool IsFilterInverted { get; set; }
        public uint NoRecordDays { get; set; }
    }
}
