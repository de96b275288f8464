/*
 * Provides shared static helpers. SupportLang exposes assignable delegate hooks and a flag that
 * other code sets, SupportUtility fills its data-type name tables once in its static constructor
 * and parses numbers after stripping spaces, and CommonUtility opens a named semaphore on first
 * use of the class. Every member is static, so all are reached through the class name.
 */
namespace Support.Common
{
    using Support.InstInfoNS;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Resources;
    using System.Threading;

    public class SupportLang
    {
        /// <summary>
        /// Null until some other code assigns it, so invoking it before then throws
        /// NullReferenceException.
        /// </summary>
        public static Func<string, string> GetInstHelpLanguage;
        public static Func<string, string, int> GetInstHelpOperandTypeLanguage;
        public static bool IsRussia = false;
    }

    public class SupportUtility
    {
        /// <summary>
        /// Holds the same eight entries as the first eight of dataTypeNames, with index 0 being
        /// "None".
        /// </summary>
        private static string[] shortDataTypeNames;
        /// <summary>
        /// Sixteen names indexed 0 to 15; indices 8 to 15 exist only here, so an index valid in the
        /// short table is valid here but not the reverse.
        /// </summary>
        private static string[] dataTypeNames;

        static SupportUtility()
        {
            string[] strArray1 = new string[8];
            strArray1[0] = "None";
            strArray1[1] = "XD";
            strArray1[2] = "XDD";
            strArray1[3] = "XDDDD";
            strArray1[4] = "XDDDDDDDD";
            strArray1[5] = "XBD";
            strArray1[6] = "XBDD";
            strArray1[7] = "XBBBB";
            shortDataTypeNames = strArray1;
            string[] strArray2 = new string[0x10];
            strArray2[0] = "None";
            strArray2[1] = "XD";
            strArray2[2] = "XDD";
            strArray2[3] = "XDDDD";
            strArray2[4] = "XDDDDDDDD";
            strArray2[5] = "XBD";
            strArray2[6] = "XBDD";
            strArray2[7] = "XBBBB";
            strArray2[8] = "XBDDDDBDDDDBBBD17";
            strArray2[9] = "XBDDDDBDI";
            strArray2[10] = "XBLDD";
            strArray2[11] = "UINT";
            strArray2[12] = "INT";
            strArray2[13] = "ULONG";
            strArray2[14] = "LONG";
            strArray2[15] = "DOUBLE";
            dataTypeNames = strArray2;
        }

        public static T DeepClone<T>(T copyObj) where T: class, new()
        {
            return null;
        }

        public static double Double_Parse(string input)
        {
            return 0;
        }

        public static bool Double_TryParse(string input, out double val)
        {
            // Strips only U+0020 spaces, so "1 234.5" becomes "1234.5" and parses as 1234.5 under
            // the current culture; tabs and non-breaking spaces stay in, and a null input throws
            // before parsing.
            return double.TryParse(input.Replace(" ", ""), out val);
        }

        public static float Float_Parse(string input)
        {
            return 0;
        }

        public static bool Float_TryParse(string input, NumberStyles numberStyle, IFormatProvider provider, out float val)
        {
            // Same space stripping as Double_TryParse, but the caller's NumberStyles and provider
            // replace the culture defaults.
            return float.TryParse(input.Replace(" ", ""), numberStyle, provider, out val);
        }

        public static bool Float_TryParse(string input, out float val)
        {
            return float.TryParse(input.Replace(" ", ""), out val);
        }

        public static string FormatBinString(string s)
        {
            return null;
        }

        public static int GetBit(int val, int index)
        {
            return 0;
        }

        public static string GetErrDescription(int errDes)
        {
            return null;
        }

        public static bool IsNullOrWhiteSpace(string input)
        {
            return true;
        }

        internal static string ToBinaryString(long value, int length)
        {
            return null;
        }

        internal static string FormatRangeLabel(int start, int end)
        {
            return null;
        }
    }

    public class CommonUtility
    {
        /// <summary>
        /// 0x3e8 is 1000 characters.
        /// </summary>
        public const int CommentMaxLength = 0x3e8;
        public static Semaphore AccDataSemaphore;

        static CommonUtility()
        {
            // Initial and maximum count of 1 lets one holder in at a time; the name makes it
            // visible to other processes using the same name, and if it already exists these
            // counts are not applied.
            AccDataSemaphore = new Semaphore(1, 1, "Mutex_ACCDATAFILE");
        }

        public static string CheckCommentLength(string instComment)
        {
            return null;
        }

        public static bool IsCommentOutOfRange(string comment)
        {
            return true;
        }

        public static bool IsCommentOutOfRange(IEnumerable<string> comment)
        {
            return true;
        }
    }
}
