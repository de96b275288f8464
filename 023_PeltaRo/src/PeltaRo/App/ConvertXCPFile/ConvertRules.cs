/*
 * Declares a set of text conversion rules, each deriving from ContentRuleBase and exposing
 * Replace, which takes a whole content string and returns a string. Each rule type builds one
 * static Regex in its static constructor from a string that RuntimeInitializer.GetString returns
 * for a fixed id, so one compiled pattern is shared by every instance of that type. Most rules
 * also keep a per-instance currentContent field. HoldReg_Rule adds shared per-name address tables,
 * and InstCount_Rule and InstTime_Rule add per-match and per-operand helpers.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PeltaRo.App.ConvertXCPFile.Rules;
using TypeSystem;
using System.Runtime.CompilerServices;
using RuntimeSupport;


namespace PeltaRo.App.ConvertXCPFile
{
    #region 元件マップ処理


    #region 【Changed】C寄存器变量修改为HSC

    /// <summary>
    /// One rule type in the set: a shared pattern, plus a currentContent slot that belongs to each
    /// instance.
    /// </summary>
    public class CtoHSC_Rule : ContentRuleBase
    {
        /// <summary>
        /// Static, so all CtoHSC_Rule instances share this one object; it is assigned once, before
        /// any instance is created or any static member is used.
        /// </summary>
        private static Regex pattern;

        /// <summary>
        /// Instance field, unlike pattern, so each rule object carries its own value.
        /// </summary>
        private string currentContent;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CtoHSC_Rule()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static CtoHSC_Rule()
        {
            // If the returned string is not a valid regular expression, the Regex constructor
            // throws. Because this runs inside a static constructor, every later use of the type
            // then fails with TypeInitializationException.
            pattern = new Regex(RuntimeInitializer.GetString(72710));
        }

    }

    #endregion

    #region Count设置
    /// <summary>
    /// Has two helpers besides Replace: ReplaceMatch, which handles one regex match, and
    /// ConvertOperand, which handles one operand together with an integer index.
    /// </summary>
    public class InstCount_Rule : ContentRuleBase
    {
        private static Regex pattern;

        private string currentContent;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ConvertOperand(string operand, int index)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InstCount_Rule()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ReplaceMatch(Match match)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static InstCount_Rule()
        {
            // The same rule as the other static constructors applies here: an invalid pattern
            // string makes the whole type unusable through TypeInitializationException.
            pattern = new Regex(RuntimeInitializer.GetString(72786));
        }
    }

    #endregion

    #region 常量置换规则
    /// <summary>
    /// Declares only the static pattern and no currentContent field of its own, unlike most rules
    /// in this set.
    /// </summary>
    public class ConstH_To_H0_Rule : ContentRuleBase
    {
        private static Regex pattern;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConstH_To_H0_Rule()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ConstH_To_H0_Rule()
        {
            // Runs once per process, on the first use of the type.
            pattern = new Regex(RuntimeInitializer.GetString(71998));
        }
    }
    #endregion

    #region ED_To_Err转换规则
    /// <summary>
    /// Follows the common layout: a static pattern and an instance currentContent.
    /// </summary>
    public class ED_To_ErrRule : ContentRuleBase
    {
        private static Regex pattern;

        private string currentContent;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ED_To_ErrRule()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ED_To_ErrRule()
        {
            pattern = new Regex(RuntimeInitializer.GetString(71928));
        }
    }

    #endregion

    #region 区分系统寄存器

    /// <summary>
    /// Follows the same layout: a static pattern built once and a currentContent value for each
    /// instance.
    /// </summary>
    public class SysRegRule : ContentRuleBase
    {
        private static Regex pattern;

        private string currentContent;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SysRegRule()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static SysRegRule()
        {
            pattern = new Regex(RuntimeInitializer.GetString(71748));
        }
    }

    #endregion
    #endregion


    #region 指令变换
    #region Inst_Modbus

    /// <summary>
    /// Has the same shape as the other rules. Its static constructor carries no NoInlining
    /// attribute, but it still runs exactly once, before first use.
    /// </summary>
    public class InstModbus_Rule : ContentRuleBase
    {
        #region 字段 ==============================

        private static Regex pattern;

        private string currentContent;

        #endregion

        #region 构造函数 ==============================
        public InstModbus_Rule()
        {
        }

        #endregion

        #region 属性 ==============================
        #endregion

        #region 方法 ==============================
        #region 接口实现

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }

        static InstModbus_Rule()
        {
            pattern = new Regex(RuntimeInitializer.GetString(72070));
        }

        #endregion

        #endregion
    }
    #endregion

    #region InstIncompatible_Rule

    /// <summary>
    /// Has the same shape: one shared pattern and an instance currentContent.
    /// </summary>
    public class InstIncompatible_Rule : ContentRuleBase
    {
        #region 字段 ==============================

        private static Regex pattern;

        private string currentContent;

        #endregion

        #region 构造函数 ==============================
        public InstIncompatible_Rule()
        {
        }
        #endregion

        #region 属性 ==============================
        #endregion

        #region 方法 ==============================
        #region 接口实现

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static InstIncompatible_Rule()
        {
            pattern = new Regex(RuntimeInitializer.GetString(72196));
        }

        #endregion

        #endregion
    }
    #endregion

    #region 保持型寄存器

    /// <summary>
    /// Combines three pieces of static state: seven register prefixes, one pattern, and a table of
    /// HoldRegEntry objects keyed by string. ReadXCHoldMemFromXML takes a PLC name and is the
    /// static entry point that sits next to that table.
    /// </summary>
    public class HoldReg_Rule : ContentRuleBase
    {
        #region HoldRegEntry
        /// <summary>
        /// Describes one address block: a public StartAddress, a private length, and a private
        /// int-to-int map used by MapAddress, which takes an int address and returns an int.
        /// </summary>
        private class HoldRegEntry
        {
            public int StartAddress;

            private int length;

            /// <summary>
            /// Keys and values are both int addresses, so a lookup turns one address into another.
            /// </summary>
            private Dictionary<int, int> addressMap;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public int MapAddress(int address)
            {
                return 0;
            }
        }
        #endregion

        #region 字段 ==============================
        /// <summary>
        /// Filled in fixed index order, 0 to 6, by the static constructor; code that relies on a
        /// prefix's position depends on that order.
        /// </summary>
        private static string[] registerPrefixes;

        private static Regex pattern;

        private string currentContent;

        /// <summary>
        /// Static and shared by every HoldReg_Rule instance, so entries stored here outlive any
        /// single rule object. It holds no entries after the static constructor runs.
        /// </summary>
        private static Dictionary<string, HoldRegEntry> holdRegEntries;

        #endregion

        #region 构造函数 ==============================

        #endregion
        #region 属性 ==============================
        #endregion
        #region 方法 ==============================
        #region 配置操作
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadXCHoldMemFromXML(string plcName)
        {
        }

        #endregion

        #region 取代规则类型

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static HoldReg_Rule()
        {
            // The size of 7 must match the seven assignments below. Adding an eighth assignment
            // without enlarging the array throws IndexOutOfRangeException and, because this is a
            // static constructor, surfaces as TypeInitializationException.
            string[] prefixes = new string[7];
            prefixes[0] = RuntimeInitializer.GetString(5398);
            prefixes[1] = RuntimeInitializer.GetString(10558);
            prefixes[2] = RuntimeInitializer.GetString(46284);
            prefixes[3] = RuntimeInitializer.GetString(46270);
            prefixes[4] = RuntimeInitializer.GetString(57380);
            prefixes[5] = RuntimeInitializer.GetString(46276);
            prefixes[6] = RuntimeInitializer.GetString(46262);
            registerPrefixes = prefixes;
            // Static constructor statements run in the order written, so registerPrefixes is
            // already set when the pattern is built.
            pattern = new Regex(RuntimeInitializer.GetString(72356));
            holdRegEntries = new Dictionary<string, HoldReg_Rule.HoldRegEntry>();
        }
        #endregion

        #endregion
    }
    #endregion

    #region InstTime_Rule

    /// <summary>
    /// Shares InstCount_Rule's shape: Replace, a ReplaceMatch callback for each match, and
    /// ConvertOperand taking an operand and its index.
    /// </summary>
    public class InstTime_Rule : ContentRuleBase
    {
        #region 字段 ==============================

        private static Regex pattern;

        private string currentContent;

        #endregion

        #region 构造函数 ==============================
        public InstTime_Rule()
        {
        }
        #endregion

        #region 属性 ==============================
        #endregion

        #region 方法 ==============================
        #region 接口实现
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ConvertOperand(string operand, int index)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ReplaceMatch(Match match)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static InstTime_Rule()
        {
            pattern = new Regex(RuntimeInitializer.GetString(72530));
        }

        #endregion

        #endregion
    }
    #endregion

    #region TtoET_Rule

    /// <summary>
    /// Follows the common layout: a static pattern and an instance currentContent.
    /// </summary>
    public class TtoET_Rule : ContentRuleBase
    {
        #region 字段 ==============================

        private static Regex pattern;

        private string currentContent;

        #endregion

        #region 构造函数 ==============================
        public TtoET_Rule()
        {
        }

        #endregion

        #region 属性 ==============================
        #endregion

        #region 方法 ==============================
        #region 接口实现

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static TtoET_Rule()
        {
            pattern = new Regex(RuntimeInitializer.GetString(72636));
        }

        #endregion

        #endregion
    }
    #endregion


    #region X_Y_ID_QD_Rule

    /// <summary>
    /// Follows the common layout: a static pattern and an instance currentContent.
    /// </summary>
    public class X_Y_ID_QD_Rule : ContentRuleBase
    {
        private static Regex pattern;

        private string currentContent;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Replace(string content)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public X_Y_ID_QD_Rule()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static X_Y_ID_QD_Rule()
        {
            // Built once, on first use of X_Y_ID_QD_Rule; an invalid pattern string leaves the
            // type unusable.
            pattern = new Regex(RuntimeInitializer.GetString(71840));
        }
    }

    #endregion

    #endregion
}
