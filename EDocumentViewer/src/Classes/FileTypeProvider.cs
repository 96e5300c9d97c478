/*
 * Pulls a file type out of a bracketed content type.
 */
using com.aldalin.brasalor.EDocumentViewer.Classes.Helpers.FileTypeInfos;

namespace com.aldalin.brasalor.EDocumentViewer.Classes
{
    public class FileTypeProvider
    {
        public string Get(string contentType)
        {
            // For example "[pdf]" yields "pdf". Anything that does not both start with [ and end
            // with ] yields null.
            if (contentType.StartsWith("[") && contentType.EndsWith("]"))
            {
                return contentType.Substring(1, contentType.Length - 2);
            }

            return null;
        }
    }
}
