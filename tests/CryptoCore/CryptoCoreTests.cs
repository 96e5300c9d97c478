/*
 * Tests how ICryptoCore judges signed e-documents built by EDocuments, with a crypto provider
 * configured from a name=value string. The TrustedTestCA fixture adds the test CA to the current
 * user's root store while the class runs, so the test certificates can chain to a trusted root.
 * Each check result is reduced to six status strings in a fixed order: signature, issuer,
 * authority, expiration, revocation, then the overall status.
 */
using com.aldalin.brasalor.CryptoCore.Core;
using com.aldalin.brasalor.CryptoCore.EDocument.Checker;
using com.aldalin.brasalor.CryptoCore.Principal;
using com.aldalin.brasalor.CryptoCore.Providers;
using com.aldalin.brasalor.CryptoCore.XmlContainers;
using Xunit;

namespace com.aldalin.brasalor.Tests.CryptoCore
{
    public class CryptoCoreTests : IClassFixture<TrustedTestCA>
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own core, built
        /// from the current user's certificate store.
        /// </summary>
        private readonly ICryptoCore core = new CryptoCoreImplementation(new CryptoProvider().Init(new Parameters("StoreLocation=CurrentUser").GetCryptoParameters()));

        /// <summary>
        /// The order here fixes the positions in every expected array below; the overall Status
        /// comes last.
        /// </summary>
        private static string[] Lines(SignatureCheckingResult result) => new[]
        {
            result.SignatureValid.Status, result.CertificateIssuerValid.Status, result.CertificateAuthorityValid.Status,
            result.CertificateExpirationValid.Status, result.CertificateRevocationValid.Status, result.Status
        };

        [Fact]
        public void ChecksASignedDocumentAndItsTamperedCopy()
        {
            var signed = EDocuments.Signed("signer.pfx");
            // A good signer passes every rule except revocation, which gives WARNING, and the
            // overall status is WARNING when no line fails.
            Assert.Equal(new[] { "OK", "OK", "OK", "OK", "WARNING", "WARNING" }, Lines(core.CheckEDocument(signed)));

            // This swaps the Base64 content inside the signed XML for that of three other bytes,
            // so the document no longer matches its signature digest.
            var tampered = signed.Replace(System.Convert.ToBase64String(EDocuments.Content), System.Convert.ToBase64String(new byte[] { 1, 2, 3 }));
            var result = core.CheckEDocument(tampered);
            Assert.Equal("FAILED", result.SignatureValid.Status);
            Assert.Equal("FAILED", result.Status);
            Assert.NotEmpty(result.SignatureValid.Message);
        }

        [Fact]
        public void CertificateRulesFailTheirLines()
        {
            // Each PFX breaks one certificate rule and fails only that line: selfsigned fails the
            // issuer line, expired fails expiration and nosign fails authority. Any FAILED line
            // makes the overall status FAILED.
            Assert.Equal(new[] { "OK", "FAILED", "OK", "OK", "OK", "FAILED" }, Lines(core.CheckEDocument(EDocuments.Signed("selfsigned.pfx"))));
            Assert.Equal(new[] { "OK", "OK", "OK", "FAILED", "WARNING", "FAILED" }, Lines(core.CheckEDocument(EDocuments.Signed("expired.pfx"))));
            Assert.Equal(new[] { "OK", "OK", "FAILED", "OK", "WARNING", "FAILED" }, Lines(core.CheckEDocument(EDocuments.Signed("nosign.pfx"))));
        }

        [Fact]
        public void UnsignedDocumentHasNoCertificateAndFailsItsSignature()
        {
            var unsigned = EDocuments.Unsigned();
            // A document with no signature element has no certificate to extract, so only the
            // signature line fails and the four certificate lines stay NOT_DEFINED. A fresh result
            // starts with all six lines NOT_DEFINED.
            Assert.Null(new EDocumentXmlDocument(unsigned).ExtractSignatureCertificate());
            Assert.Equal(new[] { "FAILED", "NOT_DEFINED", "NOT_DEFINED", "NOT_DEFINED", "NOT_DEFINED", "FAILED" }, Lines(core.CheckEDocument(unsigned)));
            Assert.Equal(new[] { "NOT_DEFINED", "NOT_DEFINED", "NOT_DEFINED", "NOT_DEFINED", "NOT_DEFINED", "NOT_DEFINED" }, Lines(new SignatureCheckingResult()));
        }

        [Fact]
        public void ParametersAreReadFromNameValuePairs()
        {
            // The parser trims spaces around each pair, expands ${basedir} to the base directory
            // without its trailing separator, and ignores unknown names. Flags that are not named
            // read false. For a base directory of /app/, DefaultKeyUID becomes /app\keys\main.
            var parameters = new Parameters(" DefaultKeyUID=${basedir}\\keys\\main ; UseCSPToVerifyData=true;Unknown=1;StoreLocation=LocalMachine").GetCryptoParameters();
            Assert.Equal(System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\keys\\main", parameters.DefaultKeyUID);
            Assert.True(parameters.UseCSPToVerifyData);
            Assert.False(parameters.UseCSPToSignData);
            Assert.Equal("LocalMachine", parameters.StoreLocation);
        }

        /// <summary>
        /// Supplies a fixed parameter string by overriding the provider's GetCrytoParametersString,
        /// using the name as the base class spells it.
        /// </summary>
        private class Parameters : CryptoParametersProvider
        {
            private readonly string text;

            public Parameters(string text)
            {
                this.text = text;
            }

            public override string GetCrytoParametersString() => text;
        }
    }
}
