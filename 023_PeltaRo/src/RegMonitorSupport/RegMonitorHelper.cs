/*
 * Helpers for register monitoring. GatherMonitorInfo collects registers from five IRegComm sources
 * in a fixed order into one list. Each source in monitor mode is then handed that combined list to
 * fill in values. GetSettingInfo takes the monitor settings from the selected program tab and
 * publishes them through CurrentSettingInfo, and GetErrorCode triggers that publishing. ShowRegs
 * fills a grid from filter results, and TryParseBitMatch pulls a bit and a column out of a string
 * with two regular expressions.
 */
using Support;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using XDPPro.Script.Folder;

namespace RegMonitorSupport
{
    partial class RegMonitorHelper
    {
      
        internal class RegEntry
        {
            public Support.InstInfoNS.InternalRegTypeEnum Source;
            public int Priority;
            public string Pattern;
            public List<RegMonitorHelper.RegMatch> Matches;

            /// <summary>
            /// The result depends on the format code. With Priority 26, codes 10, 12 and 18 give
            /// "26", and codes 16, 17, 24 and 25 give "001a". Any other code gives the fixed marker
            /// text.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string FormatPattern(ushort format)
            {
                switch ( format )
                {
                    case 10:
                    case 12:
                    case 18:
                        return Convert.ToString(this.Priority, 10);
                    case 16:
                    case 17:
                    case 24:
                    case 25:
                        // PadLeft only widens the text and never cuts it. A Priority of 70000
                        // gives "11170", and a negative value gives eight hex digits.
                        return Convert.ToString(this.Priority, 16).PadLeft(4, '0');
                }

                return "WRONG !!!";
            }
        }

        internal partial class RegCommService : PeltaRo.XDPLC.Plugins.Utility.IRegComm
        {
            private object data;

            public bool IsMonitor { get; set; }
        }

        internal class RegFilterItem
        {
            public string Key;
            public string Value;
            public bool IsEnabled;
            public int Rank;
            public string Description;
        }

        /// <summary>
        /// These are static, so every caller of the helper shares one list and one service.
        /// </summary>
        public static List<RegEntry> entryList = new List<RegEntry>();
        public static RegCommService commService;

        /// <summary>
        /// Every path returns None with flag set to false. The call's effect is the Filter call and
        /// the publishing of the current settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static PeltaRo.App.Common.ErrCodeEnum GetErrorCode(out bool flag)
        {
            PeltaRo.App.Common.ErrCodeEnum result = PeltaRo.App.Common.ErrCodeEnum.None;
            flag = false;

            new List<RegFilterItem>(Filter());

            MonitorSettings.CurrentSettingInfo.GetInstance().SetCurrent(GetSettingInfo());

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MonitorSettings.SettingInfo GetSettingInfo()
        {
            MonitorSettings.SettingInfo settingInfo = null;

            // If the selected tab is not a TabPageProgram, or its setting is not a SettingInfo,
            // null is passed to SetCurrent and returned.
            if ( PouNotice.GeneratePou.TabControlHelper.SelectedTab is TabPageProgram tabPageProgram )
            {
                settingInfo = tabPageProgram.MonitorSettingInfo as MonitorSettings.SettingInfo;
            }

            MonitorSettings.CurrentSettingInfo.GetInstance().SetCurrent(settingInfo);

            return settingInfo;
        }

        internal static List<PeltaRo.XDPLC.Plugins.Utility.RegMonitorInfo> GatherMonitorInfo()
        {
            // The four comment stubs serve here as IRegComm sources too. Array order fixes the
            // order of entries in the result.
            PeltaRo.XDPLC.Plugins.Utility.IRegComm[] regsSupportedList = new PeltaRo.XDPLC.Plugins.Utility.IRegComm[]
            {
                new CommentStubs.Second.SecondCommentStub(),
                new CommentStubs.First.FirstCommentStub(),
                new RegCommService(),
                new CommentStubs.Third.ThirdCommentStub(),
                new CommentStubs.Fourth.FourthCommentStub()
            };

            List<PeltaRo.XDPLC.Plugins.Utility.RegMonitorInfo> list = new List<PeltaRo.XDPLC.Plugins.Utility.RegMonitorInfo>();
            foreach ( var regsSupported in regsSupportedList )
            {
                list.AddRange( regsSupported.GatherRegs());
                // PutMoniVals receives the whole list built so far, not just this source's
                // registers. For the third source, that means the entries from Second, First and
                // RegCommService.
                if ( regsSupported.IsMonitor )
                {
                    regsSupported.PutMoniVals(list);
                }
            }
            return list;
        }

        public static void ShowRegs(List<RegFilterItem> rslts, DataGridView dgvRsit)
        {
            // Rows are cleared first so that repeated calls replace the grid rather than append to
            // it. Rank and IsEnabled are not shown.
            dgvRsit.Rows.Clear();
            foreach ( var item in rslts )
            {
                dgvRsit.Rows.Add( item.Key , item.Value , item.Description );
            }
        }

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsRegexMatch(Regex regex, string str)
        {
            return regex.IsMatch(str);
        }

        internal struct RegMatch
        {
            public int Value;
            public int Column;
            public string Text;
            public int Length;
        }

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool TryParseBitMatch(Regex replaceRegex, Regex replacedRegex, string str, out RegMatch match)
        {
            // When a regex does not match, Groups[1].Value is an empty string. The bit test then
            // fails and the method returns false.
            string bit = replacedRegex.Match(str).Groups[1].Value;
            string value = replaceRegex.Match(str).Groups[1].Value;
            // Only "0" or "1" is accepted as a bit. For bit "1" and value "12", the result is
            // Column 12, Value 1 and Length 0. A value that is not numeric makes Convert.ToInt32
            // throw FormatException instead of returning false.
            if ( bit == "0" || bit == "1" )
            {
                match = new RegMatch {
                    Length = 0,
                    Column = Convert.ToInt32(value),
                    Value = Convert.ToInt32(bit)
                };
                return true;
            }
            match = default(RegMatch);
            return false;
        }
    }
}
