using System;

namespace com.aldalin.brasalor.Commons.Logging
{
    /// <summary>
    /// Writes the application's errors to the standard error stream.
    /// </summary>
    public static class Log
    {
        public static void Error(Exception exception)
        {
            Console.Error.WriteLine("{0:yyyy-MM-dd HH:mm:ss} ERROR {1}", DateTime.Now, exception);
        }
    }
}
