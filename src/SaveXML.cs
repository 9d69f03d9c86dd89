/*
 * Writes any object as XML to the given file, replacing its content. The serializer is built from
 * the object's runtime type, not the declared one.
 */
using System.IO;
using System.Xml.Serialization;

namespace F4ToArduino
{
    public class SaveXML
    {
        public static void SaveData(object obj, string filename)
        {
            XmlSerializer xml_serializer = new XmlSerializer(obj.GetType());
            using (TextWriter writer = new StreamWriter(filename))
            {
                xml_serializer.Serialize(writer, obj);
            }
        }
    }
}
