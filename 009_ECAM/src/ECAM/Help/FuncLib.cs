using System.Text;

namespace ECAM.Help
{
    internal static class FuncLib
    {
        /// <summary>
        /// The string's bytes in the system code page, cut or padded with zeros to len bytes.
        /// </summary>
        internal static byte[] GetBytes(string s, int len)
        {
            byte[] ret = new byte[len];
            byte[] src = Encoding.Default.GetBytes(s ?? "");
            System.Array.Copy(src, ret, System.Math.Min(len, src.Length));
            return ret;
        }
    }
}
