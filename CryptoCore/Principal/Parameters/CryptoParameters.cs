namespace com.aldalin.brasalor.CryptoCore.Principal.Parameters
{
    public class CryptoParameters
    {
        public string DefaultKeyUID { get; set; }
        public string DefaultPIN { get; set; }
        public string DefaultINN { get; set; }
        public bool UseCSPToVerifyData { get; set; }
        public bool UseCSPToSignData { get; set; }

        /// <summary>
        /// The name of the certificate store's location whose trusted roots the checks use: "CurrentUser" or "LocalMachine".
        /// </summary>
        public string StoreLocation { get; set; }
    }
}
