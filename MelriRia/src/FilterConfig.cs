/*
 * Supplies a Web API configuration hook whose body registers nothing.
 */
using System.Web;
using System.Web.Http;

namespace MelriRia
{
    public class FilterConfig
    {
        public static void Configure(HttpConfiguration config)
        {
        }
    }
}
