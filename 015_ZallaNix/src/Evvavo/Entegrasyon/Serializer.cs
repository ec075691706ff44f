/*
 * Converts objects to XML strings and back with XmlSerializer. It holds no state, and each call
 * builds its own serializer.
 */
using System.IO;
using System.Xml.Serialization;
namespace ZallaNix.Evvavo.Entegrasyon
{
    public class Serializer
    {
        public T Deserialize<T>(string input) where T : class
        {
            // The serializer is built for the declared type T, so the XML root must match T, or
            // Deserialize throws InvalidOperationException.
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(T));

            using (StringReader sr = new StringReader(input))
            {
                return (T)ser.Deserialize(sr);
            }
        }

        public string Serialize<T>(T ObjectToSerialize)
        {
            // GetType uses the runtime type, so a derived object is written with all its own
            // members. A null argument throws NullReferenceException here.
            XmlSerializer xmlSerializer = new XmlSerializer(ObjectToSerialize.GetType());

            using (StringWriter textWriter = new StringWriter())
            {
                xmlSerializer.Serialize(textWriter, ObjectToSerialize);
                return textWriter.ToString();
            }
        }
    }
}
