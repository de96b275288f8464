/*
 * Converts the address and index strings of the EtherCAT parameter configuration to and from
 * numbers, and checks their format. Register addresses pair a type mnemonic with a decimal offset.
 * The enum codes link ParseRegAddr and CreateRegAddr. Hex values use a "#x" prefix, ESC addresses
 * use "0x", and most failures either throw an exception with a translated message or show an error
 * box and return false.
 */
namespace EthercatParamsConfig
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    class CheckRules
    {

        public static bool ParseRegAddr(string regAddr, out ushort regType, out ushort offset)
        {
            // Both outputs are zeroed first, so a string that fails the pattern leaves 0 and 0. If
            // the offset overflows, regType has already been set.
            regType = 0;
            offset = 0;

            // The pattern is not anchored, and alternation backtracks, so "SM12" still yields SM
            // and 12 even though S is tried first.
            Match matchReg = Regex.Match(regAddr, @"(X|Y|M|S|SM|T|ET|C|HM|HS|HT|HC|HSC|D|SD|ID|QD|HD|HSD|FD|SFD|FS|SEM|MFD)(\d+)");
            if (!matchReg.Success)
            {
                return false;
            }

            regType = (byte)(InternalRegTypeEnum)Enum.Parse(typeof(InternalRegTypeEnum), matchReg.Groups[1].Value);
            try
            {
                // Offsets above 65535 make ushort.Parse throw. For example, "D70000" shows the
                // error message and returns false.
                offset = ushort.Parse(matchReg.Groups[2].Value);
            }
            catch (Exception e)
            {
                UIUtils.ShowErrMsg(e.Message);
                return false;
            }

            return true;
        }


        public static bool CreateRegAddr(ushort regType, UInt32 offset, out string regAddr)
        {
            // Only D and HD keep their own names. Every other code becomes "SD", so regType 136
            // with offset 20 gives "HD20". The method always returns true.
            string RegTypeName = regType == (byte)InternalRegTypeEnum.D ? "D" :
                                (regType == (byte)InternalRegTypeEnum.HD ? "HD" : "SD");

            regAddr = RegTypeName + offset;
            return true;
        }


        public static Int32 ToIntVal(string val)
        {
            Int32 num;
            // Decimal text is tried first. Anything else must be "#x" hex, so "#x1A" passes "1A"
            // to Utils.FromHex.
            if(!Int32.TryParse(val, out num))
            {
                num = FromHex(val);
            }
            return num;
        }


        public static Int32 FromHex(string val)
        {
            Match matchHex = Regex.Match(val, @"^#x([a-fA-F0-9]+)$");
            if(!matchHex.Success)
            {
                throw new Exception(Lang.Tr("异常HEX值:") + val);
            }
            return Utils.FromHex(matchHex.Groups[1].Value);
        }

        public static Int32 ESCAddressToIntVal(string addr)
        {
            // Only the start is anchored, so "0x1000abc" reads just the four digits "1000".
            Match matchAddr = Regex.Match(addr, @"^0x([a-fA-F0-9]{4})");
            if (!matchAddr.Success)
            {
                throw new Exception(Lang.Tr("异常地址:") + addr);
            }
            return Utils.FromHex(matchAddr.Groups[1].Value);
        }

        public static string IntValToESCAddress(Int32 addr)
        {
            // Writes at least four upper-case digits with no "0x" prefix, so 4096 becomes "1000".
            return addr.ToString("X4");
        }


        public static bool CheckESCLength(string length)
        {
            bool ret = Regex.IsMatch(length, @"^([0-9]+)$");
            return ret;
        }

        public static Int32 GetESCSpecialEntryLength(string str)
        {
            Match matchLen = Regex.Match(str, @"=([0-9]+)$");
            // Reads the digits after a trailing "=". If there is no such suffix, the group is
            // empty and Int32.Parse throws.
            return Int32.Parse(matchLen.Groups[1].Value);
        }

        public static Int32 IndexToIntVal(string index)
        {
            Match matchHex = Regex.Match(index, @"^#x([a-fA-F0-9]{4})$");
            if (!matchHex.Success)
            {
                throw new Exception(Lang.Tr("异常索引:") + index);
            }
            return Utils.FromHex(matchHex.Groups[1].Value);
        }

        public static Int32 SubIndexToIntVal(string subindex)
        {
            // A missing subindex counts as 0.
            if(subindex == null)
            {
                return 0;
            }

            Match matchHex = Regex.Match(subindex, @"([a-fA-F0-9]+)");
            Match matchBin = Regex.Match(subindex, @"([a-fA-F]+)");

            if (!matchHex.Success)
            {
                throw new Exception(Lang.Tr("异常子索引:") + subindex);
            }

            // The first run of hex characters is parsed as hex only when "#x" is present or the
            // text contains a letter a–f. So "10" gives 10, while "#x10" gives 16 and "1A" gives
            // 26.
            if (!subindex.Contains("#x") && !matchBin.Success)
            {
                return Int32.Parse(matchHex.Groups[0].Value);
            }
            else
            {
                return Utils.FromHex(matchHex.Groups[0].Value);
            }
            
        }
        

        public static bool CheckMainIndex(string strIndex)
        {
            // Needs "#x" plus exactly four hex digits, such as "#x1600".
            bool ret = Regex.IsMatch(strIndex, @"^#x[a-fA-F0-9]{4}$");
            if(!ret)
            {
                UIUtils.ShowErrMsg(String.Format(Lang.Tr("主索引输入错误:{0}"), strIndex));
            }
            return ret;
        }

        public static bool CheckSubIndex(string strIndex)
        {
            // Needs exactly two hex digits with no prefix, such as "0A".
            bool ret = Regex.IsMatch(strIndex, @"^[a-fA-F0-9]{2}$");
            if (!ret)
            {
                UIUtils.ShowErrMsg(String.Format(Lang.Tr("子索引输入错误:{0}"), strIndex));
            }
            return ret;
        }

        /// <summary>
        /// The byte codes are what ParseRegAddr returns and what CreateRegAddr compares against, so
        /// the numbering gaps must stay as they are.
        /// </summary>
        public enum InternalRegTypeEnum : byte
        {
            X = 1,
            Y = 2,
            M = 3,
            S = 4,
            T = 5,
            C = 6,
            ET = 7,
            HM = 8,
            HS = 9,
            HT = 10,
            HC = 11,
            HSC = 12,
            SM = 13,
            SEM = 18,   //SEM存储器               
            D = 128,
            CD = 130,
            SD = 131,
            ID = 134,
            QD = 135,
            HD = 136,
            HSD = 140,
            FD = 141,
            SFD = 142,
            FS = 145,
            MFD = 146  //MFD扩展文件寄存器
        }

    }
}
