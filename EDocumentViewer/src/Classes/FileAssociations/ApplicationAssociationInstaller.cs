using System.Reflection;
using Microsoft.Win32;

namespace com.aldalin.brasalor.EDocumentViewer.Classes.FileAssociations
{
    /// <summary>
    /// Associates .edoc files with this application for the current user (Software\Classes).
    /// </summary>
    public class ApplicationAssociationInstaller
    {
        private const string Extension = ".edoc";
        private const string ProgId = "EDocumentViewer.edoc";
        private const string ClassesKey = @"Software\Classes\";

        private static string Executable => Assembly.GetExecutingAssembly().Location;

        private static string OpenCommand => "\"" + Executable + "\" \"%1\"";

        public void Install()
        {
            using (var extension = Registry.CurrentUser.CreateSubKey(ClassesKey + Extension))
            {
                extension.SetValue("", ProgId);
            }
            using (var type = Registry.CurrentUser.CreateSubKey(ClassesKey + ProgId))
            {
                type.SetValue("", "Электронный документ");
                using (var icon = type.CreateSubKey("DefaultIcon"))
                {
                    icon.SetValue("", Executable + ",0");
                }
                using (var command = type.CreateSubKey(@"shell\open\command"))
                {
                    command.SetValue("", OpenCommand);
                }
            }
        }

        /// <summary>
        /// True when .edoc files are not opened by this application's executable.
        /// </summary>
        public bool IsNotInstalled()
        {
            var progId = Registry.GetValue(@"HKEY_CURRENT_USER\" + ClassesKey + Extension, "", null) as string;
            var command = progId == null ? null : Registry.GetValue(@"HKEY_CURRENT_USER\" + ClassesKey + progId + @"\shell\open\command", "", null) as string;
            return command != OpenCommand;
        }
    }
}
