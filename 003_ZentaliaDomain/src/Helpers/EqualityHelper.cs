/*
 * Compares two sequences as multisets, meaning the same elements with the same counts in any
 * order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Domain.Helpers
{
    public static class EqualityHelper
    {
        public static bool ScrambledEquals<T>(this IEnumerable<T> list1, IEnumerable<T> list2)
        {
            // Counts each element of list1 and then subtracts for each element of list2; an
            // element that list1 lacks fails at once. Example: [a,a,b] against [b,a,a] ends with
            // every count at zero, so the result is true. [a,b] against [a,a] leaves a at -1, so
            // the result is false. A null element throws, because Dictionary keys cannot be null.
            var cnt = new Dictionary<T, int>();
            foreach (T s in list1)
            {
                if (cnt.ContainsKey(s))
                {
                    cnt[s]++;
                }
                else
                {
                    cnt.Add(s, 1);
                }
            }
            foreach (T s in list2)
            {
                if (cnt.ContainsKey(s))
                {
                    cnt[s]--;
                }
                else
                {
                    return false;
                }
            }
            return cnt.Values.All(c => c == 0);
        }
    }
}
