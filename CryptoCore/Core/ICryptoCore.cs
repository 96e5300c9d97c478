using com.aldalin.brasalor.CryptoCore.EDocument.Checker;

namespace com.aldalin.brasalor.CryptoCore.Core
{
    public interface ICryptoCore
    {
        /// <summary>
        /// Checks the signature of an .edoc document given as text.
        /// </summary>
        SignatureCheckingResult CheckEDocument(string eDocument);
    }
}
