using System;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

namespace com.aldalin.brasalor.EDocumentViewer.Classes.Helpers.FileTypeInfos
{
    /// <summary>
    /// Finds the icons that the registry gives file types.
    /// </summary>
    public static class RegisteredFileType
    {
        /// <summary>
        /// The DefaultIcon ("path,index") of the type registered for the extension, first under the current user's
        /// Software\Classes, then HKEY_CLASSES_ROOT; null when there is none.
        /// </summary>
        public static string GetIconForFileType(string fileType)
        {
            foreach (var classes in new[] { @"HKEY_CURRENT_USER\Software\Classes\", @"HKEY_CLASSES_ROOT\" })
            {
                var progId = Registry.GetValue(classes + fileType, "", null) as string;
                var icon = progId == null ? null : Registry.GetValue(classes + progId + @"\DefaultIcon", "", null) as string;
                if (!string.IsNullOrEmpty(icon))
                {
                    return icon;
                }
            }
            return null;
        }

        /// <summary>
        /// The icon of a "path,index" location at 32 (large) or 16 pixels: an .ico file's own, another file's
        /// associated icon; null when the location is null or holds no icon.
        /// </summary>
        public static Icon ExtractIconFromFile(string location, bool isLarge)
        {
            if (location == null) return null;

            var separator = location.LastIndexOf(',');
            var path = (separator < 0 ? location : location.Substring(0, separator)).Trim().Trim('"');
            var size = isLarge ? 32 : 16;
            try
            {
                if (string.Equals(Path.GetExtension(path), ".ico", StringComparison.OrdinalIgnoreCase))
                {
                    return new Icon(path, size, size);
                }
                using (var icon = Icon.ExtractAssociatedIcon(path))
                {
                    return icon == null ? null : new Icon(icon, size, size);
                }
            }
            catch (Exception e) when (e is IOException || e is ArgumentException || e is UnauthorizedAccessException)
            {
                return null;
            }
        }
    }
}
