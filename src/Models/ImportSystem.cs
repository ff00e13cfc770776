/*
 * Import source choice: None is the zero default, otherwise XmlImport.
 */
namespace G_MPS_Reporter.Models
{
    public enum ImportSystem
    {
        None,
        XmlImport
    }
}
