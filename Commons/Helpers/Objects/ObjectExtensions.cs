using System;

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
    }
}
