using PIDLib.Devices.ModbusPeltaRo.Data.DataTypeParsers;
using System.Collections.Generic;

namespace PIDLib.Devices.ModbusPeltaRo.Data
{
    /// <summary>
    /// Leaf token holding a single value together with its limits and listeners.
    /// </summary>
    public interface IMValue : IMToken
    {
        IValueParser Parser { get; }

        /// <summary>Bit or registers.</summary>
        DataFormat DataFormat { get; }

        /// <summary>Area and offset of the value in the controller.</summary>
        Address TokenAddr { get; }

        bool ReadOnly { get; set; }

        /// <summary>
        /// 用于发送的值
        /// </summary>
        object Value { get; set; }

        /// <summary>
        /// Last value read from the controller, kept apart from Value, which holds the value
        /// waiting to be sent.
        /// </summary>
        object OnLineValue { get; set; }

        object DefaultValue { get; set; }

        /// <summary>
        /// Text that explains the valid range, for showing when validation fails.
        /// </summary>
        string VaildRemark { get; set; }

        /// <summary>
        /// Limits are typed object so that each parser can compare them in its own mapped type.
        /// </summary>
        object MinValue { get; set; }
        object MaxValue { get; set; }

        IEnumerable<MProperty> GetModbusAttribute();

        /// <summary>How input text for the value is read.</summary>
        ModbusPeltaRoDataType propertyDataType { get; }

        /// <summary>The range the value may take.</summary>
        DataRange dataRange { get; }

        /// <summary>The values it may choose from (empty: any value in range).</summary>
        IEnumerable<EnumValue> enums { get; }

        void AddListener(IFieldListener fieldListener, string propertyName = null);

        void RemoveListener(IFieldListener listener, string propertyName = null);

        void ClearListeners();
    }
}
