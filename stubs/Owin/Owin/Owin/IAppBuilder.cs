// Stand-in for Owin's IAppBuilder: the application's list of registered pieces, which
// Microsoft.Owin.Host.SystemWeb.OwinHttpModule runs in order for each request.
namespace Owin
{
    public interface IAppBuilder
    {
        /// <summary>Adds a piece (a Microsoft.Owin.OwinMiddleware) at the end of the pipeline.</summary>
        IAppBuilder Use(object middleware, params object[] args);
    }
}
