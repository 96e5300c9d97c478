using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace com.aldalin.brasalor.CryptoCore.XmlContainers
{
    /// <summary>
    /// An .edoc document loaded as XML, whitespace kept so that its signature can be checked.
    /// </summary>
    public class EDocumentXmlDocument : XmlDocument
    {
        public EDocumentXmlDocument(string text)
        {
            PreserveWhitespace = true;
            LoadXml(text);
        }

        /// <summary>
        /// The enveloped ds:Signature element, or null when the document is not signed.
        /// </summary>
        internal XmlElement SignatureElement => (XmlElement)SelectSignatureNode("ds:Signature");

        /// <summary>
        /// The signer's certificate from the signature's KeyInfo/X509Data, or null when there is none.
        /// </summary>
        public X509Certificate2 ExtractSignatureCertificate()
        {
            var certificate = SelectSignatureNode("ds:Signature/ds:KeyInfo/ds:X509Data/ds:X509Certificate");
            return certificate == null ? null : new X509Certificate2(Convert.FromBase64String(certificate.InnerText));
        }

        private XmlNode SelectSignatureNode(string path)
        {
            var namespaces = new XmlNamespaceManager(NameTable);
            namespaces.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            return DocumentElement?.SelectSingleNode(path, namespaces);
        }
    }
}
