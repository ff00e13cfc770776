namespace G_MPS_Reporter.Models
{
    /// <summary>
    /// Customer of a frame protocol.
    /// </summary>
    public class Customer
    {
    }
}
