/*
 * ASP.NET application class. At start it registers the AIB platform provider, starts
 * AibApplicationNET48 with its name and log folder, and then creates and registers the cookie
 * manager, whose daemon thread starts at once. At end it stops the manager's loop, the application
 * and NLog. For each request except the /aib/aibserver.ashx endpoint it creates an AIB call
 * context and ends it at EndRequest or in Application_Error.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.WebService;
using NLog;
using Telvovio.App.Server;
using Telvovio.Ids2.Interface;
using Telvovio.App.Core;
using Telvovio.Aib.Server;

namespace Telvovio.Ids2.WsProxy
{
    [Faze("GWSIDS02", VerzeDbMin = 524, SubVerzeDbMin = 1, Sestavy = false)]
    public class GGinWebServiceApplication : GWebServiceApplication
    {
        static GGinWebServiceApplication()
        {
            // Suspends NLog logging when this type is first initialized.
            NLog.LogManager.SuspendLogging();
        }

        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        protected override void Application_Start(object sender, EventArgs e)
        {
            base.Application_Start(sender, e);

            GServiceCatalog.Register<IAibPlatformProvider>(new AibPlatformProviderNET48());
            GApplicationLoader.RegisterAndStart<AibApplicationNET48>(
                new System.Collections.Generic.Dictionary<string, string>
                {
                    { "APPLICATION_NAME", "GWSIDS02"},
                    { "APPLICATION_LOG_DIR", AibConfig.LogFolder},
                    { "START_TELEMETRY", "false" }
                }, null, false);

            // Registered last, after the application has been started, so AibManagerNET48.Current
            // resolves only from this point.
            GServiceCatalog.Register<AibManagerNET48>(AibManagerNET48.CreateAndStart());
        }

        protected override void Application_End(object sender, EventArgs e)
        {
            // Clearing the flag lets the daemon thread leave its loop after the current delay;
            // NLog is shut down only after the application has stopped.
            AibManagerNET48.IsRunning = false;
            GAbstractApplication.Current.Stop();

            NLog.LogManager.Shutdown();
            base.Application_End(sender, e);
        }

        protected override void Application_BeginRequest(object sender, EventArgs e)
        {
            // Ordinal, case-insensitive suffix match on the local path; the aibserver.ashx handler
            // gets no call context from here.
            if (!this.Request.Url.LocalPath.EndsWith("/aib/aibserver.ashx", StringComparison.OrdinalIgnoreCase))
            {
                AibPlatformProviderNET48.CreateAibCallContext(System.Web.HttpContext.Current);
            }
            base.Application_BeginRequest(sender, e);
        }

        protected override void Application_EndRequest(object sender, EventArgs e)
        {
            var aibCallContext = AibPlatformProviderNET48.GetAibCallContextNET48(System.Web.HttpContext.Current);
            // Null-conditional because excluded requests have no context created by BeginRequest.
            aibCallContext?.EndRequest();

            base.Application_EndRequest(sender, e);
        }

        protected override void Application_Error(object sender, EventArgs e)
        {
            Logger.Error((sender == null) ? "unknown error" : sender.ToString());

            // Ends the call context on an error as well.
            AibPlatformProviderNET48.GetAibCallContextNET48(System.Web.HttpContext.Current)?.EndRequest();

            base.Application_Error(sender, e);
        }
    }
}
