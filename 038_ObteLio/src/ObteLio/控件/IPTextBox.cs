using System;

namespace ObteLio.控件.IPTextBox
{
    /// <summary>The four-part address box of 007, read and written as bytes, text or a UInt32.</summary>
    public class IPTextBox : PeltaRo.XDPLC.Plugins.Utility.Controls.IPTextBox
    {
        public enum TextBoxType { IP, Mask }

        public TextBoxType textBoxType;

        public void InPutByteIPorMask(byte[] b)
        {
            Text = b[0] + "." + b[1] + "." + b[2] + "." + b[3];
        }

        public byte[] OutPutByteIPorMask()
        {
            return Array.ConvertAll(Text.Split('.'), s => (byte)int.Parse(s));
        }

        public void InPutStrIPorMask(string s)
        {
            Text = s;
        }

        /// <summary>"" when no address is entered.</summary>
        public string OutPutStrIPorMask()
        {
            return Text == "0.0.0.0" ? "" : Text;
        }

        /// <summary>The first part is the high byte.</summary>
        public void InPutUInt32IPorMask(uint v)
        {
            InPutByteIPorMask(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
        }

        public uint OutPutUInt32IPorMask()
        {
            var b = OutPutByteIPorMask();
            return ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
        }
    }
}
