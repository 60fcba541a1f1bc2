/*
 * Splits a sequence lazily into lists of count items, with the last list possibly shorter.
 */
using System.Collections.Generic;

namespace ELVIREN.JaldeVio.Presentation.WPF.Extensions
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<IList<T>> AsChunks<T>(this IEnumerable<T> source, int count)
        {
            List<T> output = new List<T>(count);
            foreach (T item in source)
            {
                output.Add(item);
                if (output.Count == count)
                {
                    // The same list is yielded each time and cleared when the next chunk is
                    // requested, so a caller must copy any chunk it keeps.
                    yield return output;
                    output.Clear();
                }
            }
            if (output.Count > 0)
            {
                yield return output;
            }
        }
    }
}
