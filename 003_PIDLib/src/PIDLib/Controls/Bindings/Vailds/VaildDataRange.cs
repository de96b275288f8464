/*
 * Checks text typed for a device field against that field's data type and, on success, writes the
 * converted value into val. Float and signed float input must parse as a float and is stored
 * through EncodingDecoding.toBinAry. Every other non-string type is parsed as an int, which must
 * lie inside the field's Min..Max range and, when the field has enum entries, match one of them.
 * On failure it returns false with a user-facing message; on success the message is empty.
 */
using System;
using System.Linq;
using PIDLib.Devices.ModbusPeltaRo.Data;
using System.Runtime;

namespace PIDLib.Controls.Bindings.Vailds
{
    /// <summary>
    /// 验证范围是否符合范围/单选等
    /// </summary>
    public class VaildDataRange : IVaild
    {

        public bool Vaild(IMValue field, string inputVal, ref object val, out string message)
        {
            message = string.Empty;
            int b;


            switch (field.propertyDataType)
            {
                case ModbusPeltaRoDataType.Float:

                    float reff;
                    // Null or empty input fails before parsing. Neither float case checks
                    // dataRange, so any parsable float passes.
                    if (!(!string.IsNullOrEmpty(inputVal) && float.TryParse(inputVal, out reff)))
                    {
                        message = "浮点数转换失败";
                        return false;
                    }
                    val = EncodingDecoding.toBinAry(reff);
                    break;
                case ModbusPeltaRoDataType.SignedFloat:
                    float reff_s;
                    if (!(!string.IsNullOrEmpty(inputVal) && float.TryParse(inputVal, out reff_s)))
                    {
                        message = "浮点数转换失败";
                        return false;
                    }
                    val = EncodingDecoding.toBinAry(reff_s);
                    break;
                // When dataRange.Min is int.MinValue, the raw input string becomes val unchanged.
                case ModbusPeltaRoDataType.String:
                    if (field.dataRange.Min != int.MinValue)
                    {

                    }
                    else
                    {
                        val = inputVal;
                        break;
                    }

                    break;
                default:
                    // Every data type not listed above takes this integer path; null, empty or
                    // non-integer text fails with the conversion message.
                    if (string.IsNullOrEmpty(inputVal) || int.TryParse(inputVal, out b) == false)
                    {
                        message = "输入的整数无法转换";
                        return false;
                    }

                    // Debug.Assert runs only in builds with DEBUG defined, so release builds skip
                    // these checks that Min..Max sits inside minAllow..maxAllow.
                    System.Diagnostics.Debug.Assert(field.dataRange.Max  <= field.dataRange.maxAllow);
                    System.Diagnostics.Debug.Assert(field.dataRange.Min  >= field.dataRange.minAllow);




                    // Bounds are inclusive. With Min 0 and Max 100, "100" passes, "101" gets the
                    // too-high message and "-1" the too-low one.
                    if (b > field.dataRange.Max)
                    {
                        message = "输入数过高";
                        return false;
                    }
                    else if (b < field.dataRange.Min)
                    {
                        message = "输入数过低";
                        return false;
                    }
                    // The enum check runs after the range check, so an enum entry outside Min..Max
                    // is still rejected as too high or too low. A value in range that matches no
                    // entry's Value fails with the invalid-parameter message, which names the
                    // input.
                    if (field.enums.Count() > 0)
                    {
                        if (!(from i in field.enums where i.Value.Equals(b) select i).Any())
                        {
                            message = string.Format("无效参数:{0}", inputVal);
                            return false;
                        }
                        else
                        {
                            val = b;
                        }
                    }
                    val = b;

                    break;
            }


            return true;
        }
    }
}
