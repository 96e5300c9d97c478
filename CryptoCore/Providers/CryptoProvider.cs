using com.aldalin.brasalor.CryptoCore.Principal.Parameters;

namespace com.aldalin.brasalor.CryptoCore.Providers
{
    /// <summary>
    /// Holds the parameters that the crypto core works with.
    /// </summary>
    public class CryptoProvider
    {
        public CryptoParameters Parameters { get; private set; }

        public CryptoProvider Init(CryptoParameters parameters)
        {
            Parameters = parameters;
            return this;
        }
    }
}
