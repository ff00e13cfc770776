namespace G_MPS_Reporter.Models
{
    /// <summary>
    /// Measured point values of a protocol, used for EOM and RZ.
    /// </summary>
    public class ValuePProtocolDataModel
    {
    }
}
