/*
 * Holds shared test data: the content bytes, paths into Data/, certificates loaded from PFX files,
 * and a builder for unsigned and signed .edoc XML. TrustedTestCA adds the test CA to the current
 * user's root store while a class runs and removes it afterwards. The tests change process-wide
 * state such as the root store, PATH, the registry and the open forms, so running test classes in
 * parallel is turned off for the whole assembly.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace com.aldalin.brasalor.Tests
{
    /// <summary>
    /// Builds .edoc documents signed with the test certificates in Data/.
    /// </summary>
    public static class EDocuments
    {
        public static readonly byte[] Content = Encoding.UTF8.GetBytes("Договор поставки №1");

        public static string DataPath(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);

        /// <summary>
        /// The PFX files are opened with an empty password, and their keys are loaded as
        /// exportable.
        /// </summary>
        public static X509Certificate2 Certificate(string pfx) => new X509Certificate2(DataPath(pfx), "", X509KeyStorageFlags.Exportable);

        /// <summary>
        /// The content defaults to Content and is embedded as Base64, with the type [.txt].
        /// </summary>
        public static string Unsigned(byte[] content = null) =>
            "<EDocument>\n  <Name>contract.txt</Name>\n  <Description>Договор поставки</Description>\n  <SigningDateTime>18.12.2026 10:15</SigningDateTime>\n" +
            "  <Content><Type>[.txt]</Type><Data>" + Convert.ToBase64String(content ?? Content) + "</Data></Content>\n</EDocument>";

        public static string Signed(string pfx)
        {
            var certificate = Certificate(pfx);
            // PreserveWhitespace keeps the newline and indentation text nodes, so the returned XML
            // keeps the same text that the signature covers.
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(Unsigned());
            var signedXml = new SignedXml(document) { SigningKey = certificate.PrivateKey };
            // An empty URI references the whole document. The enveloped transform leaves the
            // Signature element out of the digest, so appending it afterwards does not change what
            // was signed.
            var reference = new Reference("");
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            signedXml.KeyInfo = new KeyInfo();
            // The signer's certificate is placed in KeyInfo, which is where the checker extracts
            // it from.
            signedXml.KeyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.ComputeSignature();
            document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
            return document.OuterXml;
        }
    }

    /// <summary>
    /// Trusts the test CA in the current user's root store while a test class runs.
    /// </summary>
    public sealed class TrustedTestCA : IDisposable
    {
        private readonly X509Certificate2 ca = new X509Certificate2(EDocuments.DataPath("ca.cer"));

        public TrustedTestCA()
        {
            Change(store => store.Add(ca));
        }

        public void Dispose()
        {
            Change(store => store.Remove(ca));
        }

        /// <summary>
        /// This opens the current user's Root store for writing, applies the change and closes it.
        /// </summary>
        private static void Change(Action<X509Store> action)
        {
            var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            action(store);
            store.Close();
        }
    }
}
