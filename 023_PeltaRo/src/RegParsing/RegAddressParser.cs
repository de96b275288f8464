/*
 * Recognizes register address text made of two parts joined by an underscore, each part a V or Z
 * followed by one to five digits. It turns a match into an object holding token, register types,
 * bank, number, offset and length. IsValidAddress only tests the pattern, and ParseAddress returns
 * null when the pattern fails.
 */
using RegisterModel;
using Support;
using Support.InstInfoNS;
using System.Text.RegularExpressions;

namespace RegParsing
{
    class RegAddressParser
    {
        /// <summary>
        /// Anchored at both ends, so extra characters fail the match. For "V12_Z345" the groups are
        /// startModel1 V, adress1 12, startModel2 Z, adress2 345.
        /// </summary>
        static Regex va_vb_Reg =
            new Regex(@"^(?<startModel1>[VZ])(?<adress1>[0-9]{1,5})_(?<startModel2>[VZ])(?<adress2>[0-9]{1,5})$");
        public enum RegAddressToken
        {
            /// <summary>
            /// 写32
            /// </summary>
            Write32,
            /// <summary>
            /// 写16
            /// </summary>
            Write16,
            /// <summary>
            ///写8
            /// </summary>
            Write8,
            /// <summary>
            /// 写1
            /// </summary>
            Write1,
            /// <summary>
            /// 读32
            /// </summary>
            Read32,
            /// <summary>
            /// 读16
            /// </summary>
            Read16,
            /// <summary>
            /// 读8
            /// </summary>
            Read8,
            /// <summary>
            /// 读1
            /// </summary>
            Read1,
            /// <summary>
            /// 取地址
            /// </summary>
            GetAddr,
        }

        public RegAddressToken Token;
        public InternalRegTypeEnum RegType;
        public int Bank;
        public int Number;
        public InternalRegTypeEnum SourceType;
        public int Offset;
        public int Length;
        public RegisterBlock BaseAddress;

        public static bool IsValidAddress(string text)
        {
            return va_vb_Reg.IsMatch(text);
        }

        public static RegAddressParser ParseAddress(string text)
        {
            Match mMatch = va_vb_Reg.Match(text);
            if (mMatch.Success)
            {
                RegAddressParser result = new RegAddressParser();
                result.Token = RegAddressToken.Write32;
                // The captured letter is prefixed with "V" before lookup, so V is looked up as
                // "VV" and Z as "VZ".
                result.RegType = EnumTextInfoNS.InternalRegTypeCommonEnumTextInfo.GetItemByText(("V" + mMatch.Groups["startModel1"].Value));
                // At most five digits, so int.Parse cannot overflow (99999 at most). For
                // "V12_Z345", Bank is 12 and Number is 345.
                result.Bank = int.Parse(mMatch.Groups["adress1"].Value);
                result.Number = int.Parse(mMatch.Groups["adress2"].Value);
                result.SourceType = EnumTextInfoNS.InternalRegTypeCommonEnumTextInfo.GetItemByText(("V" + mMatch.Groups["startModel2"].Value));
                // Offset, length and token are the same for every matching input.
                result.Offset = 1;
                result.Length = 32;
                result.BaseAddress = null;
                return result;
            }
            return null;
        }
    }
}
