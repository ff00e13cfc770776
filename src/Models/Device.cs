/*
 * Describes one device: its DeviceType, number, maker, name, serial number, a free note and the
 * date of its last calibration.
 */
using System;

namespace G_MPS_Reporter.Models
{
    public class Device
    {
        public DateTime LastCalibration { get; set; }
        public DeviceType DeviceType { get; set; }
        public int Number { get; set; }
        public string Manufacturer { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public string SerialNumber { get; set; }
    }
}
