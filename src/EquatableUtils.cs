#region using directives

using System.Collections.Generic;

#endregion

namespace PELDEBEX.Utils.Common
{
    /// <summary>
    /// Equality helpers for the persisted objects.
    /// </summary>
    public static class EquatableUtils
    {
        /// <summary>
        /// Compares two lists by content: the same items in the same order. Two null lists are
        /// equal; a null and a non-null list are not.
        /// </summary>
        public static bool IsListEqual<T>(IList<T> list1, IList<T> list2)
        {
            if (object.ReferenceEquals(list1, list2))
            {
                return true;
            }

            if (list1 == null || list2 == null || list1.Count != list2.Count)
            {
                return false;
            }

            EqualityComparer<T> comparer = EqualityComparer<T>.Default;
            for (int i = 0; i < list1.Count; i++)
            {
                if (!comparer.Equals(list1[i], list2[i]))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
