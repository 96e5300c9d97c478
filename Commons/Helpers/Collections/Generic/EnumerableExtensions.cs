using System;
using System.Collections.Generic;
using System.Linq;

namespace com.aldalin.brasalor.Commons.Helpers.Collections.Generic
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Joins the items' texts with ", ", the separator that the parsers of such strings split on.
        /// </summary>
        public static string ToString<T>(this IEnumerable<T> source, Func<T, string> selector)
        {
            return string.Join(", ", source.Select(selector));
        }
    }
}
