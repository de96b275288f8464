using System.Reflection;
using System.Text;
using System.Windows.Forms;
using XNetSocketClient.Common;

namespace XNetSocketClient
{
    /// <summary>
    /// A configuration kept on the device, with the raw block last read or to be written.
    /// </summary>
    public class ConfigData
    {
        public virtual string Name { get { return ""; } }

        protected internal byte[] ConfigRWBuf;

        /// <summary>Copies every field of obj (of the same type) into this object.</summary>
        protected void CopyFrom(object obj)
        {
            for (var t = GetType(); t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(this, f.GetValue(obj));
        }
    }

    /// <summary>A list of selectable texts.</summary>
    public class XNetParamList
    {
        public string[] Keys { get; private set; }
        public XNetParamList(string[] keys) { Keys = keys; }
    }

    /// <summary>Texts offered by the port configuration pages, in device order.</summary>
    public static class XNetConfigParams
    {
        public static readonly XNetParamList SupportComNum = new XNetParamList(Util.Texts(typeof(ComOrder)));
        public static readonly XNetParamList SupportBaudRates = new XNetParamList(Util.Texts(typeof(XNetFreeBaudRate)));
        public static readonly XNetParamList SupportCheckBits = new XNetParamList(Util.Texts(typeof(CheckBits)));
        public static readonly XNetParamList SupportDataBits = new XNetParamList(Util.Texts(typeof(DataBits)));
        public static readonly XNetParamList SupportStopBits = new XNetParamList(Util.Texts(typeof(StopBits)));
    }

    static class UIHelper
    {
        public static void InitCombox(ComboBox comb, string[] items)
        {
            comb.Items.Clear();
            comb.Items.AddRange(items);
        }
    }

    static class XNetUtility
    {
        public static int Parse(string text)
        {
            return int.Parse(text);
        }
    }

    public static class XBaseConvert
    {
        /// <summary>Text of len bytes at off, cut at the first '\0'.</summary>
        public static string ByteArrayToString(byte[] buf, int off, int len)
        {
            string s = Encoding.Default.GetString(buf, off, len);
            int end = s.IndexOf('\0');
            return end < 0 ? s : s.Substring(0, end);
        }

        /// <summary>Bytes of s, at most maxLen of them; null for null or "".</summary>
        public static byte[] StringToByteArray(string s, int maxLen)
        {
            if (string.IsNullOrEmpty(s)) return null;
            byte[] b = Encoding.Default.GetBytes(s);
            if (b.Length > maxLen) System.Array.Resize(ref b, maxLen);
            return b;
        }
    }
}
