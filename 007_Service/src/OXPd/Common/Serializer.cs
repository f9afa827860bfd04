/*
 * Converts objects of type T to and from XML with XmlSerializer, using a string, a file or a
 * stream. Each method builds a new XmlSerializer for typeof(T) and keeps no state.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace OXPd.Common
{
    public class Serializer<T>
    {
        public static string ToXml(T source)
        {
            string result;

            using (MemoryStream mStream = new MemoryStream())
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T)); 
                // UTF8Encoding(false) writes no byte-order mark, so the decoded string starts at
                // the XML declaration rather than with a BOM character.
                using (XmlTextWriter xWriter = new XmlTextWriter(mStream, new UTF8Encoding(false)))
                {
                    serializer.Serialize(xWriter, source);

                    // From a web service's perspective, this method will be
                    // called when the caller requests an XML representation 
                    // for some object. In such a case, the returned XML should
                    // be encoded using UTF-8 (as opposed to UTF-16).
                    using (MemoryStream resultStream = (MemoryStream)xWriter.BaseStream)
                    {
                        UTF8Encoding enc = new UTF8Encoding();
                        // ToArray copies every byte written to the buffer, whatever the stream's
                        // current position.
                        result = enc.GetString(resultStream.ToArray());
                    }
                }
            }

            return result;
        }

        public static T FromXml(string xmlString)
        {
            T obj;

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // The string is encoded to UTF-8 bytes and read back through a memory stream.
            byte[] byteArray = Encoding.UTF8.GetBytes(xmlString);

            using (MemoryStream mStream = new MemoryStream(byteArray))
            {
                obj = (T)serializer.Deserialize(mStream);
            }

            return obj;
        }

        public static void ToFile(T source, string filename, System.Text.Encoding encoding)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            // Opening an XmlTextWriter on a file name creates the file or overwrites an existing
            // one.
            using (XmlTextWriter xWriter = new XmlTextWriter(filename, encoding))
            {
                // Output is indented by two spaces per nesting level.
                xWriter.Formatting = Formatting.Indented;
                xWriter.Indentation = 2;
                xWriter.IndentChar = ' ';

                serializer.Serialize(xWriter, source);
            }

        }

        public static T FromFile(string filename)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            // FileMode.Open requires the file to exist; a missing file throws before
            // deserialization starts.
            using (Stream reader = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

		public static T FromXml(Stream xmlStream)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			// Reads from the stream's current position and leaves the stream open; the caller owns
			// and disposes it.
			return (T)serializer.Deserialize(xmlStream);
		}
    }

}
