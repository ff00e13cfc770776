/*
 * Mesh tension device choices, with None as the zero default.
 */
namespace G_MPS_Reporter.Models
{
    public enum MeshTensionDevice
    {
        None,
        SefarTensocheck
    }
}
