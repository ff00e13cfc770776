namespace G_MPS_Reporter.Models
{
    /// <summary>
    /// A staff member or user named in a frame protocol.
    /// </summary>
    public class User
    {
    }
}
