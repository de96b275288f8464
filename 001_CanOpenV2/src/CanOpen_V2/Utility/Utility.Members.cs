using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CanOpen_V2.Controller;
using CanOpen_V2.Ctrl;

namespace CanOpen_V2.Utility
{
    /// <summary>Value texts, view texts and UI settings used by the views.</summary>
    public static partial class Utility
    {
        /// <summary>UI metrics of the views.</summary>
        public static class UI
        {
            public static int GridRowHeight = 22;
            public static Font Font = SystemFonts.DefaultFont;
        }

        /// <summary>Whether the user may change the view (expand/collapse).</summary>
        public static bool IsAllowAcces = true;

        public static CurrentLanguage CurLanguage = CurrentLanguage.CUL_CHS;

        /// <summary>Hex text of a value, "0x0191".</summary>
        public static string BtoS(uint value) => "0x" + value.ToString("X4");

        public static string BtoS(int value) => BtoS((uint)value);

        /// <summary>Value of a text in 0x-hex or decimal; 0 when it is no number.</summary>
        public static int StoI(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return 0;
            text = text.Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return uint.TryParse(text.Substring(2), NumberStyles.HexNumber, null, out uint h) ? (int)h : 0;
            return int.TryParse(text, out int d) ? d : 0;
        }

        /// <summary>The view text of an id, in the current language.</summary>
        public static string Str(StrID id) => CanOpenCfgCtrl.GetMultiLanguage(id.ToString().Substring("STRID_".Length));

        public static string GetDescriptionByCurLanguage(string description) => CanOpenCfgCtrl.GetMultiLanguage(description);

        /// <summary>Object code text of a dictionary entry: a folder is a RECORD, else a VAR.</summary>
        public static string GetDataTypeString(bool isFolder) => isFolder ? "RECORD" : "VAR";

        public static string GetDataTypeString(uint dataType) => GetDataTypeName(dataType);

        /// <summary>Command set name of a PDO slot: its number in hex.</summary>
        public static string Hex(PdoIndex index) => ((int)index).ToString("X2");

        /// <summary>Applies the UI font to a view.</summary>
        public static void UpdateUI(Control control)
        {
            if (control != null && UI.Font != null) control.Font = UI.Font;
        }

        /// <summary>Hex text with the given number of digits.</summary>
        public static string ToHexString(this uint value, int digits) => value.ToString("X" + digits);

        /// <summary>Adds the item unless the list holds it already.</summary>
        public static void AddIfNotExist<T>(this List<T> list, T item)
        {
            if (!list.Contains(item)) list.Add(item);
        }
    }
}
