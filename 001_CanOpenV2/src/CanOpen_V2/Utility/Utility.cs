/*
 * Static helpers for the CANopen configuration tool. The static constructor fills errDic with
 * translated texts, and GetErrInfo reads them back to format an error code. The EDS data-type
 * helpers check user text against a type's range (ConvertAnyToUInt, which relies on
 * IsIllegalHexadecimal) and render a raw 32-bit value as that type (ConvertUIntToAny).
 * AnyToDecimal turns prefixed hex text into decimal. The remaining helpers map access flags and
 * bus cache settings and show message boxes. Every text is translated through
 * CanOpenCfgCtrl.GetMultiLanguage, so an exception there during type initialization leaves Utility
 * unusable.
 */
using CanControlAPI;
using CanControlAPI.Model;
using CanOpen_V2.Ctrl;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UtilityModule;
using UtilityModule.CanOpenEds;

namespace CanOpen_V2.Utility
{
    public static partial class Utility
    {
        public static string appPath = Application.StartupPath;
        /// <summary>
        /// Both paths are computed once, when the type initializes, from the startup folder.
        /// XMLPath is that folder with "/XML/DDF" appended.
        /// </summary>
        public static string XMLPath = appPath + @"/XML/DDF";

        public static uint PeltaroId = 0x85134136;
        public static uint MasterDeviceId = 0x00140501;
        public static uint SlaveDeviceId = 0x00140402;
        /// <summary>
        /// TPDO and TxPDO are both 0, and RPDO and RxPDO are both 1. MDPO follows the previous
        /// member, so it is 2. Because the aliases share values, a switch cannot hold separate case
        /// labels for TxPDO and TPDO.
        /// </summary>
        public  enum PDOType
        {
            TxPDO,
            RxPDO,
            TPDO = TxPDO,
            RPDO = RxPDO,
            MDPO
        }

        /// <summary>
        ///0X0900-0X0920   系统变量 32号错误码以下为系统级错误，跟具体功能无关
        /// </summary>
        public enum ErrCode : uint
        {
            /// <summary>
            /// The 33 members run contiguously from 0x0900 to 0x0920, and each is named after its
            /// own value. The static constructor gives every one of them a text in errDic.
            /// </summary>
            Err_0x0900 = 0x0900,
            Err_0x0901 = 0x0901,
            Err_0x0902 = 0x0902,
            Err_0x0903 = 0x0903,
            Err_0x0904 = 0x0904,
            Err_0x0905 = 0x0905,
            Err_0x0906 = 0x0906,
            Err_0x0907 = 0x0907,
            Err_0x0908 = 0x0908,
            Err_0x0909 = 0x0909,
            Err_0x090A = 0x090A,
            Err_0x090B = 0x090B,
            Err_0x090C = 0x090C,
            Err_0x090D = 0x090D,
            Err_0x090E = 0x090E,
            Err_0x090F = 0x090F,
            Err_0x0910 = 0x0910,
            Err_0x0911 = 0x0911,
            Err_0x0912 = 0x0912,
            Err_0x0913 = 0x0913,
            Err_0x0914 = 0x0914,
            Err_0x0915 = 0x0915,
            Err_0x0916 = 0x0916,
            Err_0x0917 = 0x0917,
            Err_0x0918 = 0x0918,
            Err_0x0919 = 0x0919,
            Err_0x091A = 0x091A,
            Err_0x091B = 0x091B,
            Err_0x091C = 0x091C,
            Err_0x091D = 0x091D,
            Err_0x091E = 0x091E,
            Err_0x091F = 0x091F,
            Err_0x0920 = 0x0920,
        }
        /// <summary>
        /// Keys are the raw uint codes, not ErrCode members, so a code with no enum member can also
        /// have an entry.
        /// </summary>
        public static Dictionary<uint, string> errDic = new Dictionary<uint, string>();
        public static int MaxCanBusNum = 3;
        public static Dictionary<string, string> ErrCodeDic;

        /// <summary>
        /// This runs once, before Utility is first used. Dictionary.Add throws on a repeated key,
        /// so each code may be added only once. Texts are translated at this moment and stored as
        /// strings, so a later language change does not alter them.
        /// </summary>
        static Utility()
        {
            // Code 0x0001 has no ErrCode member and is added as a plain number.
            errDic.Add(0x0001, CanOpenCfgCtrl.GetMultiLanguage("未侦测到控制器"));
            errDic.Add((uint)ErrCode.Err_0x0900, CanOpenCfgCtrl.GetMultiLanguage("总线错误"));
            errDic.Add((uint)ErrCode.Err_0x0901, CanOpenCfgCtrl.GetMultiLanguage("协议错误,数据帧长度与数据类型长度不匹配"));
            errDic.Add((uint)ErrCode.Err_0x0902, CanOpenCfgCtrl.GetMultiLanguage("当前命令和当前状态不符合，无法进行"));
            errDic.Add((uint)ErrCode.Err_0x0903, CanOpenCfgCtrl.GetMultiLanguage("配置工具版本过低，统一升级到较高版本使用"));
            errDic.Add((uint)ErrCode.Err_0x0904, CanOpenCfgCtrl.GetMultiLanguage("打开文件失败（保存文件）"));
            errDic.Add((uint)ErrCode.Err_0x0905, CanOpenCfgCtrl.GetMultiLanguage("文件结尾校验和不匹配（读取文件）"));
            errDic.Add((uint)ErrCode.Err_0x0906, CanOpenCfgCtrl.GetMultiLanguage("语言类型未匹配"));
            errDic.Add((uint)ErrCode.Err_0x0907, CanOpenCfgCtrl.GetMultiLanguage("所选语言在本工具作者为跳转"));
            errDic.Add((uint)ErrCode.Err_0x0908, CanOpenCfgCtrl.GetMultiLanguage("文件类型不匹配"));
            errDic.Add((uint)ErrCode.Err_0x0909, CanOpenCfgCtrl.GetMultiLanguage("文件内参数解析错误"));
            errDic.Add((uint)ErrCode.Err_0x090A, CanOpenCfgCtrl.GetMultiLanguage("存储数据错误"));
            errDic.Add((uint)ErrCode.Err_0x090B, CanOpenCfgCtrl.GetMultiLanguage("PDO命名重复"));
            errDic.Add((uint)ErrCode.Err_0x090C, CanOpenCfgCtrl.GetMultiLanguage("PDO映射过多"));
            errDic.Add((uint)ErrCode.Err_0x090D, CanOpenCfgCtrl.GetMultiLanguage("SDO命名重复"));
            errDic.Add((uint)ErrCode.Err_0x090E, CanOpenCfgCtrl.GetMultiLanguage("SDO桢错误"));
            errDic.Add((uint)ErrCode.Err_0x090F, CanOpenCfgCtrl.GetMultiLanguage("打开文件失败（读取文件）"));
            errDic.Add((uint)ErrCode.Err_0x0910, CanOpenCfgCtrl.GetMultiLanguage("存储设备移除失败"));
            errDic.Add((uint)ErrCode.Err_0x0911, CanOpenCfgCtrl.GetMultiLanguage("文件数据错误"));
            errDic.Add((uint)ErrCode.Err_0x0912, CanOpenCfgCtrl.GetMultiLanguage("同步命名重复， 解决方案： 同步命名修改为不同的名称。"));
            errDic.Add((uint)ErrCode.Err_0x0913, CanOpenCfgCtrl.GetMultiLanguage("写入失败 解决方案：首先检查通讯是否正常通讯，如果正常，检查该地址不可配置或者该数据长度超出设备数据长度。"));
            errDic.Add((uint)ErrCode.Err_0x0914, CanOpenCfgCtrl.GetMultiLanguage("网络ID不合法"));
            errDic.Add((uint)ErrCode.Err_0x0915, CanOpenCfgCtrl.GetMultiLanguage("总线速率未配置"));
            errDic.Add((uint)ErrCode.Err_0x0916, CanOpenCfgCtrl.GetMultiLanguage("从站EDS文件缺失 解决方案： 请导入从站的EDS文件"));
            errDic.Add((uint)ErrCode.Err_0x0917, CanOpenCfgCtrl.GetMultiLanguage("从站EDS文件语法错误 解决方案： 请检查EDS文件无误后，再重新导入EDS文件进行使用"));
            errDic.Add((uint)ErrCode.Err_0x0918, CanOpenCfgCtrl.GetMultiLanguage("主站配置丢失"));
            errDic.Add((uint)ErrCode.Err_0x0919, CanOpenCfgCtrl.GetMultiLanguage("从站变量地址重叠"));
            errDic.Add((uint)ErrCode.Err_0x091A, CanOpenCfgCtrl.GetMultiLanguage("SDO缓存已满，无法再添加SDO"));
            errDic.Add((uint)ErrCode.Err_0x091B, CanOpenCfgCtrl.GetMultiLanguage("主站任务配置太多"));
            errDic.Add((uint)ErrCode.Err_0x091C, CanOpenCfgCtrl.GetMultiLanguage("SDO任务配置太多"));
            errDic.Add((uint)ErrCode.Err_0x091D, CanOpenCfgCtrl.GetMultiLanguage("EMCY任务配置太多"));
            errDic.Add((uint)ErrCode.Err_0x091E, CanOpenCfgCtrl.GetMultiLanguage("SYNC任务配置太多"));
            errDic.Add((uint)ErrCode.Err_0x091F, CanOpenCfgCtrl.GetMultiLanguage("合并的任务配置太多"));
            errDic.Add((uint)ErrCode.Err_0x0920, CanOpenCfgCtrl.GetMultiLanguage("从站太多"));




        }
        /// <summary>
        /// 错误码 - 错误信息
        /// </summary>
        /// <param name="errCode"></param>
        /// <returns></returns>
        public static string GetErrInfo(uint errCode)
        {
            string errInfo;
            // An unknown code yields an empty text instead of an exception.
            if (!errDic.TryGetValue(errCode, out errInfo))
            {
                errInfo = string.Empty;
            }

            // The code is concatenated in decimal. For example, 0x0901 gives "2305-" followed by
            // its text, and an unknown code 7 gives "7-".
            return errCode + "-" + errInfo;
        }

        /// <summary>
        ///数据类型 - 数据字节长度
        /// </summary>
        /// <param name="_dataType"></param>
        /// <returns></returns>
        public static int GetByteSizeByDataType(uint _dataType)
        {
            // Any type not listed below, such as EdsReal32 or EdsVisibleString, gives 0.
            int byteSize = 0;
            EdsDataTypeEnum dataType = (EdsDataTypeEnum)_dataType;
            switch (dataType)
            {
                case EdsDataTypeEnum.EdsBoolean:
                case EdsDataTypeEnum.EdsInteger8:
                case EdsDataTypeEnum.EdsUnsigned8:
                    {
                        byteSize = 1;
                        break;
                    }
                case EdsDataTypeEnum.EdsInteger16:
                case EdsDataTypeEnum.EdsUnsigned16:
                    {
                        byteSize = 2;
                        break;
                    }
                case EdsDataTypeEnum.EdsInteger32:
                case EdsDataTypeEnum.EdsUnsigned32:
                    {
                        byteSize = 4;
                        break;
                    }
                default:
                    break;

            }
            return byteSize;

        }
        /// <summary>
        /// 数据类型 -  数据类型名称
        /// </summary>
        /// <param name="_dataType"></param>
        /// <returns></returns>
        public static string GetDataTypeName(uint _dataType)
        {
            return CanOpenCfgCtrl.GetDataTypeName(_dataType);
        }

        /// <summary>
        /// 数据类型转换
        /// </summary>
        /// <param name="_dataType"></param>
        /// <returns></returns>
        public static EdsDataTypeEnum ConverytToDataType(uint _dataType)
        {
            return (EdsDataTypeEnum)_dataType;
        }

        public static string ConverytDataType(EdsDataTypeEnum _dataType)
        {
            return ((int)_dataType).ToString();
        }



        public static bool ConvertAnyToUInt(uint _dataType, string text, bool isHex)
        {
            // Despite its name, a true value here means the text is valid for the type.
            bool isError = true;
            try
            {
                EdsDataTypeEnum dataType = (EdsDataTypeEnum)_dataType;

                // Null, empty or whitespace-only text is rejected before any type check.
                if (string.IsNullOrWhiteSpace(text))
                {
                    return false;

                }

                // Hex text for the integer types must consist only of hex digits, so a "0x" prefix
                // or surrounding spaces fail here. Real32 handles its own prefix below, and
                // VisibleString skips the check.
                if (isHex && dataType != EdsDataTypeEnum.EdsReal32 && dataType != EdsDataTypeEnum.EdsVisibleString)
                {
                    if (IsIllegalHexadecimal(text))
                    {
                        return false;
                    }
                }

                switch (dataType)
                {
                    case EdsDataTypeEnum.EdsBoolean:
                    case EdsDataTypeEnum.EdsUnsigned8:
                        {
                            // NumberStyles.None permits digits only, so "+5", " 5" and "256" all
                            // fail. Boolean shares the byte range, which means "2" passes for a
                            // Boolean.
                            isError = byte.TryParse(text, isHex ? System.Globalization.NumberStyles.HexNumber : System.Globalization.NumberStyles.None, null, out byte btValue);
                            break;
                        }
                    case EdsDataTypeEnum.EdsInteger8:
                        {
                            // Hex parsing of a signed type reads the bits as two's complement:
                            // "FF" gives -1 and passes, while "100" overflows and fails. Decimal
                            // text may carry a sign, so "-128" passes and "-129" fails.
                            isError = sbyte.TryParse(text, isHex ? System.Globalization.NumberStyles.HexNumber : System.Globalization.NumberStyles.AllowLeadingSign, null, out sbyte btValue);
                            break;
                        }
                    case EdsDataTypeEnum.EdsUnsigned16:
                        {
                            isError = UInt16.TryParse(text, isHex ? System.Globalization.NumberStyles.HexNumber : System.Globalization.NumberStyles.None, null, out UInt16 uIntValue);
                            break;
                        }
                    case EdsDataTypeEnum.EdsInteger16:
                        {

                            isError = Int16.TryParse(text, isHex ? System.Globalization.NumberStyles.HexNumber : System.Globalization.NumberStyles.AllowLeadingSign, null, out Int16 uIntValue);

                            break;
                        }
                    case EdsDataTypeEnum.EdsUnsigned32:
                        {
                            // For example, hex "FFFFFFFF" passes, while nine hex digits, or
                            // decimal "4294967296", overflow and fail.
                            isError = uint.TryParse(text, isHex ? System.Globalization.NumberStyles.HexNumber : System.Globalization.NumberStyles.None, null, out uint uIntValue);
                            break;
                        }
                    case EdsDataTypeEnum.EdsInteger32:
                        {

                            isError = int.TryParse(text, isHex ? System.Globalization.NumberStyles.HexNumber : System.Globalization.NumberStyles.AllowLeadingSign, null, out int uIntValue);
                            break;
                        }
                    case EdsDataTypeEnum.EdsReal32:
                        {
                            if (isHex)
                            {

                                // The first two characters are dropped as the prefix, so
                                // "0x3F800000" leaves "3F800000", which is then parsed as the
                                // float's raw bits. Text shorter than two characters makes
                                // Substring throw, and the catch below returns false.
                                string mHex = text.Substring(2);

                                isError = uint.TryParse(mHex, System.Globalization.NumberStyles.HexNumber, null, out uint uIntValue);
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(text))
                                {
                                    return false;
                                }
                                // Decimal Real32 text is accepted as it is once it is non-empty;
                                // it is not parsed.
                                isError = true;
                            }
                            break;
                        }

                    default:
                        // Every type not listed, EdsVisibleString among them, is reported as
                        // invalid.
                        isError = false;
                        break;
                }
                return isError;

            }
            catch (Exception)
            {
                // Any exception, for instance from the Real32 Substring, is reported as invalid
                // text.
                return false;
            }


        }
        /// <summary>
        /// 数据类型转换
        /// </summary>
        /// <param name="_dataType"></param>
        /// <param name="uintValue"></param>
        /// <param name="isHex"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ConvertUIntToAny(uint _dataType, uint uintValue, bool isHex, out string value)
        {
            // The raw value is cut to the width of the type and shown as hex with a "0x" prefix
            // and fixed digits, or as decimal. Signed types therefore show negative numbers in
            // decimal.
            EdsDataTypeEnum dataType = (EdsDataTypeEnum)_dataType;
            switch (dataType)
            {
                case EdsDataTypeEnum.EdsBoolean:
                case EdsDataTypeEnum.EdsUnsigned8:
                    {
                        // Only the low byte is kept. For example, 0x1FF gives "255", or "0xFF" as
                        // hex.
                        byte btValue = (byte)uintValue;
                        value = isHex ? "0x" + btValue.ToString("X2") : btValue.ToString();
                        break;
                    }
                case EdsDataTypeEnum.EdsInteger8:
                    {
                        // For example, 0xFF becomes -1 and gives "-1", while its hex form stays
                        // "0xFF".
                        sbyte btValue = (sbyte)uintValue;
                        value = isHex ? "0x" + btValue.ToString("X2") : btValue.ToString();
                        break;
                    }
                case EdsDataTypeEnum.EdsInteger16:
                    {
                        Int16 uIntValue = (Int16)uintValue;
                        // For example, 0xFFFF gives "-1", or "0xFFFF" as hex.
                        value = isHex ? "0x" + uIntValue.ToString("X4") : uIntValue.ToString();
                        break;
                    }
                case EdsDataTypeEnum.EdsUnsigned16:
                    {
                        UInt16 uIntValue = (UInt16)uintValue;
                        value = isHex ? "0x" + uIntValue.ToString("X4") : uIntValue.ToString();
                        break;
                    }
                case EdsDataTypeEnum.EdsUnsigned32:
                    {
                        value = isHex ? "0x" + uintValue.ToString("X8") : uintValue.ToString();
                        break;
                    }
                case EdsDataTypeEnum.EdsInteger32:
                    {
                        int intValue = (int)uintValue;
                        // For example, 0xFFFFFFFF gives "-1" in decimal and "0xFFFFFFFF" as hex.
                        value = isHex ? "0x" + intValue.ToString("X8") : intValue.ToString();
                        break;
                    }
                case EdsDataTypeEnum.EdsReal32:
                    {
                        // The 32 bits are reinterpreted as a float. For example, 0x3F800000 gives
                        // "1", or "0x3F800000" as hex after the float is turned back into its
                        // bits.
                        float flvalue = BitConverter.ToSingle(BitConverter.GetBytes(uintValue), 0);
                        byte[] bt = new byte[4];
                        bt = BitConverter.GetBytes(flvalue);
                        UInt32 f = BitConverter.ToUInt32(bt, 0);
                        value = isHex ? "0x" + f.ToString("X8") : flvalue.ToString();
                        break;
                    }
                default:
                    // Unlisted types are shown in decimal even when isHex is true.
                    value = uintValue.ToString();
                    break;
            }
            // The result is true on every path, so callers can rely only on the out value.
            return true;

        }
        /// <summary>
        /// 将16进制转换为10进制
        /// </summary>
        public static string AnyToDecimal(string edsValueStr)
        {

            // Only text containing a "0x" or "0X" is converted; any other text is returned as it
            // was given.
            if (edsValueStr.Contains("0x") || edsValueStr.Contains("0X"))
            {
                // Replace removes every occurrence, not just a leading prefix, so "0x1A" becomes
                // "1A".
                edsValueStr = edsValueStr.Replace("0x", "");
                edsValueStr = edsValueStr.Replace("0X", "");
                // Surrounding whitespace makes the text invalid. For example, " 0x1A" leaves "
                // 1A", which differs from its trimmed form.
                if (edsValueStr != edsValueStr.Trim())
                {
                    return "invalid";
                }
                // A lone "0x" leaves an empty string, and that is rejected here.
                if (IsIllegalHexadecimal(edsValueStr))
                {
                    return "invalid";
                }
                // Base-16 text is read as unsigned: "FFFFFFFF" gives "4294967295", and text too
                // large for 64 bits gives "invalid".
                if (!ulong.TryParse(edsValueStr, System.Globalization.NumberStyles.HexNumber, null, out ulong hexValue))
                {
                    return "invalid";
                }
                // For example, "0x1A" returns "26".
                return hexValue.ToString();
            }


            return edsValueStr;

        }
        /// <summary>
        /// 16进制非法
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static bool IsIllegalHexadecimal(string hex)
        {
            // A null, empty or whitespace-only string counts as illegal.
            if (string.IsNullOrWhiteSpace(hex))
            {
                return true;
            }

            // Leading or trailing whitespace counts as illegal even when the digits themselves are
            // valid.
            if (hex != hex.Trim())
            {
                return true;
            }

            if (hex.Contains("1234567890ABCDEFabcdef")) { return true; }

            // Every character must be 0-9, a-f or A-F. For example, "A1f" is legal and "0x1A" is
            // illegal because of the 'x'. No length limit applies.
            return !(hex.All(c => (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F') || (c >= '0' && c <= '9')));
        }

        /// <summary>
        /// 返回 section 的起始标记，如 &lt;data1&gt;
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        public static string GetSectionSubName(string sectionName, int num)
        {

            // The number is appended in decimal with no separator. For example, ("data", 12) gives
            // "<data12>".
            string startflag = "<" + sectionName + num + ">";
            return startflag;
        }

        public static void ShowMessage(string message)
        {
            // Only the caption is translated here; the message is shown exactly as passed.
            MessageBox.Show(message, CanOpenCfgCtrl.GetMultiLanguage("消息框"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 保存提示框
        /// </summary>
        /// <param name="message"></param>
        /// <param name="Caption"></param>
        /// <returns></returns>
        public static DialogResult ShowAskMsg(string message, string Caption)
        {
            // Both the message and the caption are translated. The result is OK or Cancel.
            return MessageBox.Show(CanOpenCfgCtrl.GetMultiLanguage(message), CanOpenCfgCtrl.GetMultiLanguage(Caption), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

        }
        /// <summary>
        /// 判断字符串是否为整形
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static bool IsNumber(string number)
        {
            Int32 res;

            // TryParse uses the default integer style, so a sign and surrounding spaces are
            // allowed. For example, "-12" passes, while "3.5" and values beyond the Int32 range
            // fail. A null value returns false.
            if (number != null)

                return Int32.TryParse(number, out res);

            else
                return false;
        }

        /// <summary>
        /// 获取对象字典的属性Flag
        /// </summary>
        public static string GetAccessFlag(string flag)
        {
            // Letters are searched anywhere in the text, and a 'c' together with an 'm' anywhere
            // gives "c/m". Any text with neither letter, such as "rw", gives "". A null flag
            // throws.
            if (flag.Contains("c/m") || (flag.Contains("c") && flag.Contains("m")))
            {
                return "c/m";
            }
            else if (flag.Contains("c"))
            {
                // For example, "const" contains a 'c' and no 'm', so it gives "c" here.
                return "c";
            }
            else if (flag.Contains("m"))
            {
                return "m";
            }
            else if (flag.Contains("const"))
            {
                return "c";
            }
            else
            {
                return "";
            }
        }

        public static List<string> GetCommuTypes()
        {
            // A new list is built on every call, so a caller can change it without affecting other
            // callers.
            List<string> commuTypeLst = new List<string>();
            commuTypeLst.Add("CAN");
            commuTypeLst.Add("CAN_FD");

            return commuTypeLst;
        }

        public static byte ConvertCanBusCacheBit(CanBusCacheBitApiData cachebit)
        {
            // Settings are mapped to 0 through 6 in the order tested. Any value not listed also
            // gives 0, the same as FIFO_500k_1M_MerryCache.
            byte xx = 0;
            if (cachebit == CanBusCacheBitApiData.FIFO_500k_1M_MerryCache)
                xx = 0;
            else if (cachebit == CanBusCacheBitApiData.FIFO_125k_250k_MerryCache)
                xx = 1;
            else if (cachebit == CanBusCacheBitApiData.FIFO_125kCache)
                xx = 2;
            else if (cachebit == CanBusCacheBitApiData.FIFO_250kCache)
                xx = 3;
            else if (cachebit == CanBusCacheBitApiData.FIFO_500kCache)
                xx = 4;
            else if (cachebit == CanBusCacheBitApiData.FIFO_1MCache)
                xx = 5;
            else if (cachebit == CanBusCacheBitApiData.FIFO_CanFDCache)
                xx = 6;


                  return xx ;


        }

        public static CanBusCacheBitApiData ConvertCanBusCacheBit(int cachebit)
        {
            // This is the reverse of the byte mapping above for 0 through 6. Any other number
            // falls back to the enum's zero value.
            CanBusCacheBitApiData xx = new CanBusCacheBitApiData();

            if (cachebit == 0)
                xx = CanBusCacheBitApiData.FIFO_500k_1M_MerryCache;
            else if (cachebit == 1)
                xx = CanBusCacheBitApiData.FIFO_125k_250k_MerryCache;
            else if (cachebit == 2)
                xx = CanBusCacheBitApiData.FIFO_125kCache;
            else if (cachebit == 3)
                xx = CanBusCacheBitApiData.FIFO_250kCache;
            else if (cachebit == 4)
                xx = CanBusCacheBitApiData.FIFO_500kCache;
            else if (cachebit == 5)
                xx = CanBusCacheBitApiData.FIFO_1MCache;
            else if (cachebit == 6)
                xx = CanBusCacheBitApiData.FIFO_CanFDCache;
            else
                xx = 0;

            return xx;

        }

    }
}
