/*
 * Loads servo function metadata from an XML file in the "ethercat" folder under the startup path
 * into static lookup tables, then uses them to build a parameter tree, size and convert register
 * values, and work out per-axis register addresses. InitNCFuncInfo has to run before OffsetRegAddr
 * or anything else that reads the dictionaries, because only that call fills them.
 * CreateParametersTree reads the loaded NCFunc. Values move between text and bytes through
 * ByteArrayToVal and CheckValThenConvertToByteArry, which are selected by type strings such as
 * those stored in RegistersTypeDict. Any Lang.Nation other than "zh-CHS" gets the English text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

// 伺服功能的相关信息在此

namespace EthercatParamsConfig
{
    public class NCFunctionCommInfo
    {

        private static string path = System.IO.Path.Combine(Application.StartupPath, "ethercat", "NCFuncInfo.xml");
        public static NCFuncShedule NCFunc = new NCFuncShedule();
        /// <summary>
        /// Keyed by the XML EnumName, so the key matches NCFuncRegisters.ToString() for each enum
        /// value.
        /// </summary>
        public static Dictionary<string, string> RegistersAddDict = new Dictionary<string, string>();

        public static Dictionary<string, string> RegistersTypeDict = new Dictionary<string, string>();

        /// <summary>
        /// Only Func entries get an offset, so OffsetRegAddr on a name that exists only in
        /// Registers throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, int> RegistersOffsetDict = new Dictionary<string, int>();

        public static Dictionary<int, string> AlarmInfoDict = new Dictionary<int, string>();

        /// <summary>
        /// OffsetRegAddr looks up dictionary entries with these names, so each name must match an
        /// EnumName in the XML exactly.
        /// </summary>
        public enum NCFuncRegisters
        {
            Instruction_Refresh_Cycle,
            Slave_Num,
            Error_Retry_Times,
            Minimum_Limit_State,
            Maximum_Limit_State,

            Enable,
            Left_Point_Move,
            Right_Point_Move,
            Clear_Alarm,
            Forward_Return_To_Origin,
            Reverse_Rreturn_To_Origin,
            Slowing_Down_To_Stop,
            Enable_Status,
            Error_Status,
            Set_Pos,
            Set_Velo,
            Acc_Time,
            Dec_Time,
            Point_Move_Len,
            Point_Move_Velo,
            Current_Pos,
            Current_Velo,
            Error_Alarm
        }

        /// <summary>
        /// 初始化相关数据
        /// </summary>
        public static void InitNCFuncInfo()
        {
            InitRegistersDicts();
        }

        private static void InitRegistersDicts()
        {
            // Clearing first lets initialisation run again without Add hitting keys already
            // present. A duplicate EnumName inside the XML, including one shared by Registers and
            // Func, still throws ArgumentException.
            RegistersAddDict.Clear();
            RegistersTypeDict.Clear();
            RegistersOffsetDict.Clear();
            AlarmInfoDict.Clear();

            Utils.ReadFromXMLFile<NCFuncShedule>(ref NCFunc, path);

            NCFunc.Registers.ForEach(item =>
            {
                RegistersAddDict.Add(item.EnumName, item.Reg);
                RegistersTypeDict.Add(item.EnumName, item.Type);
            });

            NCFunc.Func.ForEach(item =>
            {
                RegistersAddDict.Add(item.EnumName, item.Reg);
                RegistersTypeDict.Add(item.EnumName, item.Type);
                RegistersOffsetDict.Add(item.EnumName, item.Offset);
            });

            NCFunc.AlarmInfo.ForEach(item =>
                {
                    // The text for the current language is fixed here, so a language change needs
                    // the tables rebuilt.
                    var alarmInfo = Lang.Nation == "zh-CHS" ? item.Comment : item.Comment_en;
                    AlarmInfoDict.Add(item.Value, alarmInfo);
                });

        }


        /// <summary>
        /// 创建伺服参数
        /// </summary>
        public static List<ParameterNode> CreateParametersTree()
        {
            List<ParameterNode> tree = new List<ParameterNode>();

            // Acts as a hidden root. Only the first-level nodes are returned, but each of them has
            // this node as its Parent.
            ParameterNode nodetree = new ParameterNode();

            NCFunc.Parameters.ForEach(item =>
            {
                // 第一层
                ParameterNode node_1 = new ParameterNode();
                node_1.Parent = nodetree;
                node_1.Info.Name = Lang.Nation == "zh-CHS" ? item.Name : item.Name_en;
                node_1.Info.OffilneValue = "";
                node_1.Info.OnlineValue = "";
                node_1.Info.Type = "";
                node_1.Info.Unit = "";
                node_1.Info.Info = "";

                // Leading and trailing spaces are ignored, but the match is case-sensitive, so
                // only "fix" marks the group as fixed.
                node_1.Info.IsFix = item.Access.Trim() == "fix";

                item.ParameterInfo.ForEach(p =>
                {
                    // 添加第二层子节点
                    ParameterNode node_2 = new ParameterNode();
                    node_2.Parent = new ParameterNode();
                    node_2.Parent = node_1;

                    node_2.Info.Name = Lang.Nation == "zh-CHS" ? p.Name : p.Name_en;
                    node_2.Info.OffilneValue = "";
                    node_2.Info.OnlineValue = "";
                    node_2.Info.Reg = p.Reg;
                    node_2.Info.Offset = p.Offset;
                    node_2.Info.Type = p.Type;

                    // A null Unit becomes empty and a Unit without a newline is used as is. A Unit
                    // with a newline holds both languages: the first line is used for zh-CHS and
                    // the second line otherwise.
                    node_2.Info.Unit = p.Unit == null ? "" : !p.Unit.Contains("\n") ? p.Unit : (Lang.Nation == "zh-CHS" ? p.Unit.Split('\n')[0] : p.Unit.Split('\n')[1]);

                    // Only Info is checked for null. When the language is not Chinese, Info_en is
                    // used as is.
                    node_2.Info.Info = p.Info == null ? "" : (Lang.Nation == "zh-CHS" ? p.Info : p.Info_en);

                    // Every parameter takes the fixed flag of its group.
                    node_2.Info.IsFix = node_1.Info.IsFix;

                    node_1.Childs.Add(node_2);
                });
                // 将第一层加入到树
                tree.Add(node_1);
                nodetree.Childs.Add(node_1);
            });

            return tree;
        }

        /// <summary>
        /// 判断类型占用几个寄存器地址
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static int JugeTypeSize(string type)
        {
            int size = 0;
            switch (type.ToUpper())
            {
                case "INT":
                    size = 1;
                    break;
                case "BIT":
                    size = 1;
                    break;
                case "DINT":
                    size = 2;
                    break;
                case "FLOAT":
                    size = 2;
                    break;
                case "DDINT":
                    size = 4;
                    break;
                default:
                    size = 1;
                    break;
            }

            return size;
        }


        /// <summary>
        /// Each case decodes with BitConverter from index 0, so the array must hold at least 1 byte
        /// for BIT, 2 for INT, 4 for DINT or FLOAT and 8 for DDINT. Type matching is
        /// case-sensitive, and an unknown type is read as ASCII text.
        /// </summary>
        public static string ByteArrayToVal(byte[] value, string type)
        {
            var valStr = "";
            try
            {
                switch (type)
                {
                    case "BIT":
                        valStr = System.BitConverter.ToBoolean(value, 0) ? "ON" : "OFF";
                        break;
                    case "DINT":
                        valStr = System.BitConverter.ToInt32(value, 0).ToString();
                        break;
                    case "INT":
                        valStr = System.BitConverter.ToInt16(value, 0).ToString();
                        break;
                    case "DDINT":
                        valStr = System.BitConverter.ToInt64(value, 0).ToString();
                        break;
                    case "FLOAT":
                        valStr = System.BitConverter.ToSingle(value, 0).ToString();
                        break;
                    default:
                        valStr = System.Text.Encoding.ASCII.GetString(value);
                        break;
                }
            }
            catch
            {
                // A failed decode of a 4-byte array falls back to Int32. For example, DDINT with 4
                // bytes throws and then shows the DINT value. Other failures return an empty
                // string.
                if (value.Length == 4)
                {
                    valStr = System.BitConverter.ToInt32(value, 0).ToString();
                }
            }
            return valStr;
        }

        public static bool CheckValThenConvertToByteArry(string value, string type, out byte[] bytearray)
        {
            // Any unlisted type leaves this zeroed 4-byte array and still returns true.
            bytearray = new byte[4];

            // DDINT is the only type that needs 8 bytes.
            if (type == "DDINT")
                bytearray = new byte[8];

            try
            {
                // Hex input longer than 18 characters is cut to "0x" plus the 16 characters after
                // the two-character prefix. A "#x" prefix is replaced in the same step.
                value = (value.Contains("#x") || value.Contains("0x")) && value.Length > 18 ? ("0x" + value.Substring(2, 16)) : value;

                // Any value containing "x" loses its first two characters before hex conversion.
                // For example, "0x1F" passes "1F" to Utils.HexToDec.
                string valStr = value.Contains("x") ? Utils.HexToDec(value.Remove(0, 2)) : value;

                switch (type)
                {
                    case "BIT":
                        // "ON" in any case, or "1", gives 1. Any other text gives 0 without an
                        // error.
                        bytearray[0] = (byte)(valStr.Trim().ToUpper() == "ON" || valStr.Trim() == "1" ? 1 : 0);
                        break;
                    case "INT":
                        // Out-of-range or malformed text throws here. For example, "40000"
                        // overflows Int16, so the message is shown and false is returned.
                        bytearray = System.BitConverter.GetBytes(Convert.ToInt16(valStr));
                        break;
                    case "DINT":
                        bytearray = System.BitConverter.GetBytes(Convert.ToInt32(valStr));
                        break;
                    case "DDINT":
                        bytearray = System.BitConverter.GetBytes(Convert.ToInt64(valStr));
                        break;
                    case "FLOAT":
                        bytearray = System.BitConverter.GetBytes(Convert.ToSingle(valStr));
                        break;
                    default:
                        break;
                }

                return true;
            }
            catch (Exception ex)
            {
                UIUtils.ShowErrMsg(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Splits the base address into letters and digits, then steps the number by the function's
        /// offset times the axis index. For example, "D100" with offset 50 and axis 2 gives "D200".
        /// </summary>
        public static string OffsetRegAddr(NCFuncRegisters funcReg, int axisIndex)
        {
            var regAddr = RegistersAddDict[funcReg.ToString()];
            int otherOffset = RegistersOffsetDict[funcReg.ToString()];

            var regAlpha = Regex.Replace(regAddr, @"[0-9]", "", RegexOptions.IgnoreCase);
            // Only the letters a–z are removed, so any other character left in the address makes
            // int.Parse throw.
            int regNum = int.Parse(Regex.Replace(regAddr, @"[a-z]", "", RegexOptions.IgnoreCase));

            string newAddr = string.Format("{0}{1}", regAlpha, regNum + otherOffset * axisIndex);

            return newAddr;
        }

    }
}
