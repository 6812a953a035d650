// Stand-in for Microsoft.Owin.OwinMiddleware: one piece of the pipeline, run on the System.Web request.
using System.Web;

namespace Microsoft.Owin
{
    public abstract class OwinMiddleware
    {
        /// <summary>Returns true when this piece has answered the request, so nothing after it runs.</summary>
        public abstract bool Invoke(HttpContext context);
    }
}
