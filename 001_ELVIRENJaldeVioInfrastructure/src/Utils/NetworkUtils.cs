/*
 * Returns the host's IPv4 addresses joined by semicolons, an empty string when it has none, and NA
 * if the lookup throws.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace ELVIREN.JaldeVio.Infrastructure.Utils
{
    public static class NetworkUtils
    {
        public static string GetLocalIPAddress()
        {
            try
            {
                var host = Dns.GetHostEntry(Dns.GetHostName());

                return string.Join(";",
                    host.AddressList
                        .Where(x => x.AddressFamily == AddressFamily.InterNetwork)
                        .Select(x => x.ToString()));               
            }
            catch
            {
                return "NA";
            }
        }
    }
}
