namespace com.aldalin.brasalor.Commons.Helpers.CommonObjects
{
    public static class StringExtensions
    {
        /// <summary>
        /// string.Format with this string as the format.
        /// </summary>
        public static string FillWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
