/*
 * Splits sequences into fixed-size lists and retries RestSharp calls with growing pauses.
 */
using RestSharp;

namespace ELVIREN.JaldeVio.Infrastructure.Utils;

public static class Extensions
{
    /// <summary>
    /// Lazy: seven items with count 3 yield lists of 3, 3 and 1 items. Each list is new, so callers
    /// may keep earlier ones.
    /// </summary>
    public static IEnumerable<IList<T>> AsChunks<T>(this IEnumerable<T> source, int count)
    {
        IList<T> output = new List<T>(count);

        foreach (var item in source)
        {
            output.Add(item);

            if (output.Count == count)
            {
                yield return output;

                output = new List<T>(count);
            }
        }

        if (output.Count > 0)
            yield return output;
    }

    /// <summary>
    /// Only thrown exceptions cause a retry. With the default of 3, the pauses are 1 s and then 2
    /// s, and the third failure is rethrown with its stack intact.
    /// </summary>
    public static T WithRetry<T>(this IRestClient client, Func<IRestClient, T> action, int retryCount = 3)
    {
        int failureCount = 0;

        while (true)
        {
            try
            {
                return action(client);
            }
            catch (Exception)
            {
                failureCount++;

                if (failureCount >= retryCount)
                    throw;

                Thread.Sleep(1000 * failureCount);
            }
        }
    }
}
