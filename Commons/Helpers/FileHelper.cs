using System.IO;

namespace com.aldalin.brasalor.Commons.Helpers
{
    public static class FileHelper
    {
        public static string ReadText(string path)
        {
            return File.ReadAllText(path);
        }

        public static void SaveData(byte[] data, string path)
        {
            File.WriteAllBytes(path, data);
        }
    }
}
