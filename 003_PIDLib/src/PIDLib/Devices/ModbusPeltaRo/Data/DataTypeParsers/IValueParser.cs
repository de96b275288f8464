/*
 * Describes how one data type converts between input text, register buffers and typed values,
 * along with its bounds, its default and the number of registers it spans. TryParse reads text
 * into a value to send. ToBuffer and ToValue move an IMValue to and from a buffer at an index.
 * IsGe and IsLow compare a value against a bound.
 */
using System;

namespace PIDLib.Devices.ModbusPeltaRo.Data.DataTypeParsers
{
    public interface IValueParser
    {
        Type MapType { get; }

        object MinValue { get; }

        object MaxValue { get; }

        object DeafultValue { get; }

        /// <summary>
        /// 寄存器长度
        /// </summary>
        int RegisterLength { get; }

        /// <summary>
        /// 将输入值转换成用于发送的值
        /// </summary>
        /// <param name="val">用于modbus发送的值</param>
        bool TryParse(string inputVal, out object val);

        /// <summary>
        /// 将值转到数组
        /// </summary>
        object ToBuffer(IMValue mVal);

        /// <summary>
        /// 将值转到图层对应的值
        /// </summary>
        object ToValue(IMValue mVal, object buffer, int bufferIndex);

        bool IsGe(object val, object minVal, bool contains = true);

        bool IsLow(object val, object maxVal, bool contains = true);
    }
}
