/*
 * Extension helpers that round-trip objects through XmlSerializer. ToXElement writes obj as XML
 * for type T into memory and parses that text into an XElement. FromXElement turns an element's
 * text into UTF-8 bytes and reads a T back from them.
 */
namespace GalreRel {
    using System.IO;
    using System.Text;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    public static class BrileVikXMLParser {
        public static XElement ToXElement<T>(this object obj) {
            using (var ms = new MemoryStream()) {
                using (TextWriter tw = new StreamWriter(ms)) {
                    // The serializer is built for T, not for obj's runtime type, so obj has to be
                    // assignable to T.
                    var xs = new XmlSerializer(typeof(T));
                    xs.Serialize(tw, obj);
                    return XElement.Parse(Encoding.UTF8.GetString(ms.ToArray()));
                }
            }
        }

        public static T FromXElement<T>(this XElement xElement) {
            var xmlSerializer = new XmlSerializer(typeof(T));
            MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xElement.ToString()));
            try {
                // The element's root name and shape must match what XmlSerializer expects for T,
                // or Deserialize throws.
                return (T)xmlSerializer.Deserialize(memoryStream);
            } finally {
                if (memoryStream != null) {
                    memoryStream.Dispose();
                }
            }
        }
    }
}
