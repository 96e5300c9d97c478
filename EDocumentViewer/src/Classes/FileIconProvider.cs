/*
 * Looks up the icon for a file type through RegisteredFileType and extracts it at small or large
 * size. The two size helpers only fix the isLarge flag.
 */
using System.Drawing;
using com.aldalin.brasalor.EDocumentViewer.Classes.Helpers.FileTypeInfos;

namespace com.aldalin.brasalor.EDocumentViewer.Classes
{
    public class FileIconProvider
    {
        public Icon GetIcon(string fileType, bool isLarge)
        {
            // A null or empty type returns null without any lookup.
            if (string.IsNullOrEmpty(fileType))
                return null;
           
            var iconForFileType = RegisteredFileType.GetIconForFileType(fileType);
            return RegisteredFileType.ExtractIconFromFile(iconForFileType, isLarge);
        }

        public Icon GetSmallIcon(string fileType)
        {
            return this.GetIcon(fileType, false);
        }

        public Icon GetLargeIcon(string fileType)
        {
            return this.GetIcon(fileType, true);
        }
    }
}
