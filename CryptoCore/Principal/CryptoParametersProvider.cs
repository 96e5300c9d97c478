using System;
using System.ComponentModel;
using com.aldalin.brasalor.CryptoCore.Principal.Parameters;

namespace com.aldalin.brasalor.CryptoCore.Principal
{
    /// <summary>
    /// Reads CryptoParameters from a string of Name=Value pairs separated by ';', such as
    /// "StoreLocation=CurrentUser;DefaultKeyUID=${basedir}\keys\default". Names are the parameters' property
    /// names; pairs with another name are skipped.
    /// </summary>
    public abstract class CryptoParametersProvider
    {
        public abstract string GetCrytoParametersString();

        /// <summary>
        /// Puts the application's folder in place of a value's "${basedir}".
        /// </summary>
        public virtual string ConvertBaseDirectory(string value)
        {
            return value.Replace("${basedir}", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'));
        }

        public virtual CryptoParameters GetCryptoParameters()
        {
            var parameters = new CryptoParameters();
            var properties = TypeDescriptor.GetProperties(parameters);
            foreach (var pair in (GetCrytoParametersString() ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var separator = pair.IndexOf('=');
                var property = separator < 0 ? null : properties.Find(pair.Substring(0, separator).Trim(), true);
                if (property != null)
                {
                    var value = ConvertBaseDirectory(pair.Substring(separator + 1).Trim());
                    property.SetValue(parameters, property.Converter.ConvertFromInvariantString(value));
                }
            }
            return parameters;
        }
    }
}
