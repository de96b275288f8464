/*
 * Static helpers that turn register address text into a numeric type code and offset and back,
 * using the prefix-to-code pairs read from Global.addrtable, and that check user-entered values,
 * object indexes and lengths. Most number parsing goes through TryPraseHexDecValue, which accepts
 * plain decimal digits or a 0x-prefixed hex string. FromHexDec and the index and length helpers
 * build on it and turn failure into zero. Other methods map IEC type names to IECBaseTypeEnum
 * values, and those to RegDataType values. Nothing is kept between calls; the only shared data is
 * the table that is read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Support.POUInfoNS;
namespace Oscilloscope
{
    /// <summary>
    /// 相关数据校验规则
    /// </summary>
    public class CheckRules
    {
        /// <summary>
        /// Splits the text at its first decimal digit and returns the part before it as the type
        /// text, without checking it against any table. The rest is parsed as hex, so "D1A" gives
        /// "D" and 0x1A. Fails when there is no digit, or when the tail is not hex or exceeds uint
        /// range.
        /// </summary>
        public static bool ParseRegAddrType(string regAddr, out string regType, out uint offset) 
        {
            regType = "";
            offset = 0;
            // Hex letters before the first decimal digit count as type text, so "AB12" splits into
            // "AB" and 0x12.
            int indexNumbers = regAddr.IndexOfAny("0123456789".ToCharArray());
            if (indexNumbers == -1)
            {
                return false;
            }
            regType = regAddr.Substring(0, indexNumbers);
            string regOffset = regAddr.Substring(indexNumbers);
            try
            {
                offset =Convert.ToUInt32(regOffset, 16);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 把地址解析成地址类型和偏移量
        /// </summary>
        public static bool ParseRegAddr(string regAddr, out ushort regType,out uint offset)
        {
            // The prefix must equal a table key exactly, and the first matching entry wins.
            regType = 0;
            offset = 0;
            int indexNumbers=regAddr.IndexOfAny("0123456789".ToCharArray());
            if (indexNumbers == -1)
            {
                return false;
            }
            string strRegType = regAddr.Substring(0, indexNumbers);
            foreach (KeyValuePair<string, int> regItem in Global.addrtable)
            {
                if (regItem.Key.Equals(strRegType))
                {
                    regType = (ushort)regItem.Value;
                    break;
                }
            }
            // A table entry whose value is 0 can't be told apart from no match, so it is rejected
            // as well.
            if (regType == 0)
            {
                return false;
            }
            string regOffset= regAddr.Substring(indexNumbers);
            try
            {
                offset = Convert.ToUInt32(regOffset, 16);
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unlike the overload above, this one tries each table key as a prefix, in table order. If
        /// the remainder of the text doesn't parse, the key is skipped and the next is tried, so
        /// overlapping prefixes fall through. The remainder uses the TryPraseHexDecValue rules, so
        /// with key "D", both "D100" and "D0x64" give offset 100.
        /// </summary>
        public static bool ParseRegAddr(string regAddr,bool needShowErr, out ushort regType, out ushort offset)
        {
            regType = 0;
            offset = 0;
            foreach (KeyValuePair<string, int> tmpItem in Global.addrtable)
            {
                if (!regAddr.StartsWith(tmpItem.Key))
                {
                    continue;
                }
                string strOffset = regAddr.Substring(tmpItem.Key.Length, regAddr.Length - tmpItem.Key.Length);
                int off;
                if (!CheckRules.TryPraseHexDecValue(strOffset, out off))
                {
                    continue;
                }
                // An oversized offset only skips this key, so a later key can still match.
                if (off > 0xFFFF)
                {
                    continue;
                }
                regType = (ushort)tmpItem.Value;
                // The value must fit in 16 bits; larger offsets are not accepted.
                offset= (ushort)off;
                return true;
            }
            // The message box appears only after every key has failed.
            if (needShowErr)
            { 
                MessageBox.Show("寄存器越限，偏移量在范围0~0xFF之间");
            }
            return false;
        }


        /// <summary>
        /// 验证用户输入的地址是否有效  
        /// </summary>
        public static bool CheckRegValid(string regAddr)
        {
            ushort regType;
            ushort offset;
            // Passes true, so an invalid address shows a message box; the parsed parts are
            // discarded.
            bool regTypeValid = ParseRegAddr(regAddr,true,out regType,out offset);
            return regTypeValid;
        }

        /// <summary>
        /// 校验用户输入的值是否有效
        /// </summary>
        public static bool CheckValValid(string val,out string errmsg)
        {
            errmsg = "";
            int result;
            if (!TryPraseHexDecValue(val,out result))
            {
                 errmsg = "请输入10进制或者16进制整数(例如:100,0x64)";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Picks the parser from DataType: float for TypeReal32, double for TypeReal64, and the
        /// decimal or 0x-hex integer rule for every other type. That includes boolean and 64-bit
        /// types, so those are held to int range.
        /// </summary>
        public static bool CheckValValid(MonitorVarInfoStruct tmpVarInfoStruct,out string errmsg)
        {
            errmsg = "";
            if (tmpVarInfoStruct.DataType == IECBaseTypeEnum.TypeReal32)
            {
                float result;
                bool bSuccess= float.TryParse(tmpVarInfoStruct.Value, out result);
                if (!bSuccess)
                {
                    errmsg = "请输入合法的浮点数";
                    return false;
                }
            }else if (tmpVarInfoStruct.DataType == IECBaseTypeEnum.TypeReal64)
            {
                double result;
                bool bSuccess = double.TryParse(tmpVarInfoStruct.Value, out result);
                if (!bSuccess)
                {
                    errmsg = "请输入合法的浮点数";
                    return false;
                }
            }

            else
            {
                int result;
                if (!CheckRules.TryPraseHexDecValue(tmpVarInfoStruct.Value, out result))
                {
                    errmsg = "请输入10进制或者16进制整数(例如:100,0x64)";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reverse of ParseRegAddr. Finds the first entry whose value equals regType and appends
        /// the offset as uppercase hex without 0x, so key "D" with offset 26 gives "D1A".
        /// </summary>
        public static bool CreateRegAddr(ushort regType,uint offset,out string regAddr)
        {
            regAddr = "";
            KeyValuePair<string, int> regItem = new KeyValuePair<string,int>();
            foreach (KeyValuePair<string,int> tmpItem in Global.addrtable)
            {
                if (tmpItem.Value == regType)
                {
                    regItem = tmpItem;
                    break;
                }
            }
            // A default KeyValuePair has a null key, which marks that nothing matched. An empty
            // key also counts as failure.
            if (regItem.Key == null|| regItem.Key=="")
            {
                return false;
            }

            regAddr = regItem.Key + string.Format("{0:X}", offset);
            return true;
        }

        /// <summary>
        /// Types not listed here, such as TypeByte and the 64-bit types, return false with the out
        /// value left at ucData.
        /// </summary>
        public static bool GetRegDataType(IECBaseTypeEnum iECBaseTypeEnum, out RegDataType regDataType)
        {
            regDataType = RegDataType.ucData;
            switch (iECBaseTypeEnum)
            {
                case IECBaseTypeEnum.TypeBoolean:
                    regDataType = RegDataType.ucData;
                    break;
                case IECBaseTypeEnum.TypeInteger8:                    
                    regDataType = RegDataType.cData;
                    break;
                case IECBaseTypeEnum.TypeUInteger8:
                case IECBaseTypeEnum.TypeInteger16:
                    regDataType = RegDataType.sData;
                    break;
                case IECBaseTypeEnum.TypeUInteger16:
                case IECBaseTypeEnum.TypeInteger32:
                    regDataType = RegDataType.iData;
                    break;
                case IECBaseTypeEnum.TypeUInteger32:
                case IECBaseTypeEnum.TypeReal32:
                    regDataType = RegDataType.fData;
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts only unsigned decimal digits, or "0x"/"0X" followed by at least one hex digit;
        /// signs and spaces fail the patterns. Decimal text above int.MaxValue fails through
        /// OverflowException. Hex text is read as a 32-bit pattern, so "0xFFFFFFFF" gives -1, and
        /// values needing more than 32 bits overflow and return false.
        /// </summary>
        public static bool TryPraseHexDecValue(string val,out int result)
        {
            result = 0;
            bool isDec = true;
            // Decimal is tested first, so "10" means ten; hex must carry the 0x prefix.
            Regex rgx = new Regex(@"^\d+$");
            if (!rgx.IsMatch(val))
            {
                isDec = false;
                Regex hexrgx = new Regex(@"^0x[0-9a-f]{1,}$", RegexOptions.IgnoreCase);
                if (!hexrgx.IsMatch(val))
                {
                    return false;
                }
            }
            try
            {
                if (isDec)
                {
                    result = Convert.ToInt32(val);
                    return true;
                }
                string subVal = val.Substring(2);
                result = Convert.ToInt32(subVal, 16);
                return true;
            }
            catch(OverflowException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// A case-sensitive exact match against thirteen names, the same set GetIECBaseTypeEnum
        /// accepts.
        /// </summary>
        public static bool IsBaseDataType(string type)
        {
            if (type == "BOOL" || type == "INT" ||
                type == "BYTE" ||
                type == "DINT" ||
                type == "SINT" ||
                type == "WORD" ||
                type == "UINT" ||
                type == "DWORD" ||
                type == "LINT" ||
                type == "USINT" ||
                type == "ULINT" ||
                type == "REAL" ||
                type == "LREAL")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// WORD and UINT both map to TypeUInteger16. An unmatched name leaves TypeUknown and
        /// returns false.
        /// </summary>
        public static bool GetIECBaseTypeEnum(string type,out IECBaseTypeEnum IecType)
        {
            IecType = IECBaseTypeEnum.TypeUknown;
            if (type == "INT")
            {
                IecType = IECBaseTypeEnum.TypeInteger16;
                return true;
            }
            if (type == "BOOL")
            {
                IecType = IECBaseTypeEnum.TypeBoolean;
                return true;
            }
            if (type == "BYTE")
            {
                IecType = IECBaseTypeEnum.TypeByte;
                return true;
            }
            if (type == "DINT")
            {
                IecType = IECBaseTypeEnum.TypeInteger32;
                return true;
            }
            if (type == "SINT")
            {
                IecType = IECBaseTypeEnum.TypeInteger8;
                return true;
            }
            if (type == "WORD")
            {
                IecType = IECBaseTypeEnum.TypeUInteger16;
                return true;
            }
            if (type == "UINT")
            {
                IecType = IECBaseTypeEnum.TypeUInteger16;
                return true;
            }
            if (type == "DWORD")
            {
                IecType = IECBaseTypeEnum.TypeUInteger32;
                return true;
            }
            if (type == "LINT")
            {
                IecType = IECBaseTypeEnum.TypeInteger64;
                return true;
            }           
            if (type == "USINT")
            {
                IecType = IECBaseTypeEnum.TypeUInteger8;
                return true;
            }
            if (type == "ULINT")
            {
                IecType = IECBaseTypeEnum.TypeUInteger64;
                return true;
            }
            if (type == "REAL")
            {
                IecType = IECBaseTypeEnum.TypeReal32;
                return true;
            }
            if (type == "LREAL")
            {
                IecType = IECBaseTypeEnum.TypeReal64;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unparsable text gives 0, so a caller can't tell "0" from bad input. The ESC and index
        /// helpers below rely on that fallback.
        /// </summary>
        public static int FromHexDec(string val)
        {           
            int result;
            if (!TryPraseHexDecValue(val, out result))
            {
                return 0;
            }
            return result;
        }

        public static int ESCAddressToIntVal(string addr)
        {
            string strVal="";
          // The text after "EC_SM" is read as hex, the way IntValToESCAddress writes it. For
          // example, "EC_SM10" gives 0x10 and "EC_SMABC" gives 0xABC.
          int regInt=   addr.IndexOf("EC_SM");
          // Without the marker, strVal stays empty, "0x" fails the hex pattern, and the result is
          // 0.
          if (regInt != -1)
          {
              strVal = addr.Substring(regInt + "EC_SM".Length);
          }
          int result = FromHexDec("0x" + strVal);
          return result;
        }

        /// <summary>
        /// Keeps only the low 12 bits, so 0x1234 becomes "EC_SM234", and ESCAddressToIntVal reads
        /// back 0x234.
        /// </summary>
        public static string IntValToESCAddress(int addr)
        {
           int offset= addr & 0x0fff;
           string regType = "EC_SM";
           return regType + string.Format("{0:X}", offset);
        }

        /// <summary>
        /// Rejects text that doesn't parse, and a length of zero.
        /// </summary>
        public static bool CheckESCLength(string length)
        {
            int result;
            if(!TryPraseHexDecValue(length,out result))
            {
                return false;
            }
            if (result == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rounds the length up to whole groups of 8, so 16 gives 2 and 17 gives 3. An invalid or
        /// zero length gives 0.
        /// </summary>
        public static int GetESCSpecialEntryLength(string str)
        {
            if (!CheckESCLength(str))
            {
                return 0;
            }
            int length = CheckRules.FromHexDec(str);
            int totalCount = length / 8;
            if (length % 8 != 0)
            {
                totalCount++;
            }
            return totalCount;
        }


        /// <summary>
        /// Empty text returns 0 at once, and other unparsable text also ends as 0 through
        /// FromHexDec. The int is cast to uint, so -1 becomes 4294967295.
        /// </summary>
        public static uint IndexToIntVal(string index)
        {
            if (index == "")
            {
                return 0;
            }
            return (uint)FromHexDec(index);
        }

        public static int SubIndexToIntVal(string subindex)
        {
            if (subindex == "")
            {
                return 0;
            }
            return (int)FromHexDec(subindex);
        }

        /// <summary>
        /// Only the upper bound is tested, so text that reads as 0 passes.
        /// </summary>
        public static bool CheckMainIndex(string strIndex)
        {
            uint mainIndex=IndexToIntVal(strIndex);
            if (mainIndex > 0xffff)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Allows values up to 255; only the upper bound is tested.
        /// </summary>
        public static bool CheckSubIndex(string strIndex)
        {
            int subIndex = SubIndexToIntVal(strIndex);
            if (subIndex > 255)
            {
                return false;
            }
            return true;
        }
    }
}
