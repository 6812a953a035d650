// Stand-in for UseWebApi (Microsoft.AspNet.WebApi.Owin). On System.Web the site's Web API routes are
// served by Web API's own web host after the OWIN pieces have run, so this piece passes every request on.
using System.Web.Http;

namespace Owin
{
    public static class WebApiAppBuilderExtensions
    {
        public static IAppBuilder UseWebApi(this IAppBuilder builder, HttpConfiguration configuration)
        {
            return builder;
        }
    }
}
