/*
 * Names three ways of connecting: Bluetooth, USB and Ethernet.
 */
namespace G_MPS_Reporter.Models
{
    public enum CommunicationType
    {
        Bluetooth,
        Usb,
        Ethernet
    }
}
