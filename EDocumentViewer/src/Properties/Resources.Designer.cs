namespace com.aldalin.brasalor.EDocumentViewer.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("com.aldalin.brasalor.EDocumentViewer.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }

        internal static string AppName => ResourceManager.GetString("AppName", Culture);

        /// <summary>
        /// The message for a file that is not an electronic document; {0} is the file name.
        /// </summary>
        internal static string EdocFileWrongFormat => ResourceManager.GetString("EdocFileWrongFormat", Culture);

        /// <summary>
        /// The message for a document that could not be opened; {0} is the file name.
        /// </summary>
        internal static string EdocOpenFileError => ResourceManager.GetString("EdocOpenFileError", Culture);

        internal static Bitmap status_ok => (Bitmap)ResourceManager.GetObject("status_ok", Culture);

        internal static Bitmap status_warning => (Bitmap)ResourceManager.GetObject("status_warning", Culture);

        internal static Bitmap status_error => (Bitmap)ResourceManager.GetObject("status_error", Culture);

        internal static Bitmap status_not_defined => (Bitmap)ResourceManager.GetObject("status_not_defined", Culture);

        internal static Bitmap bbiExit => (Bitmap)ResourceManager.GetObject("bbiExit", Culture);
    }
}
