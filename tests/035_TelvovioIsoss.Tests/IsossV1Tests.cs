/*
 * Runs ISoSS v1 calls against a register process that is started for each test over HTTPS on a
 * free local port, and records the lines that process prints in m_Printed. The constructor also
 * sets a per-test call-context thread id, builds a server context with a pool and a log engine,
 * and registers the HTTP client factory; Dispose releases the pool, clears the thread id, stops
 * the process and disposes the certificates. The configuration is a RealProxy that answers only
 * GetDatabaseParameter, from a table. A call that reaches the register leaves one printed line,
 * and a refused or canned call leaves none.
 */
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
    /// &lt;WsUrl&gt;/BI7 under the technical user's certificate (KryptOtiskCertifTechUziv, from the store), and the answer
    /// is validated and read back. The register is stubs/IsossStandIn over TLS, which has that certificate enrolled.
    /// </summary>
    [Collection("Catalog")]   // both classes set the process's IGSystemConfiguration
    public sealed class IsossV1Tests : IDisposable
    {
        /// <summary>The database parameters of the configuration as a table (the other members are not called).</summary>
        private sealed class Parameters : RealProxy
        {
            /// <summary>
            /// Values by parameter name; a name missing here falls back to the default the caller
            /// passes as the second argument.
            /// </summary>
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            public Parameters() : base(typeof(IGConfiguration)) { }
            /// <summary>
            /// Every call on the IGConfiguration proxy arrives here: GetDatabaseParameter gets the
            /// table value or its default, and any other method gets null, with no out arguments.
            /// </summary>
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
        /// <summary>
        /// Each test reads the list only while locking it; an empty list means no request arrived.
        /// </summary>
        private readonly List<string> m_Printed = new List<string>();
        private readonly string m_Url;
        private readonly RegisterCertificates m_Certificates = new RegisterCertificates();

        public IsossV1Tests()
        {
            // The port is chosen first so the process and the URL built below use the same one.
            int port = StandInProcess.FreePort();
            m_Isoss = StandInProcess.Start("IsossStandIn.exe", m_Certificates.Arguments(port), "ISoSS on", m_Printed);
            m_Url = "https://127.0.0.1:" + port + "/isoss";
            // The only parameter given a value; every other lookup falls back to its caller's
            // default.
            m_Parameters.Values["gin_isoss_ready"] = "1";
            GCallContext.Internal_SetThreadId("isoss-" + Guid.NewGuid().ToString("N"));
            m_Context = new GServerContext();
            ((IGServerContext)m_Context).CreatePool(new GApplicationInfo());
            m_Context.SetObject(GApplicationCommon.LogEngineSerializationName, new GLogEngine());
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            // A GException from releasing the pool is swallowed, so the process and the
            // certificates are still cleaned up.
            try { ((IGServerContext)m_Context).ReleasePool(); } catch (GException) { }
            GCallContext.Internal_SetThreadId(null);
            // The process is killed only while it still runs, and it is disposed either way.
            if (!m_Isoss.HasExited)
                m_Isoss.Kill();
            m_Isoss.Dispose();
            m_Certificates.Dispose();
        }

        private GIsossBI7 BI7()
        {
            var bi7 = new GIsossBI7();
            // Only the server context and the configuration proxy are supplied; every other parent
            // slot stays null.
            bi7.SetParent(m_Context, null, null, null, null, (IGConfiguration)m_Parameters.GetTransparentProxy(), null, null, null);
            bi7.SetConfig(new WsConfiguration { WsUrl = m_Url, KryptOtiskCertifTechUziv = m_Certificates.Office.Thumbprint });
            // With VolatWS_NejdeOTest the call goes out to the web service, unlike Test_OK in
            // CannedOk, which uses a built-in reply.
            bi7.TestVysledek = VysledekVolaniTest.VolatWS_NejdeOTest;
            return bi7;
        }

        /// <summary>
        /// The batch carries one generation request; ovm is the sender, which the refusal test
        /// leaves empty.
        /// </summary>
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

            // An OvmInfoType without Zkratka fails the schema check on the request, so nothing is
            // posted: the response stays null and the register prints nothing.
            GException e = Assert.Throws<GIsossServerException>(() => bi7.Execute(Request(new OvmInfoType())));

            Assert.Equal(23790048, e.Code);
            var validation = Assert.IsType<GIsossServerException>(e.InnerException);
            Assert.Equal(23790006, validation.Code);                                      // ValidujXml
            Assert.IsType<System.Xml.Schema.XmlSchemaValidationException>(validation.InnerException);
            Assert.Null(bi7.BI7Odpoved);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }

        private static ZamestnanecZalozeniPozadavekType CivilServant() => new ZamestnanecZalozeniPozadavekType
        {
            ZpravaInfo = new InfoType { OvmInfo = new OvmInfoType { Zkratka = new IdentifikatorType { Value = "MV" } } },
            ZpravaData = new ZamestnanecZalozeniDavkaType(),
        };

        [Fact]
        public void BI1_TheActivatedServerSendsTheAibEnvelopeWithTheTechnicalUsersCertificateAndReadsTheStatus()
        {
            // as 031's BI1 web method gets it over the user process: IGIsossBI1's [ActivatedObject]; the technical user's
            // certificate is named by thumbprint and found in the store
            var bi1 = (IGIsossBI1)m_Context.CreateLocalInstance(typeof(IGIsossBI1));
            // The certificate is named only by its thumbprint; the next test leaves it out to show
            // the call refused before sending.
            bi1.SetConfig(new WsConfiguration { WsUrl = m_Url, KryptOtiskCertifTechUziv = m_Certificates.Office.Thumbprint });

            bi1.ExecuteOnAib(CivilServant());

            // CreateLocalInstance on the interface returns a GIsossBI1, which is checked after the
            // call.
            Assert.IsType<GIsossBI1>(bi1);
            Assert.Equal("MV", bi1.BI1Odpoved.ZpravaInfo.OvmInfo.Zkratka.Value);
            lock (m_Printed)
                Assert.Equal(new[] { "BI1 ZamestnanecZalozeniPozadavek 0000005001" }, m_Printed);
        }

        [Fact]
        public void BI1_WithoutTheTechnicalUsersCertificateTheAibRefusesBeforeSending()
        {
            var bi1 = (IGIsossBI1)m_Context.CreateLocalInstance(typeof(IGIsossBI1));
            // Without KryptOtiskCertifTechUziv, ExecuteOnAib throws before anything reaches the
            // register, and BI1Odpoved stays null.
            bi1.SetConfig(new WsConfiguration { WsUrl = m_Url });

            GException e = Assert.Throws<GIsossServerException>(() => bi1.ExecuteOnAib(CivilServant()));

            Assert.Equal(24400073, e.Code);
            Assert.Equal(24400273, Assert.IsType<GIsossServerException>(e.InnerException).Code);
            Assert.Null(bi1.BI1Odpoved);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }

        /// <summary>
        /// Sets up like BI7 but with Test_OK, so Execute reads a built-in correct reply instead of
        /// posting, and no certificate thumbprint is configured.
        /// </summary>
        private T CannedOk<T>(T bi) where T : GIsossServer
        {
            bi.SetParent(m_Context, null, null, null, null, (IGConfiguration)m_Parameters.GetTransparentProxy(), null, null, null);
            bi.SetConfig(new WsConfiguration { WsUrl = m_Url });
            bi.TestVysledek = VysledekVolaniTest.Test_OK;
            return bi;
        }

        private static InfoType Mv() => new InfoType { OvmInfo = new OvmInfoType { Zkratka = new IdentifikatorType { Value = "MV" } } };

        [Fact]
        public void TheCannedCorrectReplyOfTheTestModeIsReadAsTheStatusOfItsOwnMethod()
        {
            // Each object must read the canned reply of its own method into its own response
            // property, so a mix-up between BI9, BI11 and BI13 would fail one of these checks.
            GIsossBI9 bi9 = CannedOk(new GIsossBI9());
            bi9.Execute(new ZamestnanecPomerPracovniZalozeniPozadavekType { ZpravaInfo = Mv(), ZpravaData = new ZamestnanecPomerPracovniZalozeniDavkaType() });
            Assert.Equal("MV", bi9.BI9Odpoved.ZpravaInfo.OvmInfo.Zkratka.Value);

            GIsossBI11 bi11 = CannedOk(new GIsossBI11());
            bi11.Execute(new ZamestnanecPomerPracovniZmenaPozadavekType { ZpravaInfo = Mv(), ZpravaData = new ZamestnanecPomerPracovniZmenaDavkaType() });
            Assert.Equal("MV", bi11.BI11Odpoved.ZpravaInfo.OvmInfo.Zkratka.Value);

            GIsossBI13 bi13 = CannedOk(new GIsossBI13());
            bi13.Execute(new ZamestnanecPomerPracovniZruseniPozadavekType { ZpravaInfo = Mv(), ZpravaData = new ZamestnanecPomerSluzebniZruseniDavkaType() });
            Assert.Equal("MV", bi13.BI13Odpoved.ZpravaInfo.OvmInfo.Zkratka.Value);
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }
    }
}
