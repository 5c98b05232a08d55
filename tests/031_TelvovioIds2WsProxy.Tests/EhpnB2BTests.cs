using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using Telvovio.Aib.Server;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ids2.WsProxy.ehpnb2b;
using Ukonceni = Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO;
using Vrat = Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// eNeschopenka (eHPN B2B) on the AIB: the services ehpnb2b/GIkreDpnInfoOUkonceniDpnSO and GIkreDpnVratPodaniSO,
    /// called in process as the ASMX host runs them, hand the message to Telvovio.Ehpn.Client, whose server object
    /// (013's GIkreDpn*SO on GEhpnServer) sends it under the technical user's certificate of the client's OVM to the
    /// eHPN stand-in (stubs/EhpnStandIn) on 127.0.0.1.
    /// </summary>
    [Collection("AIB host settings")]
    public sealed class EhpnB2BTests : IDisposable
    {
        private sealed class Settings : IAibPlatformProvider
        {
            public XmlElement Section;
            public string Get(string key) => null;
            public bool ContainsKey(string key) => false;
            public XmlElement GetSection() => Section;
            public XElement GetXElement(string elementName) => XElement.Parse(Section.OuterXml);
            public XElement GetXElement(string elementName, IAibCallContext context) => GetXElement(elementName);
        }

        private sealed class SystemConfiguration : IGSystemConfiguration
        {
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
            public string GetSystemParameter(string name, string defaultValue) => Values.TryGetValue(name, out string v) ? v : defaultValue;
        }

        // the vault of the application server: the employer's certificate for MPSV (pam_mpsv_ei_cer)
        private sealed class Vault : IGSecuredVault
        {
            private sealed class Cert : ICertificateSecret
            {
                public X509Certificate2 Certificate { get; set; }
                public bool IsCertificateDateValid => true;
                public bool Exists => Certificate != null;
                public string Path => "pam_mpsv_ei_cer";
                public SecretScope Scope => SecretScope.Machine;
                public string VaultId => "test";
                public void Dispose() { }
            }
            public X509Certificate2 Certificate;
            public string Name => "test";
            public string Id => "test";
            public IPasswordSecret GetPasswordSecret(string path) => null;
            public ICertificateSecret GetCertificateSecret(string path) => new Cert { Certificate = path == "pam_mpsv_ei_cer" ? Certificate : null };
        }

        // the calling server logic: the connector's executor works in its database
        private class Volajici : GAppLogic
        {
            public Volajici(Telvovio.Support.Database.GDatabase db) : base(db) { }
            public T Server<T>() where T : GAppLogic, new() { return CreateServer<T>(); }
        }

        private const string Ovm = "00064581";
        private const string UkonceniNs = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1";
        private const string Certificate = "MIICCjCCAXOgAwIBAgIUXwQDD/7XJJ5WUtQyODaPadMAN9cwDQYJKoZIhvcNAQELBQAwFzEVMBMGA1UEAwwMZUhQTiBTTyB0ZXN0MB4XDTI2MTIxNTAxMzczOVoXDTQ2MTIxMDAxMzczOVowFzEVMBMGA1UEAwwMZUhQTiBTTyB0ZXN0MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQC8y87AbeBgDzUoN8KKQnBQfIQROhyfFw6QSKtZlXNb1YqpWF7BKTY2qQ8r0v3u2gnTrpleES8lXkM2hyj3Yw0QouRseF6VST65NJNnoJLYy12L2eeDfUutNU/g7w8jWUyF95stfIMcxrUBYuJ0N9x//mVfFHfBtT1SMRVNReg82QIDAQABo1MwUTAdBgNVHQ4EFgQUawMg6J6Q+tOewKqAHn/r96VT+G8wHwYDVR0jBBgwFoAUawMg6J6Q+tOewKqAHn/r96VT+G8wDwYDVR0TAQH/BAUwAwEB/zANBgkqhkiG9w0BAQsFAAOBgQBaay2gqpepWeEIVVikQCUCyyz3RbXMGrSRjkd5EuwTYorKuWbPSqlsH7Zkjeb/Yun6LGStoTR7ycjT5fl54fr2Ckl2MRMBVc5G27rSV9obsTGXAthSsyh1rjbeAzFvhCZW08NXwbD9Yg+zDxzdJ5ZWQ0cjtnkUOsa+72wW821T4Q==";
        private readonly Process m_Ehpn;
        private readonly List<string> m_Printed = new List<string>();
        private readonly System.Threading.CancellationTokenSource m_Shutdown = new System.Threading.CancellationTokenSource();
        private readonly X509Certificate2 m_Cert;
        // the AIB's certificate for the ADIS portal's filings, with its key (PKCS#12, CN=ADIS podani test)
        private const string AdisSigning = "MIIGCQIBAzCCBc8GCSqGSIb3DQEHAaCCBcAEggW8MIIFuDCCArcGCSqGSIb3DQEHBqCCAqgwggKkAgEAMIICnQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQYwDgQIDnWOx37Nh7YCAggAgIICcBKKOF4fkIpip45Imv/lrhi8sbG7vASb9Y7udiji7oj398EGEYttlh67XN7oFMNDjfwBylgl/Uk8z4II2gqGWNLKhHr9GlGPnNIk3qwO2h+GtX/3NcwKBVwAxqzb15iTtv2ZgIlUoGazR00CSMOKiE/fjsmpDpjwqgslp7VyTl9difYxgasgJKqwbUW9U1dkI09veoOh20ZsuWoGd1RIsZ5CraGoWCUEhcF+Kz7TNtYJALKxzdqI3Ofmr0suZMuPghxCI+2dLReUOtqBk12S4qqS+8KJ7r2hMYjNXMrKXBm9YEbsa6dNYALX7H9ZE76pvXYQNkOgP6xuSfeiHFHErjeiodxfZ0vv5Ry2GeFGXNWbASXONni9TYJmwewftaOZ2evM212Us+1kMK8qQ0R+I9DNx+KfeBhHlJ7sJ8iNEZjtaejwVEU20vzEuqtU+isEEcVHayz58axbK7KQ4yB0K9OIVvlr6RiPTuTAZ15ktZehZ5p7pdpmBO6/YdgoqtHBwi20fL50dbxNKog+zQ+whYV2bzywGl9c6RW4luOwZtqW968zs4DmdmuyVJKCCj64VPGSzkWFZH3HguwO+9+y6WhvZzF0qJOA+LNQPvBqjUeGmbuMppnoGMiqOXrRm4Au6bvlYbgPchIfeaOLrnvjA0M24s/SN9Qj5H+G4RuQEKeYDP1AWVdNpw/2JDzCKO+4ltc/S7N/ISiJLKmUWwHbx1y5t1e/hjwN0cbF+bvpn0CWI1j+vHUxEefC3yh0/2A+yWGazLwN98tC9TiVnCUXVPvC8BVKsW9StNKkCgkHhePehM2k6wmRokQiccv9B8KZPDCCAvkGCSqGSIb3DQEHAaCCAuoEggLmMIIC4jCCAt4GCyqGSIb3DQEMCgECoIICpjCCAqIwHAYKKoZIhvcNAQwBAzAOBAgTMK4bzn51ewICCAAEggKA1/JJr6z7EXd2GlqZE5VGsjxxHBow1ikCNmgLr4Tt/W8QgO8An82GzrQBa16reyZ5vjg/Twi05vRTjfljkOANaXMaVSGBTStr2NQm1oBdv7bs+AShTktv+jYCj+CS38Cv9tVavEe0yKfwxb9BSHoacf0d3s/MHTZ6hQQau7v8MUUNsb8LAhxysV7T2RW8I4avBERpz0r7031FgOkafK8CZUkKGu/JN018EGSIUK8oGSmN8a9vIZFQkMIKyhj3UlenzcpYEI3IBiwyrSG/9Q0BvuBuRsa/3S02cuRdNJ4EHJtBpbSEmHKK6F2yl10tG017FI6lqEiSnISDK4HFGKWE7fjb0Fy3p1gmYTcRUKqmWOD6tO6LBsx3CMnR3tnDTSaxD1Vb1WSpGgGQFRZgFfJ4sWMeiK2dJhO88r7SFuUwbEl9ZzTMv/nhC7lFjNA8fi7DdjUKJ4WLRKhWC1uvyCImlxxXjDz9KuDYbZ+enPIo3+EAdeG44PNZ0bws4blzcsa2wN1HkZBEWcU7RJYPup37u1qrpSn6TE6mQk6nhvBE7VMjd8zD6pEZwBqriTQ/2nAKCfPy+YLiaU09Z0pxVRS21BgPKVZZXb2KsIzXTQXl81+JeuTSRwWaLWL5XrAGn/WMXXAwGM+WJhJN0bhP2CbyDcrpyvZEpGiLMqFI0Cz7sGGMVELIS6d8uFt8arLHgx8oWzPi04oO7YLIBCcf5nFQXDrVuj5bRijl2W2JZQugwKczG89q/f6woCeeGZgKKZqcwRLNAtru1bG6Cvp8L8lIqF6m2yDYjdbTKimXfzpZ7wTCZwbji4wEleF9Dca/C5NAzngJ325ldG3xom5664pJCDElMCMGCSqGSIb3DQEJFTEWBBSUHhjMQClFlvE8zvCk16nc7EzTwDAxMCEwCQYFKw4DAhoFAAQUYK1GBmlJcag2gXrp6wBhH5aIlCgECD0Lu/brhShIAgIIAA==";
        private readonly X509Certificate2 m_AdisCert;
        private readonly string m_Url;

        public EhpnB2BTests()
        {
            int port = StandInProcess.FreePort();
            m_Ehpn = StandInProcess.Start("EhpnStandIn.exe", $"--port {port}", "eHPN on", m_Printed);

            // the technical user's certificate of the OVM (self-signed, CN=eHPN SO test), by whose thumbprint the
            // server finds it in the store
            m_Cert = new X509Certificate2(Convert.FromBase64String(Certificate));
            var my = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            my.Open(OpenFlags.ReadWrite);
            my.Add(m_Cert);
            // Mono's store keeps a certificate's private key in the key container named by the hex of its
            // (Mono.Security) hash
            var pkcs12 = new X509Certificate2(Convert.FromBase64String(AdisSigning), "", X509KeyStorageFlags.Exportable);
            m_AdisCert = new X509Certificate2(pkcs12.RawData);
            Type monoCert = Type.GetType("Mono.Security.X509.X509Certificate, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);
            byte[] hash = (byte[])monoCert.GetProperty("Hash").GetValue(Activator.CreateInstance(monoCert, m_AdisCert.RawData));
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider(new System.Security.Cryptography.CspParameters { KeyContainerName = BitConverter.ToString(hash).Replace("-", "") }))
            {
                rsa.ImportParameters(((System.Security.Cryptography.RSA)pkcs12.PrivateKey).ExportParameters(true));
                rsa.PersistKeyInCsp = true;
            }
            my.Add(m_AdisCert);
            my.Close();
            m_Url = "http://127.0.0.1:" + port + "/";
            var config = new XmlDocument();
            config.LoadXml("<aibSettings><authorization><EHPNB2B><allowedUser userName='URAD\\mzdy' /></EHPNB2B></authorization>" +
                "<EHPNB2B><ehpnb2bBaseUrl>http://127.0.0.1:" + port + "/</ehpnb2bBaseUrl>" +
                "<ehpnb2bLoginCert ovm='" + Ovm + "'>" + m_Cert.Thumbprint + "</ehpnb2bLoginCert>" +
                "<adisPortalSignCert>" + m_AdisCert.Thumbprint + "</adisPortalSignCert></EHPNB2B></aibSettings>");
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(new Settings { Section = config.DocumentElement });
            GComponentCatalog.ReplaceRegistration<System.Threading.CancellationTokenSource>(m_Shutdown);
            AibManagerNET48.IsRunning = true;
            GServiceCatalog.Register<AibManagerNET48>(AibManagerNET48.CreateAndStart());
            // as the AIB's start registers it (GStandaloneApplication)
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            AibManagerNET48.IsRunning = false;
            m_Shutdown.Cancel();
            GComponentCatalog.Unregister<IAibPlatformProvider>();
            if (!m_Ehpn.HasExited)
                m_Ehpn.Kill();
            m_Ehpn.Dispose();
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Remove(m_Cert);
            store.Remove(m_AdisCert);
            store.Close();
        }

        private static T Service<T>(T service, string method, string logonUserName) where T : IGConfigurable
        {
            service.Configure(new CallContext { Module = AibModules.EhpnB2B, SoapMethodName = method, HttpContextAdapter = new Caller { LogonUserName = logonUserName } });
            return service;
        }

        private static XmlElement Element(string name, string text)
        {
            XmlElement element = new XmlDocument().CreateElement(name, UkonceniNs);
            element.InnerText = text;
            return element;
        }

        private static Ukonceni.IkreDpnInfoOUkonceniDpnSOType Ukonceni(string ovm, params XmlElement[] data) => new Ukonceni.IkreDpnInfoOUkonceniDpnSOType
        {
            PozadavekHlavicka = new Ukonceni.IkreDpnPozadavekHlavickaType { KlientInfo = new Ukonceni.KlientInfoType { KlientId = ovm } },
            Any = data,
        };

        private string[] Printed()
        {
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                return m_Printed.ToArray();
        }

        [Fact]
        public void SickLeaveEnd_GoesToTheRegister_AndComesBackAmongTheSubmissionsOfTheBody()
        {
            Ukonceni.IkreDpnInfoOUkonceniDpnSOOdpovedType sent = Service(new GIkreDpnInfoOUkonceniDpnSO(), "IkreDpnInfoOUkonceniDpnSO", "URAD\\mzdy")
                .IkreDpnInfoOUkonceniDpnSO(Ukonceni(Ovm, Element("CisloRozhodnuti", "DPN-2026-0815"), Element("DatumUkonceni", "2026-12-14")));
            string podaniId = sent.Any.Single(e => e.LocalName == "PodaniId").InnerText;

            Vrat.IkreDpnVratPodaniSOOdpovedType read = Service(new GIkreDpnVratPodaniSO(), "IkreDpnVratPodaniSO", "URAD\\mzdy")
                .IkreDpnVratPodaniSO(new Vrat.IkreDpnVratPodaniSOType
                {
                    PozadavekHlavicka = new Vrat.IkreDpnPozadavekHlavickaType { KlientInfo = new Vrat.KlientInfoType { KlientId = Ovm } },
                });

            XmlElement podani = read.Any.Single(e => e.LocalName == "Podani");
            Assert.Equal(podaniId, podani["PodaniId", UkonceniNs].InnerText);
            Assert.Equal("DPN-2026-0815", podani["CisloRozhodnuti", UkonceniNs].InnerText);
            // each service at its own address of the register (the method name with "-v1")
            Assert.Equal(new[] { "/InfoOUkonceniDpnSO-v1 IkreDpnInfoOUkonceniDpnSO " + Ovm + " " + podaniId, "/IkreVratPodaniSO-v1 IkreDpnVratPodaniSO " + Ovm + " 1" }, Printed());
        }

        [Fact]
        public void OvmWithoutCertificate_NoticeWithoutDecision_AndCallerWithoutRights_AreRefused()
        {
            // no technical user's certificate for the OVM: the server refuses before anything is sent
            GException noCert = Assert.Throws<GException>(() => Service(new GIkreDpnInfoOUkonceniDpnSO(), "IkreDpnInfoOUkonceniDpnSO", "URAD\\mzdy")
                .IkreDpnInfoOUkonceniDpnSO(Ukonceni("99999999", Element("CisloRozhodnuti", "DPN-1"))));
            Assert.Equal(23790100, ((GException)noCert.InnerException).Code);
            Assert.Empty(Printed());

            // the register refuses a notice without the decision's number: its fault comes back
            GException fault = Assert.Throws<GException>(() => Service(new GIkreDpnInfoOUkonceniDpnSO(), "IkreDpnInfoOUkonceniDpnSO", "URAD\\mzdy")
                .IkreDpnInfoOUkonceniDpnSO(Ukonceni(Ovm, Element("DatumUkonceni", "2026-12-14"))));
            Exception inner = fault;
            while (inner.InnerException != null)
                inner = inner.InnerException;
            Assert.Contains("CisloRozhodnuti missing", inner.Message);

            // a caller the AIB does not allow: 401
            GException refused = Assert.Throws<GException>(() => Service(new GIkreDpnVratPodaniSO(), "IkreDpnVratPodaniSO", "URAD\\jiny")
                .IkreDpnVratPodaniSO(new Vrat.IkreDpnVratPodaniSOType()));
            Assert.Equal(401, Assert.IsType<HttpException>(refused.InnerException).GetHttpCode());
            Assert.Empty(Printed());
        }

        [Fact]
        public void AdisFiling_IsSignedOnTheAib_AndItsStateIsRead()
        {
            const string filing = "<Pisemnost nazevSW='GINIS'><DPHDP3 verzePis='01.02'><VetaD dokument='DP3' rok='2026' mesic='11'/></DPHDP3></Pisemnost>";
            XmlDocument odpoved = Service(new CsszVrep(), "ZavolejAdisPortalSubmit", "URAD\\mzdy")
                .ZavolejAdisPortalSubmit(m_Url + "adis/podani", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(filing)), true);
            XmlElement potvrzeni = (XmlElement)odpoved.SelectSingleNode("/Odpoved/Potvrzeni");
            string id = potvrzeni.GetAttribute("ID_Predani");

            XmlDocument stav = Service(new CsszVrep(), "ZavolejAdisPortalStavPodani", "URAD\\mzdy")
                .ZavolejAdisPortalStavPodani(m_Url + "adis/stav", "0#" + id + "#" + potvrzeni.GetAttribute("Heslo"));

            Assert.Equal("1", stav.SelectSingleNode("/Stav/stav_podapl").InnerText);
            // the portal read the filing itself out of the PKCS#7 the AIB signed
            Assert.Equal(new[] { "/adis/podani " + id + " Pisemnost", "/adis/stav " + id + " 1" }, Printed());
        }

        [Fact]
        public void AdisStateQuery_WithoutPassword_IsRefusedBeforeSending_AndAWrongOneGetsTheErrorProtocol()
        {
            GException refused = Assert.Throws<GException>(() => Service(new CsszVrep(), "ZavolejAdisPortalStavPodani", "URAD\\mzdy")
                .ZavolejAdisPortalStavPodani(m_Url + "adis/stav", "0#5001"));
            Exception inner = refused;
            while (inner.InnerException != null && !(inner is GException g && g.Code == 23790012))
                inner = inner.InnerException;
            Assert.Equal(23790012, ((GException)inner).Code);
            Assert.Empty(Printed());

            XmlDocument chyby = Service(new CsszVrep(), "ZavolejAdisPortalStavPodani", "URAD\\mzdy")
                .ZavolejAdisPortalStavPodani(m_Url + "adis/stav", "0#5001#spatne");
            Assert.Equal("Chyby", chyby.DocumentElement.Name);
        }

        [Fact]
        public void IncomeOfAnEmployee_GoesToMpsvSignedInAGovTalkMessage_AndWithoutApiKeyIsRefused()
        {
            var configuration = new SystemConfiguration();
            configuration.Values["pam_mpsv_ei_url"] = m_Url + "mpsv";
            GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(configuration);
            GComponentCatalog.ReplaceRegistration<IGSecuredVault>(new Vault { Certificate = m_AdisCert });
            try
            {
                using (var session = new Telvovio.ModuleTests.ModuleSession("core.sql"))
                {
                    System.Reflection.MethodInfo set = typeof(GConfiguration).GetMethod("SetDatabaseParameter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(string), typeof(string) }, null);
                    var exec = new Volajici(session.Db).Server<Telvovio.Ehpn.Server.GMpsvKonektorExec>();

                    // no API key of the employer: refused before anything is sent
                    GException refused = Assert.ThrowsAny<GException>(() => exec.PoslatPoskytnutiPrijmu("00064581", "mzdy@urad.cz", "<PoskytnutiPrijmu/>", "", "GINIS"));
                    Assert.Equal(23744013, ((GException)refused.InnerException).Code);
                    Assert.Empty(Printed());

                    set.Invoke(session.Context.GetConfiguration(), new object[] { "pam_mpsv_ei_key", "klic-mzdy" });
                    Telvovio.Ehpn.Interface.PoskytnutiPrijmuResponse answer = exec.PoslatPoskytnutiPrijmu("00064581", "mzdy@urad.cz",
                        "<PoskytnutiPrijmu><Zamestnanec rc='8001011234'><Prijem mesic='2026-11'>41250</Prijem></Zamestnanec></PoskytnutiPrijmu>", "", "GINIS");
                    Assert.Equal("OK", answer.status);
                    // the register verified the message's signature and read the employer and the data
                    Assert.Equal(new[] { "/mpsv/postIncome 00064581 PoskytnutiPrijmu" }, Printed());
                }
            }
            finally
            {
                GComponentCatalog.Unregister<IGSystemConfiguration>();
                GComponentCatalog.Unregister<IGSecuredVault>();
            }
        }
    }
}
