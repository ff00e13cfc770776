/*
 * Holds a password together with a user role.
 */
namespace G_MPS_Reporter.Models
{
    public class AccessPermissionUser
    {
        public string Password { get; set; }
        public UserRole Role { get; set; }
    }
}
