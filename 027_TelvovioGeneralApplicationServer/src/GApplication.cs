/*
 * Hosts the application side of the server: it registers named actions, accepts dependencies
 * passed in by the host, and hands out method invokers. The static constructor adds the ticket and
 * OAuth actions to AppActions before any instance is used, and each action receives its argument
 * array and the application. Configure and Start extend the base implementation by registering
 * components in GComponentCatalog. ServerContext reads the current context from the application
 * domain's data under a lock.
 */
namespace Telvovio.General.ApplicationServer
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Runtime.Remoting;
    using Telvovio.App.Core;
    using Telvovio.App.Interface;
    using Telvovio.App.Server;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    //using Telvovio.General.Auth.OAuth;

    /// <summary>
    /// Místo poskytující služby aplikační logice.
    /// Implementace je úplná, není potřeba ji překrývat.
    /// </summary>
    public class GApplication : GAbstractApplication, IApplication2
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        private readonly object ServerContextLock;
        private readonly IGSystemConfiguration SystemConfiguration;

        public GApplication()
        {
            ServerContextLock = new object();
            // Configuration reads go through a GApplicationConfiguration built over
            // GetConfiguration; Faze reads its system parameter here.
            SystemConfiguration = new GApplicationConfiguration(GetConfiguration);
        }

        static GApplication()
        {
            AppActions.Add("TICKET_REMOVE", TicketRemove);
            AppActions.Add("TICKET_INFO", TicketInfo);

            // prevzaty specialni metody pro OAuth2
            AppActions.Add("OAUTH_OPEN_SESSION", GApplicationOAuthSupport.OAuthOpenSession);
            AppActions.Add("OAUTH_GET_ACCESS_TOKEN", GApplicationOAuthSupport.OAuthGetAccessToken);
            AppActions.Add("OAUTH_GET_ACCESS_TOKEN_CLIENT", GApplicationOAuthSupport.OAuthGetAccessTokenClient);
            AppActions.Add("OAUTH_PREPARE_ACCESS_TOKEN", GApplicationOAuthSupport.OAuthPrepareAccessToken);
            AppActions.Add("OAUTH_GET_LOGIN_PROMPT", GApplicationOAuthSupport.OAuthGetLoginPrompt);
            AppActions.Add("OAUTH_VERIFY_TOTP", GApplicationOAuthSupport.OAuthVerifyTOTP);
        }

        public override void Configure(object dependency)
        {
            base.Configure(dependency);

            // Dependencies are matched by interface in turn, and only the first match is
            // registered. An object that implements both interfaces is registered only as an event
            // sink, and anything else is ignored after the base call.
            var eventSink = dependency as IGAppApplicationEventSink;
            if (eventSink != null)
            {
                _ = RemotingServices.GetObjectUri(dependency as MarshalByRefObject);
                GComponentCatalog.Register<IGAppApplicationEventSink>(eventSink);
                return;
            }

            var messageStorage = dependency as IGAppMessageStorage;
            if (messageStorage != null)
            {
                GComponentCatalog.Register<IGAppMessageStorage>(messageStorage);
                return;
            }
        }

        /// <summary>
        /// The phase name comes from system configuration, with --FAZE-- when the parameter is not
        /// set.
        /// </summary>
        protected virtual string Faze => SystemConfiguration.GetSystemParameter("Faze", "--FAZE--");

        protected bool TelemetryInitialized { get; }

        private void SafeStartTelemetry(Dictionary<string, string> appConfigSet)
        {
            if (TelemetryInitialized)
            {
                return;
            }

            if (appConfigSet.ContainsKey("START_TELEMETRY") == true)
            {
                _ = appConfigSet["START_TELEMETRY"] == "true";
            }
        }

        private static string[] TicketRemove(string[] args, GAbstractApplication app)
        {
            // args[1] holds the ticket, so an array shorter than two elements throws
            // IndexOutOfRangeException.
            var token = args[1];

            Logger.Debug("TicketRemove(ticketID={TicketID})", token ?? "null");

            var application = app as GApplication;
            // Null-conditional calls skip the deletion when app is not a GApplication or no
            // context is stored, and the action still reports OK.
            application?.ServerContext?.DeleteGroup(token);

            return new string[] { "OK" };
        }

        private static string[] TicketInfo(string[] args, GAbstractApplication app)
        {
            var token = args[1];

            Logger.Debug("TicketInfo(ticketID={ticketID})", token ?? "null");

            // The ticket is set as the call context's remoting id before GServerContext is
            // created, so the session info is read with that id in place.
            GCallContext.Internal_SetRemotingId(token);

            var infoSession = new GServerContext().GetSessionInfo();
            if (infoSession != null)
            {
                return new string[]
                {
                    $"User {infoSession.NazevRef}",
                    $"Fun {infoSession.NazevFun}",
                    $"Lpc {infoSession.LogPorCislo}",
                };
            }

            // Without a session the action returns an empty array rather than null.
            return Array.Empty<string>();
        }

        public override void Start(Dictionary<string, string> applicationConfigSet)
        {
            // The base start runs first and the producer module is registered next, so the module
            // exists before the start is logged.
            base.Start(applicationConfigSet);

            GComponentCatalog.Register<GAppServerEventProducerModule>(new GAppServerEventProducerModule());

            // Inicializace telemetrie
            SafeStartTelemetry(applicationConfigSet);

            Logger.Info("Application started");
        }

        protected GParams ServerContext
        {
            get
            {
                // The value lives in the application domain's "ServerContext" data slot: an unset
                // slot yields null, and a value of another type throws InvalidCastException.
                lock (ServerContextLock)
                {
                    return (GParams)AppDomain.CurrentDomain.GetData("ServerContext");
                }
            }
        }

        /// <summary>
        /// The plain invoker gets no extension attributes, while GetMethodInvoker2 passes the
        /// caller's attributes through.
        /// </summary>
        public override IMethodInvoker GetMethodInvoker() => new GApgMethodInvoker(Array.Empty<ExtensionAttribute>());

        IMethodInvoker IApplication2.GetMethodInvoker2(ExtensionAttribute[] pars) => new GApgMethodInvoker(pars);
    }
}
