using System;
using System.Collections.Generic;
using System.IO;

namespace com.aldalin.brasalor.FormsAppCommons.Files
{
    /// <summary>
    /// Names temporary files and deletes those it named.
    /// </summary>
    public class TempFileRepository
    {
        private readonly List<string> files = new List<string>();

        /// <summary>
        /// A new file name in the temp folder with the given extension, dot included (none when null).
        /// </summary>
        public string CreateTempFile(string extension)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            files.Add(path);
            return path;
        }

        public void Clear()
        {
            foreach (var file in files)
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
            files.Clear();
        }
    }
}
