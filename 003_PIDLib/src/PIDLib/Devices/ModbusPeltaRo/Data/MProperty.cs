using PIDLib.Linq;

namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    /// <summary>
    /// Plain name/value pair; both parts stay mutable after construction.
    /// </summary>
    public class MProperty
    {
        public MProperty(string name, string value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
