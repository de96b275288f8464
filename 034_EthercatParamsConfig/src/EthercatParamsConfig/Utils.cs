using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace EthercatParamsConfig
{
    /// <summary>Hex text, XML file and list helpers the EtherCAT model and screens share.</summary>
    public static class Utils
    {
        public static int FromHex(string hex)
        {
            return (int)uint.Parse(hex, NumberStyles.HexNumber);
        }

        public static string ToHex(int val)
        {
            return val.ToString("X2");
        }

        public static string DecToHex(int val)
        {
            return "#x" + val.ToString("X4");
        }

        public static string HexToDec(string hex)
        {
            return ulong.Parse(hex, NumberStyles.HexNumber).ToString();
        }

        public static void ReadFromXMLFile<T>(ref T obj, string path)
        {
            using (var reader = new StreamReader(path, Encoding.UTF8))
            {
                obj = (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public static void WriteToXMLFile<T>(T obj, string path)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var writer = new StreamWriter(path, false, Encoding.UTF8))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
            }
        }

        public static T Clone<T>(T obj)
        {
            var ser = new XmlSerializer(typeof(T));
            var sw = new StringWriter();
            ser.Serialize(sw, obj);
            return (T)ser.Deserialize(new StringReader(sw.ToString()));
        }

        public static string TooltipNewline(string text)
        {
            const int width = 60;
            if (string.IsNullOrEmpty(text) || text.Length <= width) return text;
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i += width)
            {
                if (i > 0) sb.Append(Environment.NewLine);
                sb.Append(text.Substring(i, Math.Min(width, text.Length - i)));
            }
            return sb.ToString();
        }

        public static void MoveUpward<T>(List<T> list, T item)
        {
            int i = list.IndexOf(item);
            if (i <= 0) return;
            list[i] = list[i - 1];
            list[i - 1] = item;
        }

        public static void MoveDownward<T>(List<T> list, T item)
        {
            int i = list.IndexOf(item);
            if (i < 0 || i >= list.Count - 1) return;
            list[i] = list[i + 1];
            list[i + 1] = item;
        }
    }
}
