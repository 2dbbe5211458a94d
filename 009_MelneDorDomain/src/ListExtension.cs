/*
 * Splits a list into consecutive sublists of the given size, with a shorter last chunk when the
 * count is not a multiple of size.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelneDor.Domain
{
    public static class ListExtension
    {
        public static List<List<T>> Chunk<T>(this List<T> values, int size)
        {
            List<List<T>> chunks = new List<List<T>>();
            // 10 items with size 3 give 3, plus 1 for the remainder, so 4 chunks of 3, 3, 3 and 1;
            // an empty list gives none, and a size of 0 throws DivideByZeroException.
            int split = values.Count() / size;
            if (values.Count % size > 0)
                split++;

            for (int i = 0; i < split; i++)
                chunks.Add(values.Skip(i * size).Take(size).ToList());

            return chunks;
        }
    }
}
