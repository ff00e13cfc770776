/*
 * Seven user roles; NoRights has the value zero and is the default of an unset role.
 */
namespace G_MPS_Reporter.Models
{
    public enum UserRole
    {
        NoRights,
        Operator,
        ExtendedOperator,
        ExportOperator,
        Supervisor,
        Admin,
        ValsarenAdmin
    }
}
