using System;
using System.IO;
using System.Xml.Serialization;

namespace com.aldalin.brasalor.Commons.Serialization.XML
{
    public class XmlSerializationHelper<T>
    {
        private readonly XmlSerializer serializer = new XmlSerializer(typeof(T));

        /// <summary>
        /// Reads a T from XML text; text that is not a T's XML throws FormatException.
        /// </summary>
        public T Deserialize(string text)
        {
            try
            {
                using (var reader = new StringReader(text))
                {
                    return (T)serializer.Deserialize(reader);
                }
            }
            catch (InvalidOperationException e)
            {
                throw new FormatException("The text is not the XML of a " + typeof(T).Name + ".", e);
            }
        }
    }
}
