using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using com.aldalin.brasalor.CryptoCore.EDocument.Checker;
using com.aldalin.brasalor.CryptoCore.Providers;
using com.aldalin.brasalor.CryptoCore.XmlContainers;

namespace com.aldalin.brasalor.CryptoCore.Core
{
    /// <summary>
    /// Checks .edoc signatures with XMLDSig and the certificate chain of the store location that the provider's
    /// parameters name.
    /// </summary>
    public class CryptoCoreImplementation : ICryptoCore
    {
        private readonly CryptoProvider provider;

        public CryptoCoreImplementation(CryptoProvider provider)
        {
            this.provider = provider;
        }

        public SignatureCheckingResult CheckEDocument(string eDocument)
        {
            var document = new EDocumentXmlDocument(eDocument);
            var signature = document.SignatureElement;
            if (signature == null)
            {
                return new SignatureCheckingResult { SignatureValid = Failed("Документ не подписан.") };
            }

            var certificate = document.ExtractSignatureCertificate();
            var signedXml = new SignedXml(document);
            signedXml.LoadXml(signature);
            var result = new SignatureCheckingResult
            {
                SignatureValid = certificate != null && signedXml.CheckSignature(certificate, true)
                    ? Ok("Значение подписи соответствует содержимому документа.")
                    : Failed("Значение подписи не соответствует содержимому документа: документ изменен после подписания.")
            };
            if (certificate == null)
            {
                return result;
            }

            var chain = new X509Chain(provider.Parameters.StoreLocation == StoreLocation.LocalMachine.ToString());
            chain.ChainPolicy.RevocationMode = X509RevocationMode.Offline;
            chain.Build(certificate);
            var chainStatus = chain.ChainElements.Cast<X509ChainElement>().SelectMany(x => x.ChainElementStatus).Concat(chain.ChainStatus)
                .Aggregate(X509ChainStatusFlags.NoError, (flags, x) => flags | x.Status);

            result.CertificateIssuerValid = (chainStatus & (X509ChainStatusFlags.UntrustedRoot | X509ChainStatusFlags.PartialChain | X509ChainStatusFlags.NotSignatureValid)) == 0
                ? Ok("Сертификат выпущен доверенным удостоверяющим центром: " + chain.ChainElements[chain.ChainElements.Count - 1].Certificate.Subject)
                : Failed("Цепочка сертификата не доходит до доверенного корневого удостоверяющего центра.");

            var keyUsage = certificate.Extensions.OfType<X509KeyUsageExtension>().FirstOrDefault();
            result.CertificateAuthorityValid = keyUsage == null || (keyUsage.KeyUsages & (X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.NonRepudiation)) != 0
                ? Ok("Назначение ключа сертификата разрешает подпись.")
                : Failed("Назначение ключа сертификата не разрешает подпись: " + keyUsage.KeyUsages);

            var now = DateTime.Now;
            result.CertificateExpirationValid = certificate.NotBefore <= now && now <= certificate.NotAfter
                ? Ok(string.Format("Сертификат действителен с {0} по {1}.", certificate.NotBefore, certificate.NotAfter))
                : Failed(string.Format("Срок действия сертификата (с {0} по {1}) не включает текущее время.", certificate.NotBefore, certificate.NotAfter));

            result.CertificateRevocationValid = (chainStatus & X509ChainStatusFlags.Revoked) != 0
                ? Failed("Сертификат отозван.")
                : (chainStatus & (X509ChainStatusFlags.RevocationStatusUnknown | X509ChainStatusFlags.OfflineRevocation)) != 0
                    ? Warning("Не удалось проверить отзыв сертификата: список отзыва недоступен.")
                    : Ok("Сертификат не отозван.");
            return result;
        }

        private static ItemCheckingResult Ok(string message) => new ItemCheckingResult(ItemCheckingResult.Ok, message);

        private static ItemCheckingResult Warning(string message) => new ItemCheckingResult(ItemCheckingResult.Warning, message);

        private static ItemCheckingResult Failed(string message) => new ItemCheckingResult(ItemCheckingResult.Failed, message);
    }
}
