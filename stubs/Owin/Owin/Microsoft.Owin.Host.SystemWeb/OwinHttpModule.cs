// Stand-in for Microsoft.Owin.Host.SystemWeb's OwinHttpModule: named in Web.config, it builds the app
// once by running the startup class's Configuration(IAppBuilder) (appSetting "owin:AppStartup", an
// assembly-qualified type name) and runs the registered pieces for each request.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using Owin;

namespace Microsoft.Owin.Host.SystemWeb
{
    public sealed class OwinHttpModule : IHttpModule
    {
        private static readonly object _startLock = new object();
        private static List<OwinMiddleware> _pipeline;

        public void Init(HttpApplication context)
        {
            lock (_startLock)
            {
                if (_pipeline == null)
                {
                    _pipeline = Start();
                }
            }
            // After the authentication step, so that the user a bearer token sets is the one the
            // request keeps.
            context.PostAuthenticateRequest += OnPostAuthenticateRequest;
        }

        public void Dispose()
        {
        }

        private static List<OwinMiddleware> Start()
        {
            Type startupType = Type.GetType(ConfigurationManager.AppSettings["owin:AppStartup"], true);
            AppBuilder app = new AppBuilder();
            object startup = Activator.CreateInstance(startupType);
            startupType.GetMethod("Configuration", new[] { typeof(IAppBuilder) }).Invoke(startup, new object[] { app });
            return app.Middleware;
        }

        private static void OnPostAuthenticateRequest(object sender, EventArgs e)
        {
            HttpApplication application = (HttpApplication)sender;
            foreach (OwinMiddleware middleware in _pipeline)
            {
                if (middleware.Invoke(application.Context))
                {
                    application.CompleteRequest();
                    return;
                }
            }
        }

        private sealed class AppBuilder : IAppBuilder
        {
            public readonly List<OwinMiddleware> Middleware = new List<OwinMiddleware>();

            public IAppBuilder Use(object middleware, params object[] args)
            {
                Middleware.Add((OwinMiddleware)middleware);
                return this;
            }
        }
    }
}
