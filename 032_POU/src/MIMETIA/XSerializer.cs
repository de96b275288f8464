using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace MIMETIA
{
    /// <summary>XML (de)serialization of library documents.</summary>
    public static class XSerializer
    {
        public static T DeserializeFromStr<T>(string xml)
        {
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        public static XDocument SerializeToDoc<T>(T obj)
        {
            var doc = new XDocument();
            using (var writer = doc.CreateWriter())
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
            return doc;
        }
    }
}
