using System;
using System.Collections.Generic;
using System.Linq;

namespace com.aldalin.brasalor.Commons.Helpers.Objects
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// True when the object is of the given type or derives from it; false for null.
        /// </summary>
        public static bool IsInstanceOf(this object source, Type type)
        {
            return type.IsInstanceOfType(source);
        }

        public static bool IsNotNull(this object source)
        {
            return source != null;
        }

        /// <summary>
        /// True for null and "".
        /// </summary>
        public static bool IsEmpty(this string source)
        {
            return string.IsNullOrEmpty(source);
        }

        public static bool IsNotEmpty(this string source)
        {
            return !source.IsEmpty();
        }

        public static bool In<T>(this T source, IEnumerable<T> sequence)
        {
            return sequence.Contains(source);
        }

        /// <summary>
        /// Raises the event when it has handlers.
        /// </summary>
        public static void RaiseEvent(this EventHandler handler, object sender, EventArgs args)
        {
            handler?.Invoke(sender, args);
        }
    }
}
