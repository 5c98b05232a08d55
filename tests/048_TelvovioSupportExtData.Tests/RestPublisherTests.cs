/*
 * Starts a local publishing endpoint for each test that accepts a single bearer token, and checks
 * the connector IGKonektorRestPublisher against it. A message is posted to host plus endpoint only
 * when that target lies under the configured base, and only when the vault holds a token. The
 * endpoint prints each request it receives with its path, status and body, so an empty log proves
 * that the connector stopped the request.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.Support.ExtData.Tests
{
    /// <summary>
    /// A structured message published as the server's module does it: IGKonektorRestPublisher, activated through the
    /// service catalog, posts the data as JSON to gin_rpub_url + host + endpoint with the vault token gin_rpub_tok as
    /// its bearer. The endpoint is stubs/RestPublisherStandIn on 127.0.0.1.
    /// </summary>
    [Collection("System configuration")]
    public sealed class RestPublisherTests : IDisposable
    {
        private readonly SystemConfiguration m_Configuration = new SystemConfiguration();
        private readonly Vault m_Vault = new Vault { Path = "gin_rpub_tok", Secret = "tok-7f3a" };
        private readonly Process m_Publisher;
        private readonly List<string> m_Printed = new List<string>();
        private readonly string m_Base;

        public RestPublisherTests()
        {
            int port = StandInProcess.FreePort();
            m_Publisher = StandInProcess.Start("RestPublisherStandIn.exe", $"--port {port} --token tok-7f3a", "Publisher on", m_Printed);

            // The base is the configured gin_rpub_url, and also the prefix of every host the tests
            // pass in.
            m_Base = "http://127.0.0.1:" + port + "/publikace";
            m_Configuration.Values["gin_rpub_url"] = m_Base;
            GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(m_Configuration);
            GComponentCatalog.ReplaceRegistration<IGSecuredVault>(m_Vault);
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            GComponentCatalog.Unregister<IGSystemConfiguration>();
            GComponentCatalog.Unregister<IGSecuredVault>();
            if (!m_Publisher.HasExited)
                m_Publisher.Kill();
            m_Publisher.Dispose();
        }

        /// <summary>
        /// Mediates the connector on every call, so a vault change made earlier in a test applies.
        /// </summary>
        private static GSendMessageResponseDto Send(string data, string host, string endpoint) =>
            GServiceCatalog.Mediate<IGKonektorRestPublisher>((GAppLogic)null).SendMessage(new GSendMessageRequestDto(data, host, endpoint));

        [Fact]
        public void Message_IsPostedUnderTheConfiguredBase_WithTheBearerToken()
        {
            // Host m_Base + "/deska/" joined with endpoint "udalosti" gives
            // /publikace/deska/udalosti, which lies inside the base, so the message is posted and
            // the endpoint answers 201.
            GSendMessageResponseDto sent = Send("{\"cj\":\"MMB/123/2026\",\"stav\":\"vyrizeno\"}", m_Base + "/deska/", "udalosti");

            Assert.Equal(HttpStatusCode.Created, sent.StatusCode);
            lock (m_Printed)
                Assert.Equal(new[] { "POST /publikace/deska/udalosti 201 1001 {\"cj\":\"MMB/123/2026\",\"stav\":\"vyrizeno\"}" }, m_Printed);
        }

        [Fact]
        public void TargetOutsideTheBase_IsRefusedBeforeSending_ARefusedMessageCarriesTheEndpointsAnswer()
        {
            // "../jinam" would climb out of the base, so the connector raises GNonFatalException
            // 23500104 without sending anything.
            GNonFatalException outside = Assert.Throws<GNonFatalException>(() => Send("{}", m_Base + "/", "../jinam"));
            Assert.Equal(23500104, outside.Code);
            lock (m_Printed)
                Assert.Empty(m_Printed);

            // A body that is not JSON is refused with the same code 23500104, but as a GException
            // whose text carries the endpoint's answer "not JSON".
            GException refused = Assert.Throws<GException>(() => Send("není JSON", m_Base + "/", "udalosti"));
            Assert.Equal(23500104, refused.Code);
            Assert.Contains("not JSON", refused.ToString());
        }

        [Fact]
        public void MissingToken_IsRefusedBeforeSending()
        {
            // With no token in the vault, the connector raises GNonFatalException 23500103 before
            // any request is made.
            m_Vault.Secret = null;

            GNonFatalException noToken = Assert.Throws<GNonFatalException>(() => Send("{}", m_Base + "/", "udalosti"));

            Assert.Equal(23500103, noToken.Code);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }
    }
}
