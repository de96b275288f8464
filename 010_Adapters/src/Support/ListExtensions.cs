using System.Collections.Generic;

namespace Support
{
    public static class ListExtensions
    {
        /// <summary>
        /// A new list holding the same items.
        /// </summary>
        public static List<T> Clone<T>(this List<T> list)
        {
            return new List<T>(list);
        }
    }
}
