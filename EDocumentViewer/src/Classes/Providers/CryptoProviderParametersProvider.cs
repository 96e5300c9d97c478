/*
 * Supplies the crypto core with its parameters. The raw parameter string comes from application
 * settings, ${basedir} markers are expanded to the startup folder, and the result built by the
 * base class gets fixed overrides.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using com.aldalin.brasalor.CryptoCore.Principal;
using com.aldalin.brasalor.CryptoCore.Principal.Parameters;
using com.aldalin.brasalor.EDocumentViewer.Properties;

namespace com.aldalin.brasalor.EDocumentViewer.Classes.Providers
{
    public class CryptoProviderParametersProvider: CryptoParametersProvider
    {
        public override string GetCrytoParametersString()
        {
            return Settings.Default.CryptoParametersString;
        }

        public override string ConvertBaseDirectory(string value)
        {
            // Every occurrence is replaced, so "${basedir}\keys" becomes the startup folder
            // followed by \keys.
            return value.Replace("${basedir}", Application.StartupPath);
        }

        public override CryptoParameters GetCryptoParameters()
        {
            CryptoParameters cryptoParameters = base.GetCryptoParameters();

            cryptoParameters.DefaultKeyUID = "";
            cryptoParameters.DefaultPIN = "";
            cryptoParameters.DefaultINN = "";
            // Data verification goes through the CSP, while signing is set not to.
            cryptoParameters.UseCSPToVerifyData = true;
            cryptoParameters.UseCSPToSignData = false;
            cryptoParameters.StoreLocation = StoreLocation.CurrentUser.ToString();
           
            return cryptoParameters;
        }
    }
}
