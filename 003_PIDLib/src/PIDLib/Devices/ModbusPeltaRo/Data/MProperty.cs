/*
 * Holds one named property with a string value, plus address, data type and string value fields
 * that are set separately; either constructor can create it.
 */
using PIDLib.Linq;

namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    public class MProperty
    {
        public MProperty(string name, string value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Leaves every property null until each is assigned.
        /// </summary>
        public MProperty()
        {
        }

        /// <summary>Register the property goes to (e.g. IR370).</summary>
        public string Address { get; set; }
        public string DataType { get; set; }
        public string StringValue { get; set; }
    }
}
