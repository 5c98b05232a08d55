/*
 * Runs the eHPN B2B, ADIS, ZP, VREP and MPSV gateway paths in process against a separately started
 * EhpnStandIn.exe that prints one line for each request it handles. The constructor picks two
 * ports, writes the VREP gateway's PFX and certificate to a temp folder, and starts the process.
 * It then puts the login and ADIS certificates into the CurrentUser My store, with the ADIS key in
 * a Mono key container, registers HostSettings with an EHPNB2B section pointing at the process,
 * and starts AibManagerNET48. Each test configures a fresh service object per call through Service
 * and compares the process's printed lines, read by Printed, with what it expects. Dispose stops
 * the manager and the process and removes the certificates and the folder.
 */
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
        /// <summary>
        /// GetSystemParameter returns the stored value or the caller's default when the name is
        /// absent. Only the MPSV test fills it, with pam_mpsv_ei_url.
        /// </summary>
        private sealed class SystemConfiguration : IGSystemConfiguration
        {
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
            public string GetSystemParameter(string name, string defaultValue) => Values.TryGetValue(name, out string v) ? v : defaultValue;
        }

        // the vault of the application server: the employer's certificate for MPSV (pam_mpsv_ei_cer)
        private sealed class Vault : IGSecuredVault
        {
            /// <summary>
            /// Exists follows whether a certificate was set. IsCertificateDateValid is fixed at
            /// true, so validity dates never reject the certificate here.
            /// </summary>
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
            /// <summary>
            /// Only the path pam_mpsv_ei_cer gets the vault's certificate. Any other path still
            /// gets a Cert object, never null, whose Exists is false.
            /// </summary>
            public ICertificateSecret GetCertificateSecret(string path) => new Cert { Certificate = path == "pam_mpsv_ei_cer" ? Certificate : null };
        }

        // the calling server logic: the connector's executor works in its database
        private class Volajici : GAppLogic
        {
            public Volajici(Telvovio.Support.Database.GDatabase db) : base(db) { }
            /// <summary>
            /// This exposes the protected CreateServer, so the test can obtain a server logic
            /// object working in the session's database.
            /// </summary>
            public T Server<T>() where T : GAppLogic, new() { return CreateServer<T>(); }
        }

        /// <summary>
        /// This is the client id sent as KlientId and also the ovm attribute of ehpnb2bLoginCert. A
        /// request under any other id, such as 99999999, finds no login certificate.
        /// </summary>
        private const string Ovm = "00064581";
        /// <summary>
        /// Request elements are created in this namespace, and the answer's Podani children are
        /// looked up in it.
        /// </summary>
        private const string UkonceniNs = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1";
        private const string Certificate = "MIICCjCCAXOgAwIBAgIUXwQDD/7XJJ5WUtQyODaPadMAN9cwDQYJKoZIhvcNAQELBQAwFzEVMBMGA1UEAwwMZUhQTiBTTyB0ZXN0MB4XDTI2MTIxNTAxMzczOVoXDTQ2MTIxMDAxMzczOVowFzEVMBMGA1UEAwwMZUhQTiBTTyB0ZXN0MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQC8y87AbeBgDzUoN8KKQnBQfIQROhyfFw6QSKtZlXNb1YqpWF7BKTY2qQ8r0v3u2gnTrpleES8lXkM2hyj3Yw0QouRseF6VST65NJNnoJLYy12L2eeDfUutNU/g7w8jWUyF95stfIMcxrUBYuJ0N9x//mVfFHfBtT1SMRVNReg82QIDAQABo1MwUTAdBgNVHQ4EFgQUawMg6J6Q+tOewKqAHn/r96VT+G8wHwYDVR0jBBgwFoAUawMg6J6Q+tOewKqAHn/r96VT+G8wDwYDVR0TAQH/BAUwAwEB/zANBgkqhkiG9w0BAQsFAAOBgQBaay2gqpepWeEIVVikQCUCyyz3RbXMGrSRjkd5EuwTYorKuWbPSqlsH7Zkjeb/Yun6LGStoTR7ycjT5fl54fr2Ckl2MRMBVc5G27rSV9obsTGXAthSsyh1rjbeAzFvhCZW08NXwbD9Yg+zDxzdJ5ZWQ0cjtnkUOsa+72wW821T4Q==";
        /// <summary>
        /// The process is started in the constructor and killed in Dispose if it is still running.
        /// </summary>
        private readonly Process m_Ehpn;
        /// <summary>
        /// StandInProcess.Start receives this list and fills it with the process's output lines.
        /// Printed reads it under a lock.
        /// </summary>
        private readonly List<string> m_Printed = new List<string>();
        /// <summary>
        /// The token source is registered in the component catalog next to the manager. Dispose
        /// cancels it after clearing AibManagerNET48.IsRunning.
        /// </summary>
        private readonly System.Threading.CancellationTokenSource m_Shutdown = new System.Threading.CancellationTokenSource();
        private readonly X509Certificate2 m_Cert;
        // the AIB's certificate for the ADIS portal's filings, with its key (PKCS#12, CN=ADIS podani test)
        private const string AdisSigning = "MIIGCQIBAzCCBc8GCSqGSIb3DQEHAaCCBcAEggW8MIIFuDCCArcGCSqGSIb3DQEHBqCCAqgwggKkAgEAMIICnQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQYwDgQIDnWOx37Nh7YCAggAgIICcBKKOF4fkIpip45Imv/lrhi8sbG7vASb9Y7udiji7oj398EGEYttlh67XN7oFMNDjfwBylgl/Uk8z4II2gqGWNLKhHr9GlGPnNIk3qwO2h+GtX/3NcwKBVwAxqzb15iTtv2ZgIlUoGazR00CSMOKiE/fjsmpDpjwqgslp7VyTl9difYxgasgJKqwbUW9U1dkI09veoOh20ZsuWoGd1RIsZ5CraGoWCUEhcF+Kz7TNtYJALKxzdqI3Ofmr0suZMuPghxCI+2dLReUOtqBk12S4qqS+8KJ7r2hMYjNXMrKXBm9YEbsa6dNYALX7H9ZE76pvXYQNkOgP6xuSfeiHFHErjeiodxfZ0vv5Ry2GeFGXNWbASXONni9TYJmwewftaOZ2evM212Us+1kMK8qQ0R+I9DNx+KfeBhHlJ7sJ8iNEZjtaejwVEU20vzEuqtU+isEEcVHayz58axbK7KQ4yB0K9OIVvlr6RiPTuTAZ15ktZehZ5p7pdpmBO6/YdgoqtHBwi20fL50dbxNKog+zQ+whYV2bzywGl9c6RW4luOwZtqW968zs4DmdmuyVJKCCj64VPGSzkWFZH3HguwO+9+y6WhvZzF0qJOA+LNQPvBqjUeGmbuMppnoGMiqOXrRm4Au6bvlYbgPchIfeaOLrnvjA0M24s/SN9Qj5H+G4RuQEKeYDP1AWVdNpw/2JDzCKO+4ltc/S7N/ISiJLKmUWwHbx1y5t1e/hjwN0cbF+bvpn0CWI1j+vHUxEefC3yh0/2A+yWGazLwN98tC9TiVnCUXVPvC8BVKsW9StNKkCgkHhePehM2k6wmRokQiccv9B8KZPDCCAvkGCSqGSIb3DQEHAaCCAuoEggLmMIIC4jCCAt4GCyqGSIb3DQEMCgECoIICpjCCAqIwHAYKKoZIhvcNAQwBAzAOBAgTMK4bzn51ewICCAAEggKA1/JJr6z7EXd2GlqZE5VGsjxxHBow1ikCNmgLr4Tt/W8QgO8An82GzrQBa16reyZ5vjg/Twi05vRTjfljkOANaXMaVSGBTStr2NQm1oBdv7bs+AShTktv+jYCj+CS38Cv9tVavEe0yKfwxb9BSHoacf0d3s/MHTZ6hQQau7v8MUUNsb8LAhxysV7T2RW8I4avBERpz0r7031FgOkafK8CZUkKGu/JN018EGSIUK8oGSmN8a9vIZFQkMIKyhj3UlenzcpYEI3IBiwyrSG/9Q0BvuBuRsa/3S02cuRdNJ4EHJtBpbSEmHKK6F2yl10tG017FI6lqEiSnISDK4HFGKWE7fjb0Fy3p1gmYTcRUKqmWOD6tO6LBsx3CMnR3tnDTSaxD1Vb1WSpGgGQFRZgFfJ4sWMeiK2dJhO88r7SFuUwbEl9ZzTMv/nhC7lFjNA8fi7DdjUKJ4WLRKhWC1uvyCImlxxXjDz9KuDYbZ+enPIo3+EAdeG44PNZ0bws4blzcsa2wN1HkZBEWcU7RJYPup37u1qrpSn6TE6mQk6nhvBE7VMjd8zD6pEZwBqriTQ/2nAKCfPy+YLiaU09Z0pxVRS21BgPKVZZXb2KsIzXTQXl81+JeuTSRwWaLWL5XrAGn/WMXXAwGM+WJhJN0bhP2CbyDcrpyvZEpGiLMqFI0Cz7sGGMVELIS6d8uFt8arLHgx8oWzPi04oO7YLIBCcf5nFQXDrVuj5bRijl2W2JZQugwKczG89q/f6woCeeGZgKKZqcwRLNAtru1bG6Cvp8L8lIqF6m2yDYjdbTKimXfzpZ7wTCZwbji4wEleF9Dca/C5NAzngJ325ldG3xom5664pJCDElMCMGCSqGSIb3DQEJFTEWBBSUHhjMQClFlvE8zvCk16nc7EzTwDAxMCEwCQYFKw4DAhoFAAQUYK1GBmlJcag2gXrp6wBhH5aIlCgECD0Lu/brhShIAgIIAA==";
        /// <summary>
        /// This holds the certificate alone, rebuilt from the PKCS#12's raw data. Its private key
        /// is placed in the Mono key container that the constructor derives from the certificate's
        /// hash.
        /// </summary>
        private readonly X509Certificate2 m_AdisCert;
        /// <summary>
        /// This is the base HTTP address of the process. The ADIS, ZP and MPSV tests append
        /// adis/podani, adis/stav, zp/podani or mpsv to it.
        /// </summary>
        private readonly string m_Url;
        // the VREP gateway's TLS and encryption certificate with its key (PKCS#12, CN=127.0.0.1)
        private const string VrepGateway = "MIIJaQIBAzCCCS8GCSqGSIb3DQEHAaCCCSAEggkcMIIJGDCCA88GCSqGSIb3DQEHBqCCA8AwggO8AgEAMIIDtQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMwDgQIec3a1r5FezMCAggAgIIDiDe9krtoDq7x/VwAisnd+x8QiuPn8glPB6VxQXZ7SUVfAZZQVncTYQ4WBRxLDMcMnej4H0AmJnNojrV2yuSTuhcPuTrG+VBGoP+hysqp770jY1JwgFyUWHwMgK7AXcKL/QqOp4HPiKiZG2PZaa/mWHwpRyCe7C5WujZ+eZCsNku231owPIIJP2OVlJ92Hn68Of0cH3mOHKbI1bJia6d0y8dFFqHGHyocQYpImsUmkvenIx07fyBqhwvrEWuXoDY23FB2ebXJj6f6P4ucl1uho7f2qMlfC+X7WeXQrVVOzLN2354SpRNZ9HBlVptyC5iwIjsfP0tSYAswCit/QaTw45Dvi/gnXR7goflw72QznPfU+6RcPu+CbJ65r3pip/j92ev1laadwNHqtunlluPj+P/jFJoRMmKS6FLWa1r3PRiuqSjpKaIgl6MgUed70MV/RAUCUyDP/cHovAZHGBOEOfnbi42S+64mEKZ6Bc/A/syY++evDytV0qdX35d1dx17eh9x3ecy4n7QIMYlMcXqFy1rwANa+j3WiY4nmTAOW8hI+5V0XwNYuNDF8s1rfxi6gMZdmRDNLsFz86j8jMp/PzQH+BHTSIhW8dDZRmJzuotO5/GsicWtXxn4mUkywkENZpaUR1g8hu5Y8bzjWdFs9VwDDVHaIYWIoDq+x2KtL5Bi8UaJ5QgRHToVcnT8Xw4yo0Tz7GI6XFBJoegNZhIWdUOHa01cUOlewLAU+4wKJUNam37AsUqVvKYpTaBZnDuMSw/kNsyWYYx5+L9HadwQgeZYgRPG7qj3Z15vCpO4MPi2T43svlZxfK0mjWawh8k2aL+AaaimsH0fdAeGA46lia/mR7IKekgpKtChjCBwcwuEcF0xz0sibgYNLAQ+OiUrogQJma7Oe/cKph4ZdXwjoLyx5szcgmE3DKL3w4aEutVKYa3P/SzKj/E0MUPo9bQcM5r2jSwXhcY0Ahj7cd7PMSxLki+/81TYlyWvFyk/rwGWNvGPSmG3QaF5Sp5IrvNpBG32vkCxN8GK3umu0kHkwrBB+9tU1VrA6b+HCIOKM76dS65/JTsPwOHKQhngycvGD/apDkOr3AsJkwHe8ncPCligHWAtiEAFZOAnVMOWyJ75d0T8MtRdQWPpx8EBtwTyURoHaY2mY18dkyfN1s1W9EQxr0AHyczKCwUOlMaYeWrD3lZGYrO/vj8wggVBBgkqhkiG9w0BBwGgggUyBIIFLjCCBSowggUmBgsqhkiG9w0BDAoBAqCCBO4wggTqMBwGCiqGSIb3DQEMAQMwDgQIzJ293TarRKICAggABIIEyCXVy2yfEHk15nvyRHnTmUn3RHCziBcEp6HRaNOfcq8M8SrVIue1EKbdBwcpevFys/68xXJ5y4FZYtgjqMmKwIvistnjnMjGG222vsPM6ozUxr+tpTGrlUdFIwjU6hpn1zg+Cmxf4p+C2GS95K8OUuPjbIPjiokL1DreNd5nZiMfOPzV0Kem0qGfdd73xVAcQHl494jlFlM0w3ueSBCvhql+3oUMg2zm5thoOiir8XeX/O6iZLE+j7AVXRqMAKU7W9NxDbz/yMYQpKahOop47cld8RTLPEtJIFarXwK90AfHmyvQjgAZ8TNnk9aubEMlSpDQYoGzZimNi9GCnI1BCeRtv8tLabLC7lhQwPwAUiJD74o2AOOrYmqtIDg3u9c0xvwwalM4+aEbnXbnK0mGIOd8s7y905fXV4sH3n/5bBoeiD766kmI+m4q1PCoZzmz5WjS4FW3m0F1nlTjWSwr+i7qvBYwe9IFRoP3NTymOg8TfDoznpU4Gg5VNiW3+TnEWAkSj66Am8zHuq73qW1yUOiMPE/SBQQQfuu2YrzqhDTNs3hJ1Pjx/F8IHXSvCf8TzaELd623QJpz1IlZn6RYWaScO0L/W94ih40hrnk7u35ZMITSbcTXC8rHjJuHqDK6JAdEmu5bDzfxvLUmennwuCtSVvp3wOM87ZmMBaCk6EKJzGh+F4GFjQMnCecQLGiG9jev+Rnszt5io0UJ6hugqOA2I216FuSL60b/F0iK0fazsxx1U6CgwoOeYo0dSfreOj9hGfBV8FXlQ9hVXW/RBn/PMt6KOnLFxwge9WfTeLGxDcZq//9hQxkEziqHe/3eZKb5GK2iRGOYyi1owqV50KrSLcR1LbBuuSFc1S6WY/OeVfeHhsrEl/jS6CfcPY6SoZ9POA7A045u6DVDbus2sEQEXS6AF34g7ZhUy8gDOD6knb7yTbc+8SJUyQaiTq28NC4xCC3Mj/oUxQg3sXL0I8+Rho/n2xt7qabApIKGWNc3Q5y7R1hWbyNdCPKGnsXWJLDszpzzW63LuH1FLIpww94MaQBouq28xRzNbe5vMLX1Xtluuizyb49WO6eVi95SxfYigM4ArPnSmZTDUwDFT8/OnuWJ4R/iU+hb1De6PA7sf7UY9m6UcIklLiZPCG04gLSQgX6nF/yBvrm2T29oS4t2z0mCKrnoGj+kQzigPU5JqPBMxgz9N7CF5blEXgdEl2xsNXnJtrrLqWKREwyhx2srVxsEnuMgZ9mfrh2Syujqr8LxahLJiLsOZTW+fVAdi+uRTNV4b3OxpqYCLpmkL2E7kNFCThxbkUuvM6OrXQ8m68OdsXL+QgZ40gWS4lAWth0HN1Uhnubdjrko9LZQGrMUTHeU88hs4PKgTTiWT+DX25lz6We1wk324NH9k17I5UTwSmiy+GulXYRWEj3XMeLrstSzVS6EcXPGts2eSM2+4FKhddHKhGmlk1TCBSviZMBdZWWv5rndVuXAvuObXCk8wHgR0rHyGPke7spHYnZIPlSsPxrtwVw54n31S0sKMp9uxYnvdkzadL2TwOIhpyw9s9JP8l1Pd2pdUYaHxml27i2eWGW4jcO/nF4dmkEgBHcuytexoOCJ2g5SrqUhdk3tuIW+WUr59jElMCMGCSqGSIb3DQEJFTEWBBR69lviQ1t3Coozj9YS9mQLU3o5TDAxMCEwCQYFKw4DAhoFAAQUjk8aBdwVQJ4h9U5bzYHstXSec2gECCnhomJSqFvxAgIIAA==";
        /// <summary>
        /// The gateway certificate is loaded from the PFX with an empty password. Its raw data is
        /// written out as gateway.cer, and its thumbprint is what the TLS trust callback in the
        /// DZDPN test accepts.
        /// </summary>
        private readonly X509Certificate2 m_VrepCert = new X509Certificate2(Convert.FromBase64String(VrepGateway), "");
        /// <summary>
        /// A per-instance temp folder holds gateway.pfx, gateway.cer and later aib.pem. Dispose
        /// deletes it recursively.
        /// </summary>
        private readonly string m_VrepDir = Path.Combine(Path.GetTempPath(), "vrep-" + Guid.NewGuid().ToString("N"));

        public EhpnB2BTests()
        {
            int port = StandInProcess.FreePort();
            // FreePort can give the same number twice when nothing has bound it yet, so a second
            // port is drawn until it differs. The process then listens on both.
            int vrepPort = StandInProcess.FreePort();
            while (vrepPort == port)
                vrepPort = StandInProcess.FreePort();
            // The files have to exist before the process starts, because the PFX path is passed on
            // its command line. gateway.cer's path also goes into csszVrepEncCertSubmit.
            Directory.CreateDirectory(m_VrepDir);
            File.WriteAllBytes(Path.Combine(m_VrepDir, "gateway.pfx"), Convert.FromBase64String(VrepGateway));
            File.WriteAllBytes(Path.Combine(m_VrepDir, "gateway.cer"), m_VrepCert.RawData);
            // The MPSV API key given here, klic-mzdy, is the one the MPSV test sets last and
            // expects to be accepted; any other key is rejected.
            m_Ehpn = StandInProcess.Start("EhpnStandIn.exe", $"--port {port} --vrep-port {vrepPort} --vrep-pfx \"{Path.Combine(m_VrepDir, "gateway.pfx")}\" --mpsv-key klic-mzdy", "eHPN on", m_Printed);

            // the technical user's certificate of the OVM (self-signed, CN=eHPN SO test), by whose thumbprint the
            // server finds it in the store
            m_Cert = new X509Certificate2(Convert.FromBase64String(Certificate));
            // The store's ReadWrite handle stays open until the ADIS certificate has been added as
            // well.
            var my = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            my.Open(OpenFlags.ReadWrite);
            my.Add(m_Cert);
            // Mono's store keeps a certificate's private key in the key container named by the hex of its
            // (Mono.Security) hash
            var pkcs12 = new X509Certificate2(Convert.FromBase64String(AdisSigning), "", X509KeyStorageFlags.Exportable);
            m_AdisCert = new X509Certificate2(pkcs12.RawData);
            // The Mono.Security type is found by reflection, and the true argument makes a missing
            // type throw instead of returning null.
            Type monoCert = Type.GetType("Mono.Security.X509.X509Certificate, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);
            // The hash bytes become the container name as hex without dashes: bytes 0A 1B give
            // "0A1B".
            byte[] hash = (byte[])monoCert.GetProperty("Hash").GetValue(Activator.CreateInstance(monoCert, m_AdisCert.RawData));
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider(new System.Security.Cryptography.CspParameters { KeyContainerName = BitConverter.ToString(hash).Replace("-", "") }))
            {
                rsa.ImportParameters(((System.Security.Cryptography.RSA)pkcs12.PrivateKey).ExportParameters(true));
                // PersistKeyInCsp keeps the imported key in the named container after the RSA
                // object is disposed at the end of the using block.
                rsa.PersistKeyInCsp = true;
            }
            // The certificate goes into the store after its key has been persisted, so the store
            // can pair the two when the certificate is looked up.
            my.Add(m_AdisCert);
            my.Close();
            m_Url = "http://127.0.0.1:" + port + "/";
            var config = new XmlDocument();
            // Only URAD\mzdy may call EHPNB2B methods. The ADIS, ZP and VREP signing certificates
            // and the VREP encryption certificate all name the AIB certificate's thumbprint. The
            // VREP URL is HTTPS on the second port, and the submit encryption certificate is the
            // gateway.cer file.
            config.LoadXml("<aibSettings><authorization><EHPNB2B><allowedUser userName='URAD\\mzdy' /></EHPNB2B></authorization>" +
                "<EHPNB2B><ehpnb2bBaseUrl>http://127.0.0.1:" + port + "/</ehpnb2bBaseUrl>" +
                "<ehpnb2bLoginCert ovm='" + Ovm + "'>" + m_Cert.Thumbprint + "</ehpnb2bLoginCert>" +
                "<adisPortalSignCert>" + m_AdisCert.Thumbprint + "</adisPortalSignCert><zpPortalSignCert>" + m_AdisCert.Thumbprint + "</zpPortalSignCert>" +
                "<csszVrepUrl>https://127.0.0.1:" + vrepPort + "/vrep</csszVrepUrl><csszVrepSignCert>" + m_AdisCert.Thumbprint + "</csszVrepSignCert>" +
                "<csszVrepEncCert>" + m_AdisCert.Thumbprint + "</csszVrepEncCert><csszVrepEncCertSubmit>" + Path.Combine(m_VrepDir, "gateway.cer") +
                "</csszVrepEncCertSubmit></EHPNB2B></aibSettings>");
            // This registration has no appSettings values, only the aibSettings section.
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(new HostSettings { Section = config.DocumentElement });
            GComponentCatalog.ReplaceRegistration<System.Threading.CancellationTokenSource>(m_Shutdown);
            // IsRunning is set before CreateAndStart, and Dispose clears it again before
            // cancelling the shutdown token.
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
            // Kill is only attempted while the process is still running; Dispose runs either way.
            if (!m_Ehpn.HasExited)
                m_Ehpn.Kill();
            m_Ehpn.Dispose();
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            // Both certificates added to My in the constructor are removed, so the store is left
            // as it was before the class ran.
            store.Remove(m_Cert);
            store.Remove(m_AdisCert);
            store.Close();
            Directory.Delete(m_VrepDir, true);
            // Mono's WCF opens the gateway's client channel (the TransactionChannelFactory of its binding) in a transaction
            // scope that it leaves open on the calling thread; a SQLite connection that a later class opens on this thread
            // would enlist in it and fail its own BEGIN
            System.Transactions.Transaction.Current = null;
        }

        private static T Service<T>(T service, string method, string logonUserName) where T : IGConfigurable
        {
            // The SOAP method name is bound per call, so every call in a test gets its own
            // CallContext, and with it a new RequestID. The instance is returned for chaining.
            service.Configure(new CallContext { Module = AibModules.EhpnB2B, SoapMethodName = method, HttpContextAdapter = new Caller { LogonUserName = logonUserName } });
            return service;
        }

        private static XmlElement Element(string name, string text)
        {
            // Each element gets its own new XmlDocument and is created in UkonceniNs.
            XmlElement element = new XmlDocument().CreateElement(name, UkonceniNs);
            element.InnerText = text;
            return element;
        }

        /// <summary>
        /// The header carries the OVM as KlientId, and the given elements go into Any unchanged.
        /// </summary>
        private static Ukonceni.IkreDpnInfoOUkonceniDpnSOType Ukonceni(string ovm, params XmlElement[] data) => new Ukonceni.IkreDpnInfoOUkonceniDpnSOType
        {
            PozadavekHlavicka = new Ukonceni.IkreDpnPozadavekHlavickaType { KlientInfo = new Ukonceni.KlientInfoType { KlientId = ovm } },
            Any = data,
        };

        private string[] Printed()
        {
            // The pause gives the process's output time to arrive before the copy is taken. The
            // assertions that nothing was printed rely on it.
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                return m_Printed.ToArray();
        }

        [Fact]
        public void SickLeaveEnd_GoesToTheRegister_AndComesBackAmongTheSubmissionsOfTheBody()
        {
            Ukonceni.IkreDpnInfoOUkonceniDpnSOOdpovedType sent = Service(new GIkreDpnInfoOUkonceniDpnSO(), "IkreDpnInfoOUkonceniDpnSO", "URAD\\mzdy")
                .IkreDpnInfoOUkonceniDpnSO(Ukonceni(Ovm, Element("CisloRozhodnuti", "DPN-2026-0815"), Element("DatumUkonceni", "2026-12-14")));
            // The register's answer carries exactly one PodaniId, and Single throws if there is
            // none or more than one.
            string podaniId = sent.Any.Single(e => e.LocalName == "PodaniId").InnerText;

            Vrat.IkreDpnVratPodaniSOOdpovedType read = Service(new GIkreDpnVratPodaniSO(), "IkreDpnVratPodaniSO", "URAD\\mzdy")
                .IkreDpnVratPodaniSO(new Vrat.IkreDpnVratPodaniSOType
                {
                    PozadavekHlavicka = new Vrat.IkreDpnPozadavekHlavickaType { KlientInfo = new Vrat.KlientInfoType { KlientId = Ovm } },
                });

            // Reading the submissions back returns the earlier notice as a single Podani, whose
            // PodaniId and CisloRozhodnuti must match what was sent.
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
            // The server's refusal is wrapped, so its code is read from the first inner exception.
            Assert.Equal(23790100, ((GException)noCert.InnerException).Code);
            Assert.Empty(Printed());

            // the register refuses a notice without the decision's number: its fault comes back
            GException fault = Assert.Throws<GException>(() => Service(new GIkreDpnInfoOUkonceniDpnSO(), "IkreDpnInfoOUkonceniDpnSO", "URAD\\mzdy")
                .IkreDpnInfoOUkonceniDpnSO(Ukonceni(Ovm, Element("DatumUkonceni", "2026-12-14"))));
            // The register's fault text sits at the bottom of a chain of wrappers, so the loop
            // walks down to the innermost exception.
            Exception inner = fault;
            while (inner.InnerException != null)
                inner = inner.InnerException;
            Assert.Contains("CisloRozhodnuti missing", inner.Message);

            // a caller the AIB does not allow: 401
            GException refused = Assert.Throws<GException>(() => Service(new GIkreDpnVratPodaniSO(), "IkreDpnVratPodaniSO", "URAD\\jiny")
                .IkreDpnVratPodaniSO(new Vrat.IkreDpnVratPodaniSOType()));
            // URAD\jiny is not in the EHPNB2B allowedUser list, so the host refuses the call with
            // an HttpException carrying 401, wrapped in a GException.
            Assert.Equal(401, Assert.IsType<HttpException>(refused.InnerException).GetHttpCode());
            // Neither the refused calls nor the register's fault for the notice left a printed
            // line.
            Assert.Empty(Printed());
        }

        [Fact]
        public void AdisFiling_IsSignedOnTheAib_AndItsStateIsRead()
        {
            const string filing = "<Pisemnost nazevSW='GINIS'><DPHDP3 verzePis='01.02'><VetaD dokument='DP3' rok='2026' mesic='11'/></DPHDP3></Pisemnost>";
            // The filing is sent as Base64 of its UTF-8 bytes. The boolean is true here, while the
            // ZP test shows that false leaves a batch unsigned.
            XmlDocument odpoved = Service(new CsszVrep(), "ZavolejAdisPortalSubmit", "URAD\\mzdy")
                .ZavolejAdisPortalSubmit(m_Url + "adis/podani", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(filing)), true);
            XmlElement potvrzeni = (XmlElement)odpoved.SelectSingleNode("/Odpoved/Potvrzeni");
            // The confirmation's ID_Predani and Heslo are the two values the state query needs.
            string id = potvrzeni.GetAttribute("ID_Predani");

            // The state query's argument joins fields with '#', ending in the filing id and then
            // the password, as in "0#5001#spatne".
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
            // The loop stops at the first GException carrying the expected code, or at the
            // innermost exception. If it ends anywhere else, the cast below throws.
            while (inner.InnerException != null && !(inner is GException g && g.Code == 23790012))
                inner = inner.InnerException;
            Assert.Equal(23790012, ((GException)inner).Code);
            Assert.Empty(Printed());

            // A wrong password is not an exception: the portal's error document comes back, with
            // Chyby as its root.
            XmlDocument chyby = Service(new CsszVrep(), "ZavolejAdisPortalStavPodani", "URAD\\mzdy")
                .ZavolejAdisPortalStavPodani(m_Url + "adis/stav", "0#5001#spatne");
            Assert.Equal("Chyby", chyby.DocumentElement.Name);
        }

        [Fact]
        public void ZpBatch_IsSignedOnTheAib_AndTheGatewaysReceiptComesBack_WithoutAddressItIsRefused()
        {
            var batch = new XmlDocument();
            batch.LoadXml("<Komunikace><Davka typ='HLASENI'><Pojistenec rc='8001011234' zp='111'/></Davka></Komunikace>");
            // The request carries only the Davka element, the first child of Komunikace.
            var req = new Telvovio.Ehpn.Interface.XsdZP.Komunikace { Any = new[] { (XmlElement)batch.DocumentElement.FirstChild } };
            Telvovio.Ehpn.Interface.XsdZP.Komunikace odpoved = Service(new CsszVrep(), "ZavolejZpPortalSubmit", "URAD\\mzdy")
                .ZavolejZpPortalSubmit(m_Url + "zp/podani", true, req);
            XmlElement potvrzeni = Assert.Single(odpoved.Any);
            Assert.Equal("Potvrzeni", potvrzeni.Name);
            // not signed on the AIB: the gateway refuses the batch
            Assert.Equal("Chyba", Assert.Single(Service(new CsszVrep(), "ZavolejZpPortalSubmit", "URAD\\mzdy").ZavolejZpPortalSubmit(m_Url + "zp/podani", false, req).Any).Name);
            // The first line ends with the name of the element the gateway received, Davka, and
            // the second with Chyba.
            Assert.Equal(new[] { "/zp/podani " + potvrzeni.GetAttribute("IdPodani") + " Davka", "/zp/podani Chyba" }, Printed());

            // no gateway address: refused before anything is sent
            GException refused = Assert.Throws<GException>(() => Service(new CsszVrep(), "ZavolejZpPortalSubmit", "URAD\\mzdy").ZavolejZpPortalSubmit("", true, req));
            Exception inner = refused;
            while (inner.InnerException != null && !(inner is GException g && g.Code == 23790138))
                inner = inner.InnerException;
            Assert.Equal(23790138, ((GException)inner).Code);
            // The count stays at the two lines from the earlier batches, so the refused call sent
            // nothing.
            Assert.Equal(2, Printed().Length);
        }

        [Fact]
        public void DzdpnQuery_IsSignedAndEncryptedOnTheAib_ItsAnswerPolledAndDecrypted_AnUnknownSubmissionIsRefused()
        {
            // this machine trusts the gateway's TLS certificate and the AIB's own: the server takes a VREP certificate
            // only when it is valid, which Mono decides by its trust store (filled by its cert-sync)
            System.Net.Security.RemoteCertificateValidationCallback trust = (sender, cert, chain, errors) =>
                errors == System.Net.Security.SslPolicyErrors.None || new X509Certificate2(cert).Thumbprint == m_VrepCert.Thumbprint;
            System.Net.ServicePointManager.ServerCertificateValidationCallback += trust;
            // This is the user's Mono trust folder. The listing taken before cert-sync runs lets
            // the finally block delete only the files that cert-sync added.
            string trusted = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config/.mono/new-certs/Trust");
            string[] before = Directory.Exists(trusted) ? Directory.GetFiles(trusted) : new string[0];
            File.WriteAllText(Path.Combine(m_VrepDir, "aib.pem"), "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(m_AdisCert.RawData, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n");
            // cert-sync adds the AIB's PEM certificate to the user's Mono trust, and the test
            // waits for it to exit so the trust is in place before the first VREP call.
            using (Process sync = Process.Start(new ProcessStartInfo("cert-sync", "--quiet --user \"" + Path.Combine(m_VrepDir, "aib.pem") + "\"") { UseShellExecute = false }))
                sync.WaitForExit();
            try
            {
                const string dzdpn = "<DZDPN xmlns='http://schemas.cssz.cz/nem/DZDPN20' verze='2.0'><SifrovaciCertifikat/><Zamestnavatel><VS>12345678</VS></Zamestnavatel>" +
                    "<IntervalNotifikaci><DatumOd>2026-11-01</DatumOd><DatumDo>2026-11-30</DatumDo></IntervalNotifikaci></DZDPN>";
                // The submit returns the correlation id that the gateway prints and that the poll
                // takes.
                string corrId = Service(new CsszVrep(), "ZavolejVrepDzdpnSubmit", "URAD\\mzdy").ZavolejVrepDzdpnSubmit(new Telvovio.Ehpn.Interface.VREP.GVrepSubmitReqDataDto
                {
                    b64_data = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(dzdpn)), elp_class = "CSSZ_DZDPN", etype = "DZDPN20-V2", vs = "12345678", sign_on_aib = true,
                });

                // the answer came encrypted for the AIB's certificate, which the AIB put into the query
                var odpoved = new XmlDocument();
                // The poll passes the correlation id, the variable symbol and true, and gets back
                // the decrypted answer as XML text.
                odpoved.LoadXml(Service(new CsszVrep(), "ZavolejVrepDzdpnPoll", "URAD\\mzdy").ZavolejVrepDzdpnPoll(corrId, "12345678", true));
                Assert.Equal("DZDPNOdpoved", odpoved.DocumentElement.LocalName);
                Assert.Equal("12345678", odpoved.DocumentElement["Zamestnavatel", "http://schemas.cssz.cz/nem/DZDPN20"].InnerText);

                // a submission the gateway does not know: its GovTalk error comes back
                GException refused = Assert.Throws<GException>(() => Service(new CsszVrep(), "ZavolejVrepDzdpnPoll", "URAD\\mzdy").ZavolejVrepDzdpnPoll("0000", "12345678", true));
                Exception inner = refused;
                while (inner.InnerException != null && !(inner is GException g && g.Code == 23790119))
                    inner = inner.InnerException;
                Assert.Contains("neznámé korelační id 0000", inner.Message);
                // The lines come in call order: the submit, the answered poll, and then the failed
                // poll.
                Assert.Equal(new[] { "/vrep Submit " + corrId + " 12345678", "/vrep Poll " + corrId + " response", "/vrep Poll 0000 error" }, Printed());
            }
            finally
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback -= trust;
                foreach (string file in Directory.GetFiles(trusted).Except(before))
                    File.Delete(file);
                var root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                root.Open(OpenFlags.ReadWrite);
                // The AIB certificate is also removed from the CurrentUser Root store.
                root.Remove(m_AdisCert);
                root.Close();
            }
        }

        [Fact]
        public void IncomeOfAnEmployee_GoesToMpsvSignedInAGovTalkMessage_AndWithoutOrWithAnotherApiKeyIsRefused()
        {
            var configuration = new SystemConfiguration();
            // The executor reads the MPSV address as a system parameter, so here it resolves to
            // the process's /mpsv path.
            configuration.Values["pam_mpsv_ei_url"] = m_Url + "mpsv";
            try
            {
                // The session is disposed before the finally block removes the catalog
                // registrations made inside it.
                using (var session = new Telvovio.ModuleTests.ModuleSession("core.sql"))
                {
                    // after the session's server context, whose 027 GServiceRegistry registers the server's own
                    GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(configuration);
                    GComponentCatalog.ReplaceRegistration<IGSecuredVault>(new Vault { Certificate = m_AdisCert });
                    // GConfiguration's non-public SetDatabaseParameter(string, string) is found by
                    // reflection, so the employer's API key can be changed between calls on the
                    // session's own configuration.
                    System.Reflection.MethodInfo set = typeof(GConfiguration).GetMethod("SetDatabaseParameter", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(string), typeof(string) }, null);
                    var exec = new Volajici(session.Db).Server<Telvovio.Ehpn.Server.GMpsvKonektorExec>();

                    // no API key of the employer: refused before anything is sent
                    GException refused = Assert.ThrowsAny<GException>(() => exec.PoslatPoskytnutiPrijmu("00064581", "mzdy@urad.cz", "<PoskytnutiPrijmu/>", "", "GINIS"));
                    Assert.Equal(23744013, ((GException)refused.InnerException).Code);
                    // The missing key stopped the call before anything was sent.
                    Assert.Empty(Printed());

                    // a key the service did not issue: its problem comes back
                    set.Invoke(session.Context.GetConfiguration(), new object[] { "pam_mpsv_ei_key", "cizi-klic" });
                    // With the foreign key set, the service's problem surfaces as a
                    // GNonFatalException whose own code is checked, not an inner one.
                    Assert.Equal(23744014, Assert.Throws<GNonFatalException>(() => exec.PoslatPoskytnutiPrijmu("00064581", "mzdy@urad.cz", "<PoskytnutiPrijmu/>", "", "GINIS")).Code);

                    // This is the key the process was started with, so this call goes through.
                    set.Invoke(session.Context.GetConfiguration(), new object[] { "pam_mpsv_ei_key", "klic-mzdy" });
                    Telvovio.Ehpn.Interface.PoskytnutiPrijmuResponse answer = exec.PoslatPoskytnutiPrijmu("00064581", "mzdy@urad.cz",
                        "<PoskytnutiPrijmu><Zamestnanec rc='8001011234'><Prijem mesic='2026-11'>41250</Prijem></Zamestnanec></PoskytnutiPrijmu>", "", "GINIS");
                    Assert.Equal("OK", answer.status);
                    // the register verified the message's signature and read the employer and the data
                    Assert.Equal(new[] { "/mpsv/postIncome 401 API_KEY", "/mpsv/postIncome 00064581 PoskytnutiPrijmu" }, Printed());
                }
            }
            finally
            {
                // also the app server's proxy factory (027 GServiceRegistry), which the gateway's calls would take
                GComponentCatalog.Unregister<IGSystemConfiguration>();
                // The catalog entries registered inside the session are removed even when an
                // assertion fails.
                GComponentCatalog.Unregister<IGSecuredVault>();
                GComponentCatalog.Unregister<IGHttpProxyFactory>();
            }
        }
    }
}
