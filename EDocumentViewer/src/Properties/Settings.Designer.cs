namespace com.aldalin.brasalor.EDocumentViewer.Properties
{
    using System.Configuration;

    /// <summary>
    /// The application's settings from Settings.settings, read from the application's .config file.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        internal static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// The crypto parameters as Name=Value pairs separated by ';'; ${basedir} stands for the application's folder.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue(@"KeysDirectory=${basedir}\keys;StoreLocation=CurrentUser")]
        public string CryptoParametersString => (string)this["CryptoParametersString"];
    }
}
