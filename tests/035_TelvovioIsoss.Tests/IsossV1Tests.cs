using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;
using Xunit;

namespace Telvovio.Isoss.Server.Tests
{
    /// <summary>
    /// An ISoSS v1 call as the server object makes it (GIsossBI7 on the app server): the request envelope is
    /// serialized, validated against the embedded v1 schemas (Telvovio.Isoss.Server.Xsd.*), posted as SOAP to
    /// &lt;WsUrl&gt;/BI7, and the answer is validated and read back. The register is stubs/IsossStandIn.
    /// </summary>
    [Collection("Catalog")]   // both classes set the process's IGSystemConfiguration
    public sealed class IsossV1Tests : IDisposable
    {
        /// <summary>The database parameters of the configuration as a table (the other members are not called).</summary>
        private sealed class Parameters : RealProxy
        {
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            public Parameters() : base(typeof(IGConfiguration)) { }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object value = null;
                if (call.MethodName == "GetDatabaseParameter" && !Values.TryGetValue((string)call.Args[0], out value))
                    value = call.Args[1];
                return new ReturnMessage(value, null, 0, null, call);
            }
        }

        private readonly Parameters m_Parameters = new Parameters();
        private readonly GServerContext m_Context;
        private readonly Process m_Isoss;
        private readonly List<string> m_Printed = new List<string>();
        private readonly string m_Url;

        public IsossV1Tests()
        {
            int port = StandInProcess.FreePort();
            m_Isoss = StandInProcess.Start("IsossStandIn.exe", $"--port {port}", "ISoSS on", m_Printed);
            m_Url = "http://127.0.0.1:" + port + "/isoss";
            m_Parameters.Values["gin_isoss_ready"] = "1";
            GCallContext.Internal_SetThreadId("isoss18-" + Guid.NewGuid().ToString("N"));
            m_Context = new GServerContext();
            ((IGServerContext)m_Context).CreatePool(new GApplicationInfo());
            m_Context.SetObject(GApplicationCommon.LogEngineSerializationName, new GLogEngine());
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            try { ((IGServerContext)m_Context).ReleasePool(); } catch (GException) { }
            GCallContext.Internal_SetThreadId(null);
            if (!m_Isoss.HasExited)
                m_Isoss.Kill();
            m_Isoss.Dispose();
        }

        private GIsossBI7 BI7()
        {
            var bi7 = new GIsossBI7();
            bi7.SetParent(m_Context, null, null, null, null, (IGConfiguration)m_Parameters.GetTransparentProxy(), null, null, null);
            bi7.SetConfig(new WsConfiguration { WsUrl = m_Url });
            bi7.TestVysledek = VysledekVolaniTest.VolatWS_NejdeOTest;
            return bi7;
        }

        private static PrukazSluzebniCisloPozadavekType Request(OvmInfoType ovm) => new PrukazSluzebniCisloPozadavekType
        {
            ZpravaInfo = new InfoType { OvmInfo = ovm },
            ZpravaData = new PrukazSluzebniCisloDavkaType { ID = "davka-18", GenerovaniPozadavek = new[] { new PrukazSluzebniCisloGenerovaniPozadavekType() } },
        };

        [Fact]
        public void BI7_TheValidatedRequestReachesTheRegisterAndItsValidatedStatusIsRead()
        {
            GIsossBI7 bi7 = BI7();

            bi7.Execute(Request(new OvmInfoType { Zkratka = new IdentifikatorType { Value = "MV" } }));

            Assert.Equal("MV", bi7.BI7Odpoved.ZpravaInfo.OvmInfo.Zkratka.Value);
            Assert.Contains("urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", bi7.VystupniXml);
            lock (m_Printed)
                Assert.Equal(new[] { "BI7 PrukazSluzebniCisloPozadavek 0000005001" }, m_Printed);
        }

        [Fact]
        public void BI7_ARequestWithoutItsSenderIsRefusedByTheSchemaBeforeItIsSent()
        {
            GIsossBI7 bi7 = BI7();

            GException e = Assert.Throws<GIsossServerException>(() => bi7.Execute(Request(new OvmInfoType())));

            Assert.Equal(23790048, e.Code);
            var validation = Assert.IsType<GIsossServerException>(e.InnerException);
            Assert.Equal(23790006, validation.Code);                                      // ValidujXml
            Assert.IsType<System.Xml.Schema.XmlSchemaValidationException>(validation.InnerException);
            Assert.Null(bi7.BI7Odpoved);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }

        /// <summary>The OVM's technical-user certificate (self-signed, CN=ISoSS BI1 test) that the AIB's BI1 web method
        /// names by thumbprint; the server finds it in the store.</summary>
        private const string TechUser = "MIICDjCCAXegAwIBAgIUEC+mrzdkyBlxj75Qyv++l9r1CC4wDQYJKoZIhvcNAQELBQAwGTEXMBUGA1UEAwwOSVNvU1MgQkkxIHRlc3QwHhcNMjYxMjE1MTAzMDQxWhcNNDYxMjEwMTAzMDQxWjAZMRcwFQYDVQQDDA5JU29TUyBCSTEgdGVzdDCBnzANBgkqhkiG9w0BAQEFAAOBjQAwgYkCgYEA5TFRWN4Bd+pO8Jm3qtYnOdPeNVJGzsDMY+XKb71170SpD1wDnOZ8jMhiBSRfU1llzCacdgQ+7rXdUiuhH2aO/lYYzAC1+MA9aMAOo/eU8vmdR+JGD7LZYgXVanbCHWa91QhxbyhjEcBxv3zrRIKgpnqEjoV5iHpJnD5joK3KBVsCAwEAAaNTMFEwHQYDVR0OBBYEFArQG2tGyx2Ruuo6juoGXYJ6vNaLMB8GA1UdIwQYMBaAFArQG2tGyx2Ruuo6juoGXYJ6vNaLMA8GA1UdEwEB/wQFMAMBAf8wDQYJKoZIhvcNAQELBQADgYEAB4tLBIVW3eaKFceEbjPhO0TvN1l12gZWxAVcFG/yR5Qmr/PQG760qVjRc6oS8FkzrtrkFhfDzqsZydpJf+28M3T3B0+AKiNPROGgbRCOAxYSwqlwDmYt/lYI30nc/I9oJg+fC5JUJ0FGzB8VDKp91dqL3uR9TcWjZq0v33ICosw=";

        private static ZamestnanecZalozeniPozadavekType CivilServant() => new ZamestnanecZalozeniPozadavekType
        {
            ZpravaInfo = new InfoType { OvmInfo = new OvmInfoType { Zkratka = new IdentifikatorType { Value = "MV" } } },
            ZpravaData = new ZamestnanecZalozeniDavkaType(),
        };

        [Fact]
        public void BI1_TheActivatedServerSendsTheAibEnvelopeWithTheTechnicalUsersCertificateAndReadsTheStatus()
        {
            var cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(TechUser));
            var my = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
            my.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
            my.Add(cert);
            try
            {
                // as 031's BI1 web method gets it over the user process: IGIsossBI1's [ActivatedObject]
                var bi1 = (IGIsossBI1)m_Context.CreateLocalInstance(typeof(IGIsossBI1));
                bi1.SetConfig(new WsConfiguration { WsUrl = m_Url, KryptOtiskCertifTechUziv = cert.Thumbprint });

                bi1.ExecuteOnAib(CivilServant());

                Assert.IsType<GIsossBI1>(bi1);
                Assert.Equal("MV", bi1.BI1Odpoved.ZpravaInfo.OvmInfo.Zkratka.Value);
                lock (m_Printed)
                    Assert.Equal(new[] { "BI1 ZamestnanecZalozeniPozadavek 0000005001" }, m_Printed);
            }
            finally
            {
                my.Remove(cert);
                my.Close();
            }
        }

        [Fact]
        public void BI1_WithoutTheTechnicalUsersCertificateTheAibRefusesBeforeSending()
        {
            var bi1 = (IGIsossBI1)m_Context.CreateLocalInstance(typeof(IGIsossBI1));
            bi1.SetConfig(new WsConfiguration { WsUrl = m_Url });

            GException e = Assert.Throws<GIsossServerException>(() => bi1.ExecuteOnAib(CivilServant()));

            Assert.Equal(24400073, e.Code);
            Assert.Equal(24400273, Assert.IsType<GIsossServerException>(e.InnerException).Code);
            Assert.Null(bi1.BI1Odpoved);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }
    }
}
