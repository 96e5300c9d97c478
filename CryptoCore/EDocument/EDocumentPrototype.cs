using System.Xml.Serialization;

namespace com.aldalin.brasalor.CryptoCore.EDocument
{
    /// <summary>
    /// The readable part of an .edoc document; its signature is read by EDocumentXmlDocument.
    /// </summary>
    [XmlRoot("EDocument")]
    public class EDocumentPrototype
    {
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The signing time as the signer wrote it.
        /// </summary>
        public string SigningDateTime { get; set; }

        public EDocumentContent Content { get; set; } = new EDocumentContent();
    }

    public class EDocumentContent
    {
        /// <summary>
        /// The file type in brackets, dot included: "[.pdf]".
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// The file's bytes, base64 in the document.
        /// </summary>
        public byte[] Data { get; set; }
    }
}
