/*
 * Device categories for Device.DeviceType; DeviceTension is the zero default.
 */
namespace G_MPS_Reporter.Models
{
    public enum DeviceType
    {
        DeviceTension,
        DeviceEOM,
        DeviceRZ,
        Microscope
    }
}
