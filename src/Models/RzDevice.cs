/*
 * Rz device choice; None is its only member and its default.
 */
namespace G_MPS_Reporter.Models
{
    public enum RzDevice
    {
        None
    }
}
