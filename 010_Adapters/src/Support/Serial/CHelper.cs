using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml.Serialization;

namespace Support.Serial
{
    /// <summary>
    /// File helpers of the libraries: random names, XML and binary object files, a cache of
    /// compiled object files, and forced writes and deletes.
    /// </summary>
    public static class CHelper
    {
        private static readonly Random random = new Random();
        private static readonly Dictionary<string, byte[]> objCache = new Dictionary<string, byte[]>();

        /// <summary>A random string of letters and digits.</summary>
        public static string RndStr(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            var sb = new StringBuilder(length);
            lock (random)
                for (int i = 0; i < length; i++)
                    sb.Append(chars[random.Next(chars.Length)]);
            return sb.ToString();
        }

        public static bool XmlSerializeToFile(object obj, string path, Encoding encoding)
        {
            try
            {
                using (var writer = new StreamWriter(path, false, encoding))
                    new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Reads the file into obj: its public fields and properties take the file's values.</summary>
        public static bool XmlDeserializeFromFile(object obj, string path, Encoding encoding)
        {
            try
            {
                object read;
                using (var reader = new StreamReader(path, encoding))
                    read = new XmlSerializer(obj.GetType()).Deserialize(reader);
                CopyMembers(read, obj);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void CopyMembers(object from, object to)
        {
            foreach (var field in to.GetType().GetFields())
                if (!field.IsStatic && !field.IsInitOnly && !field.IsLiteral)
                    field.SetValue(to, field.GetValue(from));
            foreach (var prop in to.GetType().GetProperties())
                if (prop.CanRead && prop.CanWrite && prop.GetIndexParameters().Length == 0)
                    prop.SetValue(to, prop.GetValue(from));
        }

        public static bool WriteObjectToTextXMLFile(object obj, string path)
        {
            return XmlSerializeToFile(obj, path, Encoding.UTF8);
        }

        public static bool ReadObjectFromTextXMLFile(ref object obj, string path)
        {
            try
            {
                using (var stream = File.OpenRead(path))
                    return ReadObjectFromTextXMLFile(ref obj, stream);
            }
            catch (IOException)
            {
                return false;
            }
        }

        public static bool ReadObjectFromTextXMLFile(ref object obj, Stream stream)
        {
            try
            {
                obj = new XmlSerializer(obj.GetType()).Deserialize(stream);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool WriteObjectToBinXMLFile(object obj, string path)
        {
            try
            {
                using (var stream = File.Create(path))
                    new BinaryFormatter().Serialize(stream, obj);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool WriteObjectToBinXMLFile(object obj, ref byte[] data)
        {
            try
            {
                using (var stream = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(stream, obj);
                    data = stream.ToArray();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool ReadObjectFromBinXMLFile(ref object obj, string path)
        {
            try
            {
                using (var stream = File.OpenRead(path))
                    return ReadObjectFromBinXMLFile(ref obj, stream);
            }
            catch (IOException)
            {
                return false;
            }
        }

        public static bool ReadObjectFromBinXMLFile(ref object obj, Stream stream)
        {
            try
            {
                obj = new BinaryFormatter().Deserialize(stream);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>The cached bytes of an object file, when it was cached.</summary>
        public static bool GetObjFromCache(string path, ref byte[] data)
        {
            lock (objCache)
                return objCache.TryGetValue(path, out data);
        }

        /// <summary>Keeps the current bytes of an object file.</summary>
        public static void AddObjToCache(string path)
        {
            if (!File.Exists(path))
                return;
            byte[] data = File.ReadAllBytes(path);
            lock (objCache)
                objCache[path] = data;
        }

        /// <summary>Writes the file, creating its folder and clearing a read-only flag first.</summary>
        public static void WriteAllBytesForce(string path, byte[] data)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            if (File.Exists(path))
                File.SetAttributes(path, FileAttributes.Normal);
            File.WriteAllBytes(path, data);
        }

        public static void DeleteDirecory(string path)
        {
            if (Directory.Exists(path))
                Directory.Delete(path, true);
        }
    }
}
