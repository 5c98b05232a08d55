using System;
using System.Web;

namespace Telvovio.App.Server
{
    /// <summary>
    /// The IIS site of the application server (Global.asax): starts GAppServerHost, which reads
    /// apps.config from the site folder and loads the module apps, when the site starts, and stops
    /// it when the site ends.
    /// </summary>
    public class GAppServerHttpApplication : HttpApplication
    {
        private static readonly object s_lock = new object();
        private static GAppServerHost s_host;

        /// <summary>The running host of this site, null before the start.</summary>
        public static GAppServerHost Host => s_host;

        protected void Application_Start(object sender, EventArgs e)
        {
            lock (s_lock)
            {
                if (s_host == null)
                {
                    var host = new GAppServerHost();
                    host.Start();
                    s_host = host;
                }
            }
        }

        protected void Application_End(object sender, EventArgs e)
        {
            lock (s_lock)
            {
                s_host?.Stop();
                s_host = null;
            }
        }
    }
}
