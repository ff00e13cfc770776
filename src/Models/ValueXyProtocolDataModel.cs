namespace G_MPS_Reporter.Models
{
    /// <summary>
    /// Measured X and Y values of a protocol, used for the mesh tension.
    /// </summary>
    public class ValueXyProtocolDataModel
    {
    }
}
