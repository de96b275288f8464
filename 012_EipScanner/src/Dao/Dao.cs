using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using EipScanner.Model;

namespace EipScanner.Dao
{
    /// <summary>
    /// Binary copies of [Serializable] object graphs.
    /// </summary>
    public static class Ulitiy
    {
        public static byte[] SerializeToBinaryWithReflection<T>(T obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                return stream.ToArray();
            }
        }

        public static object DeserializeFromBinaryWithReflection<T>(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream(bytes))
                return (T)new BinaryFormatter().Deserialize(stream);
        }
    }
}

namespace EipScanner.Dao.ViewData
{
    /// <summary>
    /// Settings the scanner pages share: the scanner's own routine settings (EsrData).
    /// </summary>
    public class AppData
    {
        private static readonly AppData instance = new AppData();

        public EipScannerRoutineCfg EsrData = new EipScannerRoutineCfg { Ip = "0.0.0.0" };

        public static AppData Instance()
        {
            return instance;
        }
    }
}

namespace EipScanner.Dao.DAL
{
    /// <summary>
    /// Device library set-up from the program's embedded data (only InitDevices names it; nothing calls that).
    /// </summary>
    public static class YamlUtility
    {
        public static void SetupEnvironmentWithEmbedded(string name)
        {
        }
    }

    public static class Export
    {
        public const string childem = "childem";
    }
}
