/*
 * Microscope choices, with None as the zero default value.
 */
namespace G_MPS_Reporter.Models
{
    public enum Microscope
    {
        None,
        DinoLite,
    }
}
