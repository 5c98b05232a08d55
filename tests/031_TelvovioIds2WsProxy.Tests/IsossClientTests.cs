/*
 * Checks that the AI1 client keeps its configuration, sends its request and reads its reply
 * through one server object got from the application context. Ai1Server plays that object and
 * refuses to execute without a configured certificate thumbprint. AppContext records each type the
 * client asks for, so the test can see that the server object was requested exactly once.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Isoss.Client;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The ISoSS client logic as the AI1 web method drives it: SetConfig, ExecuteOnAib, then the
    /// reply, all on one server object that the user process gets from its application server.
    /// </summary>
    public class IsossClientTests
    {
        /// <summary>Server object of AI1: keeps the configuration and answers the envelope it gets.</summary>
        private sealed class Ai1Server : IGIsossAI1
        {
            /// <summary>
            /// Set only through SetConfig and read by ExecuteOnAib, so a client must pass its
            /// configuration on before executing.
            /// </summary>
            private WsConfiguration m_Config;
            public SystemizaceOrganizaceNavrhPozadavekType AI1 { get; private set; }
            public SystemizaceOrganizaceNavrhStatusType AI1Odpoved { get; private set; }
            /// <summary>
            /// Starts as NastalaVyjimka and becomes OK only after a successful ExecuteOnAib, so an
            /// OK result proves that the call got through.
            /// </summary>
            public VysledekVolani Vysledek { get; private set; } = VysledekVolani.NastalaVyjimka;
            public GInt32 IdVolani { get { return new GInt32(); } }
            public GException Vyjimka { get { return null; } }
            public VysledekVolaniTest TestVysledek { get; set; }
            public string TestSouborOdpoved { get; set; }
            public string VstupniXml { get { return null; } }
            public string VystupniXml { get { return null; } }
            public WsConfiguration GetConfig() { return m_Config; }
            public void SetConfig(WsConfiguration wsConfig) { m_Config = wsConfig; }
            public void Execute(SystemizaceOrganizaceNavrhPozadavekType ai1) { ExecuteOnAib(ai1); }
            public void Execute(XmlNode ai1) { throw new NotSupportedException(); }
            public string SerializeEnvelope(object env) { return null; }
            public object DeserializeIsossEnvelope(string xml) { return null; }
            public void ExecuteOnAib(object envelope)
            {
                // A missing configuration or thumbprint throws, which is how the test proves that
                // SetConfig reached this same object.
                if (m_Config == null || m_Config.KryptOtiskCertifTechUziv == null)
                    throw new GException(1, 1, "no certificate");
                // Keeps the very request object, so the test can check identity with Assert.Same.
                AI1 = (SystemizaceOrganizaceNavrhPozadavekType)envelope;
                // A new reply object per call, which the client must hand out unchanged.
                AI1Odpoved = new SystemizaceOrganizaceNavrhStatusType();
                Vysledek = VysledekVolani.OK;
            }
        }

        private sealed class AppContext : IGAppContext
        {
            public readonly List<Type> Asked = new List<Type>();
            public object Logic;
            /// <summary>
            /// Records each requested interface type and always hands back the same Logic object.
            /// </summary>
            public object GetAppLogic(Type alType) { Asked.Add(alType); return Logic; }
            public void SaveTicket(string ticketId) { }
            public string LoadTicket() { return null; }
            public string DefaultApplication() { return "aib"; }
        }

        private sealed class AibUserProcess : GUserProcess
        {
            /// <summary>
            /// Wires the test's application context into the user process that the client is built
            /// on.
            /// </summary>
            public AibUserProcess(IGAppContext appContext) : base(GCommon.ApplicationType.GUI_WINDOWS) { AppContext = appContext; }
        }

        [Fact]
        public void AI1_ConfigEnvelopeAndReplyGoThroughOneServerObject()
        {
            Ai1Server server = new Ai1Server();
            AppContext context = new AppContext { Logic = server };
            GIsossAI1 client = new GIsossAI1(new AibUserProcess(context));
            SystemizaceOrganizaceNavrhPozadavekType request = new SystemizaceOrganizaceNavrhPozadavekType();

            // The thumbprint, padded with spaces, is only checked for non-null by the server
            // object.
            client.SetConfig(new WsConfiguration { WsUrl = "https://isoss.local", KryptOtiskCertifTechUziv = " AB12 " });
            client.ExecuteOnAib(request);

            // Same rather than Equal: the request and reply must be the very objects, not copies.
            Assert.Same(request, server.AI1);
            Assert.Same(server.AI1Odpoved, client.AI1Odpoved);
            Assert.Equal(VysledekVolani.OK, client.Vysledek);
            Assert.Equal(new[] { typeof(IGIsossAI1) }, context.Asked);   // created once, on first use
        }
    }
}
