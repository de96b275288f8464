using System;

namespace ObteLio.控件.IPTextBox
{
    /// <summary>The four-part address box of 007, read and written as bytes, text or a UInt32.</summary>
    public class IPTextBox : PeltaRo.XDPLC.Plugins.Utility.Controls.IPTextBox
    {
        public enum TextBoxType { IP, Mask }

        public TextBoxType textBoxType;

        public void InPutByteIPorMask(byte[] bytes)
        {
            Text = bytes[0] + "." + bytes[1] + "." + bytes[2] + "." + bytes[3];
        }

        public byte[] OutPutByteIPorMask()
        {
            return Array.ConvertAll(Text.Split('.'), s => (byte)int.Parse(s));
        }

        public void InPutStrIPorMask(string text)
        {
            Text = text;
        }

        /// <summary>"" when no address is entered.</summary>
        public string OutPutStrIPorMask()
        {
            return Text == "0.0.0.0" ? "" : Text;
        }

        /// <summary>The first part is the high byte.</summary>
        public void InPutUInt32IPorMask(uint value)
        {
            InPutByteIPorMask(new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
        }

        public uint OutPutUInt32IPorMask()
        {
            var bytes = OutPutByteIPorMask();
            return ((uint)bytes[0] << 24) | ((uint)bytes[1] << 16) | ((uint)bytes[2] << 8) | bytes[3];
        }
    }
}
