using System;
using System.Xml;
using System.Xml.Serialization;

namespace AlgSimulation
{
    /// <summary>
    /// Utility class for XML
    /// </summary>
    public class XmlUtility
    {
        /// <summary>
        /// Xml serialization file name
        /// </summary>
        /// <param name="data">data objects</param>
        /// <param name="fileName">file name</param>
        public static void Serialize(object data, string fileName)
        {
            // The runtime type is used, not object, so fields of the actual class are written, and
            // reading back needs that same type.
            System.Type type = data.GetType();
            XmlSerializer xmlSerializer = new XmlSerializer(type);
            XmlTextWriter textWriter = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            textWriter.Formatting = System.Xml.Formatting.Indented;
            try
            {
                xmlSerializer.Serialize(textWriter, data);
            }
            finally
            {
                textWriter.Close();
            }
        }

        /// <summary>
        /// Xml deserialization from file name
        /// </summary>
        /// <param name="type">data type</param>
        /// <param name="fileName">file name</param>
        public static object Deserialize(System.Type type, string fileName)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(type);
            XmlTextReader textReader = new XmlTextReader(fileName);
            // Clearing the resolver keeps external entity references in loaded files from being
            // fetched or expanded.
            textReader.XmlResolver = null;
            // The result is an instance of the given type, and the caller must cast it.
            object o;
            try
            {
                o = xmlSerializer.Deserialize(textReader);
            }
            finally
            {
                textReader.Close();
            }
            return o;
        }
    }
}
