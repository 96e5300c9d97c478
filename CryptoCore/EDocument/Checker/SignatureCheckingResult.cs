using System.Linq;

namespace com.aldalin.brasalor.CryptoCore.EDocument.Checker
{
    /// <summary>
    /// One line of a signature check: Status is OK, WARNING, FAILED or NOT_DEFINED, Message explains it.
    /// </summary>
    public class ItemCheckingResult
    {
        public const string Ok = "OK";
        public const string Warning = "WARNING";
        public const string Failed = "FAILED";
        public const string NotDefined = "NOT_DEFINED";

        public ItemCheckingResult(string status, string message)
        {
            Status = status;
            Message = message;
        }

        public string Status { get; private set; }

        public string Message { get; private set; }
    }

    public class SignatureCheckingResult
    {
        private static readonly ItemCheckingResult NotChecked = new ItemCheckingResult(ItemCheckingResult.NotDefined, null);

        public ItemCheckingResult SignatureValid { get; set; } = NotChecked;
        public ItemCheckingResult CertificateIssuerValid { get; set; } = NotChecked;
        public ItemCheckingResult CertificateAuthorityValid { get; set; } = NotChecked;
        public ItemCheckingResult CertificateExpirationValid { get; set; } = NotChecked;
        public ItemCheckingResult CertificateRevocationValid { get; set; } = NotChecked;

        /// <summary>
        /// FAILED when a line failed, else WARNING when a line warned, else OK; NOT_DEFINED before any check.
        /// </summary>
        public string Status
        {
            get
            {
                var statuses = new[] { SignatureValid, CertificateIssuerValid, CertificateAuthorityValid, CertificateExpirationValid, CertificateRevocationValid }.Select(x => x.Status).ToList();
                if (statuses.All(x => x == ItemCheckingResult.NotDefined)) return ItemCheckingResult.NotDefined;
                if (statuses.Contains(ItemCheckingResult.Failed)) return ItemCheckingResult.Failed;
                if (statuses.Contains(ItemCheckingResult.Warning)) return ItemCheckingResult.Warning;
                return ItemCheckingResult.Ok;
            }
        }
    }
}
