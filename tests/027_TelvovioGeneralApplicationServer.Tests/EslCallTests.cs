/*
 * Calls ESL services through GEslHandler over an adapter built on an in-memory HTTP context. The
 * constructor installs GTestEslApplication as the app domain's application data, registers a meta
 * register in the component catalog and configures the application against it, so the handler can
 * resolve service metadata by system, service and version. Call picks the single operation with
 * the given name and invokes it with an empty JSON object, the session id and an optional client
 * secret. Dispose puts back the earlier application data because it is state for the whole
 * process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Caching;
using System.Web;
using Newtonsoft.Json.Linq;
using Telvovio.App.Core;
using Telvovio.App.Interface.Config;
using Telvovio.App.Server;
using Telvovio.Esl;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    [GEslService("http://developer.telvovio.cz/GP/TST/V1/Test/Domain/Domain")]
    public class GTestEslDomain : IGDomain
    {
        public void DomainOpen(Dictionary<string, string> pars) { }
    }

    [GEslService("http://developer.telvovio.cz/GP/TST/V1/Test/Spisy/Spisy")]
    public class GTestEslSpisy : GAppLogic
    {
        public string[] List(GEslQuery query) => new[] { "S1" };
    }

    public class GTestEslApplication : GEslApplication { }

    /// <summary>
    /// 061 GEslHandler's call of a service of an ESL domain application (027 GEslApplication): the
    /// application advises its services to the host's register, the handler finds them there and
    /// runs the operation through the application's invoker in a GEslServerContext of the session.
    /// </summary>
    [Collection("SystemConfiguration")]
    public class EslCallTests : IDisposable
    {
        /// <summary>
        /// Captured at construction so Dispose can restore whatever another test had installed.
        /// </summary>
        private readonly object m_Saved = AppDomain.CurrentDomain.GetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY);
        /// <summary>
        /// The HttpContext wraps an empty request to the esl.ashx address, and its response writes
        /// to TextWriter.Null.
        /// </summary>
        private readonly GEslIISAdapter m_Adapter = new GEslIISAdapter(new HttpContext(new HttpRequest("", "http://127.0.0.1/esl.ashx", ""), new HttpResponse(TextWriter.Null)));
        private readonly GEslHandler m_Handler;

        public EslCallTests()
        {
            var app = new GTestEslApplication { EslConfig = new GEslConfig() };
            AppDomain.CurrentDomain.SetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY, app);
            var register = new GAppServerEslMetaRegister();
            // The catalog registration is process-wide and is not undone in Dispose.
            GComponentCatalog.Register<IGEslMetaRegister>(register);
            var holder = new GNet48ApplicationHolder { Application = app, ApplicationConfig = new AppConfig(), ApplicationName = "Esl" };
            app.Configure(new GAppServerEslMetaRegister.Scoped(holder, register));
            m_Handler = new GEslHandler(m_Adapter);
            // Adapter and handler refer to each other; the handler is built from the adapter and
            // then set back on it.
            m_Adapter.Handler = m_Handler;
        }

        public void Dispose() => AppDomain.CurrentDomain.SetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY, m_Saved);

        private CallResult Call(string system, string service, string version, string operation, string session, string apiKey = null)
        {
            // Single throws if the lookup finds no metadata or several entries, so a missing or
            // duplicated service registration fails here.
            EslService meta = m_Adapter.GetMetas(system, service, version).Single();
            return m_Adapter.CallService(new RestBroker(), meta, meta.Operations.Single(o => o.Name == operation), new JObject(), session,
                new CallIdentity { ClientSecret = apiKey });
        }

        [Fact]
        public void ADomainsListRunsInTheApplicationForASessionWithPermission()
        {
            // the ESL session as a login leaves it in the handler's cache
            string id = Guid.NewGuid().ToString();
            // The wildcard service and operation grant every call; the one-minute sliding
            // expiration keeps the entry alive for the test.
            MemoryCache.Default.Set("esl_sessions_" + id, new GEslSessionDto { id_session = id, Permissions = JArray.Parse("[{service:'*',operation:'*'}]") },
                new CacheItemPolicy { SlidingExpiration = TimeSpan.FromMinutes(1) });

            CallResult result = Call("GMESL", "Domain_v2", "V02", "List", id);

            Assert.Null(result.Error);
            Assert.Equal(id, result.Session);
            // The listed domain id is the one in GTestEslDomain's GEslService attribute.
            Assert.Equal("http://developer.telvovio.cz/GP/TST/V1/Test/Domain/Domain", (string)result.Result.Single()["id_domain"]);
        }

        [Fact]
        public void WithoutPermissionOrAKnownClientTheCallIsRefused()
        {
            // With no session and no API key, the permission check refuses the Domain_v2 List
            // operation.
            var denied = Assert.Throws<GNonFatalException>(() => Call("GMESL", "Domain_v2", "V02", "List", null));
            Assert.Contains("no permission to access Domain_v2/List", denied.Message);

            // an application logic first logs in to the G1 session with the caller's API key
            var refused = Assert.Throws<GExternalApiException>(() => Call("TST", "Spisy", "V1", "List", null, "unknown-key"));
            // Here the failure comes as a GExternalApiException, and its message is in
            // Problem.Detail instead of Message.
            Assert.Contains("Login failed [no client auth]", refused.Problem.Detail);
        }
    }
}
