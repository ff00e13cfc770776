/*
 * Holds the state of reading a value from a device: run, success, direction and error flags,
 * progress, the current value, manual limits and hint text. Three pairs of a flag and a model say
 * which kind of value is carried: IsPValueEom with PValueEom, IsPValueRz with PValueRz, and
 * IsXyValueTension with XyValueTension.
 */
namespace G_MPS_Reporter.Models
{
    public class DeviceValueModel
    {
        public bool DeviceReadingRun { get; set; }
        public bool DeviceReadOk { get; set; }
        public bool DeviceUpDown { get; set; }
        public bool IsEditable { get; set; }
        public bool IsErrorActive { get; set; }
        public bool IsMultiValue { get; set; }
        public bool IsPValueEom { get; set; }
        public bool IsPValueRz { get; set; }
        public bool IsXyValueTension { get; set; }
        public double ActualValue { get; set; }
        public double ManCountValue { get; set; }
        public int ManMaxValue { get; set; }
        public int ManMinValue { get; set; }
        public int ReadingProgress { get; set; }
        public string DeviceName { get; set; }
        public string HintText { get; set; }
        public string ValueName { get; set; }
        public ValuePProtocolDataModel PValueEom { get; set; }
        public ValuePProtocolDataModel PValueRz { get; set; }
        public ValueXyProtocolDataModel XyValueTension { get; set; }
    }
}
