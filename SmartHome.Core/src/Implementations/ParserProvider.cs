/*
 * Wraps Newtonsoft.Json for converting to and from JSON, and XmlSerializer for reading XML, behind
 * one injectable parsing service.
 */
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using SmartHome.Core.Abstractions;

namespace SmartHome.Core.Implementations
{
    public class ParserProvider : IParserProvider
    {
        
        public T FromJson<T>(string jsonData)
        {
            return JsonConvert.DeserializeObject<T>(jsonData);
        }

        /// <summary>
        /// The passed value only supplies the anonymous type to build. Its contents are not read.
        /// </summary>
        public T FromJsonToAnonymousType<T>(string jsonData, T type)
        {
            return JsonConvert.DeserializeAnonymousType<T>(jsonData, type);
        }

        public string ToJson<T>(T data)
        {
            return JsonConvert.SerializeObject(data);
        }

        public T FromXml<T>(string xmlData)
        {
            using (var reader = new StringReader(xmlData))
            {
                // A new XmlSerializer is built for typeof(T) on each call. The reader is disposed
                // once deserialization returns or throws.
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }

}
