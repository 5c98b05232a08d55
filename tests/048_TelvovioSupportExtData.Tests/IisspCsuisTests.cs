/*
 * Runs one local process that is both the HTTP proxy and the CSÚIS register behind it, and checks
 * the connector IGKonektorIisspCsuis sending envelopes over TLS with a client certificate. Each
 * test writes the register's and the unit's PKCS#12 files into its own temporary directory. It
 * then starts the process with the register certificate and the unit certificate's thumbprint, and
 * points the configuration at the unit file and at the proxy. The register's certificate is
 * accepted through a process-wide validation callback that matches its thumbprint. Dispose removes
 * that callback, the registrations, the process and the directory. Refusals are told apart by the
 * connector's outer and inner exception codes, and by whether the register printed anything.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.Support.ExtData.Tests
{
    /// <summary>
    /// Envelopes for the state-accounting register CSÚIS as the server's module sends them: IGKonektorIisspCsuis,
    /// activated through the service catalog, posts SOAP to https://{host of gin_csuis_url}/csuis/ws/… with the client
    /// certificate of Csuis-cert-file, through the proxy of gin_extd_proxs. stubs/CsuisStandIn on 127.0.0.1 is that
    /// proxy and the register behind it (TLS under CN=csuis.test, which the test trusts).
    /// </summary>
    [Collection("System configuration")]
    public sealed class IisspCsuisTests : IDisposable
    {
        // the register's TLS certificate with its key (PKCS#12, no password, CN=csuis.test), made with openssl
        private const string Register =
            "MIIJeQIBAzCCCT8GCSqGSIb3DQEHAaCCCTAEggksMIIJKDCCA98GCSqGSIb3DQEHBqCCA9AwggPMAgEAMIIDxQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMw" +
            "DgQIfQ1gRho2yxECAggAgIIDmCse6sAmxc3rTfr9K6ByTCqmYLTx5ysu0uKaDgF8K20+C6k1NaUhkOEDUL8tPb4Dw+o5XpGeha03bp8ZU+6gDHAl+sXwXeUG" +
            "BqXJlJPhwbmTtZUDLWkQi5VRv/jxVepk4LCj8BhnzZJgg/sFf5FepPybmRTysJ7n46CIBBq0Xtz05Q3wSyD4vUAVBLFw0pJUNqmKKLPxY2wl9z2wyj7fNbAj" +
            "rQrSGu3lDIlg7u21duBP0Fv/MYp0rgiaE+Ej5NEqHJKhgkjsehmhHDkGGAeebreJSl05U4juvtE39364IB8HR0rSVNFvj03rfkr9XWqtHi5RyAzEEg1Y7RFL" +
            "i7PMoPh7CTl/yY/R5up4cIx1PC/OKrozuFdsRILcIhSMG8Pjm4X6UqJm/6Nnz639BiHcv4POqzh9PMxdtsiPs9+JTjmcXx/kGK8rKwXYTQhVPu6sFHAKODoJ" +
            "xDaPiUU/EhEWy0n7NxAip0e3bNqxrczeuhoY4UsX0Lzfj0hr7E0XU+UOEUL0Pmz7swEsAoEAmVGxPtd+3Df8t+olnYcpSyIE3SsK6KpVak0bgaOslrqKLZat" +
            "Pgub2sF+ZRYr8vB0rU99RxsDqK1DLeH0p/v1da9W6r9pggH786mpFSviOonnTv8rfzsCuU0aLSXr4TgT+DkO2xC9P8FIw7TY5ubuVAOxnOYvMwZvzYczlc+X" +
            "QHtwFT5elzN7uMd0QvK625eA74iaw+ZysmHe1p90I5PanVoojphv0cccHWVI7Am36Fdgze9UMBJ8Im/0xL3vluoa3DXrmu9UKNQ6AzwtT9Xld4QNfxmkwbuM" +
            "zFhz1R8Fwydxntr6jEOO7T59VW6+t0rCIeKUZ6xjoyDbEHqe75tcScRxS9Fvr1dPnV7gp5FzlNqwp1qnAjY23YY5FQzYCXaIErcCLRDTkpLc5q2GK9LYQQHd" +
            "f/5ZoSEKU/SckRZ8I4FV1J2w6c6aiWodSlq5gN5cer6r5JOSqMaq+zQuGbhxMfZ5iVeaRK1+2S02WhAX4zsUN50bvInSA2odPe94pcVfeo2RRmNCsuW6qmNa" +
            "Ogsj0W0OuWRZ9rfQrsgxMHSX3Ui9RyI30dEt0yS/FySwwk8WQfecgTLgvuNxe7r341CCNZl/U9e9uXdSZWfLqTJOZuxoIHH8Kmi1OwosB6K7lrVE9VCoLq1m" +
            "KVae8zO/BUKsPYGkhNuKsDXqtzse3w85Pik3Rb9W710xwkJhDT7dMIIFQQYJKoZIhvcNAQcBoIIFMgSCBS4wggUqMIIFJgYLKoZIhvcNAQwKAQKgggTuMIIE" +
            "6jAcBgoqhkiG9w0BDAEDMA4ECJQ/abB8zSD8AgIIAASCBMi+9t/kl5GyeN955ONHIdN4SB4WBXXL22zBzU+aklcxDARKr14QDzyqbmRAW0B8pS+HU8q14mH0" +
            "ZgqCNWwr4ENcLigmyV/5G9gdARDXzh4dYi9ps1Zk8szBehYnq1MinxiywOpWxLI/+/haCrQ1BpsX665xg2c5F3tUIf+cPTCBvwMZYlDZzW/xcJxXp+JTbZyi" +
            "fZPWbFOm8+Z1NWW/indPOWZyQo5WBuL5H7Gvg8ESTedgrXwrH0vLMiNy0izcTf6CfrVmP5BGpbFqCS9VcgmyI6QjV5QxvAIRH+Cfsq0aR1vSJOBO1D+mTjPg" +
            "mi3vWIIL0v574NnEejJIpzg4GO2o23qCYZPWQDehr+292swyjuX4aM+FQlIshZlfXy1uIUqd9WHuXpCsb7zCddBUtsVM1fQXYpboIj3foCmQh7AZhfcl1xWJ" +
            "caGw9VsFsQoPAMGNpMilbHgsYbn1DIkzMmrgqLuwjR6M7QQ/KRRjHZZB2I2AHkt2r5QUU04CLsADmCf2wexwRt2XSCcFVg+4P89/Mbelckh5AwnF9LM9bB6s" +
            "/+F1XPHG15a1BjUbCzNy+o0NGnTbNSRraH/uPE3RH5TAONGAWB1uCUFH7er/P/PVA1OqLtYdXJ2ITCxLtFGpZTu2Bym5JcXBc0Vs2/aj0xmrruhj8lFVzWdl" +
            "XASA3nbo5LJl5EMK8Cfr3wz8nqfGePIf+URrDxA4mHM4UJzgIJCN1MapQDVLQBMVk8QlMDgi3T3ju5Txnfje9+INucbK8ixrfmECbfb9CPV7VaDxDM7FiZdB" +
            "b6idmcPbSsQAQH5iDu8hMpvFalzeSyfyyJUswfhIEsloTMlq7GhC0rrLFnLHRkKvnuDuny/Pte3lmAZXiUljZ9ccoREQfw5w8j0csHWfKPHi05si5rqPdbyM" +
            "l2Z8f/4D2UZRSTTUR6pQjqGGax0Pvg6IXwRR9iFpCQ7VSGiQqW0O8f16y08mVfw/Rw9F5a2d3Ho2EEOzDYjZGmYYvdybrFmn2SHPlWnimtzD2/th5J9/fxRr" +
            "YMWLUDXiZXCnVnuAOBGLc0mgJ4LsLFX6owMooO5DX4rcyV6FamT03qbAc1WWqOPtJhUvKkEWa3uvwIzk1W2VYn0Pahdc3JFN4wYLNkc0V7aoP2FCiPb7a4i8" +
            "cxkEkXBgwlsaF1uzpPufO/WXrj43s2g58gy4WN4Qug0JUlWauLR6Cg2KJfqLrUf456swzFZ536f0pOa/4EkfYas9rpegaaIUX7nUfELcl7NBbW/HsL94M6pP" +
            "SM1K9zDPJvb71m4ckWKGiOwA3/liX3JuE3rebqs3NYc8w9WkTHZ72kQpVNtnBkeVeYmmfepyDldM8JsrailFlpfBrYMquyw1nu9sVpYy1YqIeBKZI5i2btlD" +
            "M/7zLH/SlPJuw3nHvc+wEn3ZFCYO+akaCKuWq+LwCrv5MWhq3k2Xq5CWofkJQsBl3jWuqrN+viZTgN5trJkfQ+3HnRnO8/3gZ8SZQfNa+ic1wwrKzFBfYEOH" +
            "pedP0l63evomFnKlbKoFBLt9KBVYFBkaHJr541BMnddAu+j0sM/EVlVb0gt0HsyvTDmcAzmBm3S8mlJmUPvIuYdQtFLrM9GjirxFhDNgkVL9r4sb/3Opy4kx" +
            "JTAjBgkqhkiG9w0BCRUxFgQUcfU7vczfuZ0NBPCBdlHItsJMDREwMTAhMAkGBSsOAwIaBQAEFHraFRaEt/J0mIOJKsCtbNhBZ4i7BAjiv6oNBF7ZBQICCAA=";
        // the accounting unit's client certificate with its key (PKCS#12, password "heslo", CN=CSUIS ucetni jednotka test)
        private const string Unit =
            "MIIJuQIBAzCCCX8GCSqGSIb3DQEHAaCCCXAEgglsMIIJaDCCBB8GCSqGSIb3DQEHBqCCBBAwggQMAgEAMIIEBQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMw" +
            "DgQIhLxWAz+4BYoCAggAgIID2DghkPtTIwZN1vh8cjC9QXjCoxDx7vgTthxAls1H8Oho9Y1Czt017Jgl/uwm73qUP27gjczmTIOclncKdDs3pEBxQq26G0em" +
            "GrwKg/R/jGln0qeGnJe2JlT+8+LBEQySPuxoTLg+JYgZCD5gX4RkQ3gaK8u/SnPhPS2tqM/8QbKakxE4l9Ps7YacdKpRLHG6OOhw9rzKoqbt7vDh6XBgZNb8" +
            "dTLQJBdrALvBGdldRv2P31eVHbm0xO7ODy4vmh53WWqcb1t+XeU5RXUM+zgtIxs3rNL8ojTgl+vKTwoJEJ32ELJ/fqtw37LfmlkW1KeOBdcfANdCctv4G2Zl" +
            "b0XWoIU7zmcmps5jFxZYFjmTaQ3wOwtQzCDNr8FUXst4LIT0sA4AlMbI+W2gD3g727Q2f1CWrQbWagV659zSrnGqdGbscKHglptv+Owb47yvuzFB+nqNgwoI" +
            "O8pLuWbk3ZRvyeBOHsOwIGufj89+z92NcZnRr2XBecsdy0JfuspR2EBzBW+w/jYqVggdrn2Dxpjpyn7KCT/I3DWwy3aNq0dyuogKHjJBIOkNLVq1iXR5KEk/" +
            "a8rDDqP5ZGVaX6a42WyV5e/TlKHsx5ceyXRECAoNBV5Yb07znOX8TK5MbRxwhUNfvyfrzAyVAXQBzjOkhQr9NCtV5L5lWTXNglZNes/Il04Gpmtl9vzpviyH" +
            "EO+oa2LBfr5xx8yW6kqTZ2K0xIKKTRuV9YUloEwlW/IbK5vBQDVZ+pzY2AkRMo04mT5zjJMpz1uaD7zV6QqmNfhecBDDgLkF2ocr8sbSJCDG/hduKh4c9KwE" +
            "PolD+gzms4uGq+yjzFyvDSbvKg4HpJlFDrq1fyAcuNs1Ciz1guVm3S/pXkPLIlGVn0Eyz4EAkEQw2QSPnxmngihZdaOFJVwu+XSqSjSsMjEVGZa2s3jYqols" +
            "wFE2yr55gJaWc4ili/FjUEBNTgQM2aL6oW4s4+L2+RN6pgxXcEOAAUtyuvDyAeT1Uudpd4qb0znppOZ2M250uRKN4zlPncf660GIVscBWHqlceFqs03AmhBN" +
            "ZNMP3aKK1HTdh6iA+k/MjlsGyACq5tmcfzRAmADTP/8XCJZPsC5u206jZRY1zG4ct3YBMIexqbkqNdKQznjAFOMYaBaIK13j0lbJITX4x4XY7BxAO7OPcarN" +
            "3D1V+M8HND51z2s+qajQIkziJkGcDVcnKWvMYMsUPWS5E3+Tx2rP0Gjc/0CzcqhQr9+Nl0PWZylgZF/ajX/JioqMyFasJClHY/2yHvmJKzqxQ/8SE4QoCtfQ" +
            "i/A5bgSpeVp4+kxkqTCCBUEGCSqGSIb3DQEHAaCCBTIEggUuMIIFKjCCBSYGCyqGSIb3DQEMCgECoIIE7jCCBOowHAYKKoZIhvcNAQwBAzAOBAhS9ktxFztB" +
            "hAICCAAEggTI6lnKE6LJFIi4AxKP1ZReO3o0p9or9gH0i8Ap8T4HY8LU4HoUPJdODsO8sfcN5/Uz9Gj7Q2Kc3UfnhSHQj4WoEOED8nBrJaYYkLaNzaWFotGk" +
            "tXnGWfwc/erVA4qRjCsCH98jn0O3ZEuu4Jjb3NfYGfOO7bYF/wKj+ghLU+MKo25A0+dA4NFMwlMgN83OGc0IFkQxNymbOVa1bWugRW7O+7ySxlKf5A4qtb6Q" +
            "LX5jekmVobHwfaQHokJG4QOX6pnIh2jqI4OK8XV29pum01J3u20B7p0iZ/ZmKnCduLS40GvFCIlvPOAfYpcuVy71XrVxcIQO55Dus3jx4M5fTp88Ny1SGxHc" +
            "S2PlU2aUxOWMGlw6Yx9Oh/Zdh7lcFMLX5fYrSi/YRU1tYXSVNES9R1A8nzNqQU70pWrw3F1H+AwI3Rmz96DttF6Qnbn61/oZZPqeX52AXbctccGMwsHrh6r8" +
            "2mGpr4no7ZyUXKLI8iXDdTz4Qql4uaO7yhrPMA/Bh6tLFEQDBcHPyrjILdyvkvHc5ROkFeFAfE4Xma6afs0kOZEn9SNxIf24lAHB3a789LuiimgZpfzu/6QP" +
            "xpraJPVPtHYzJURWDYRaEbKSqNhedTrTSm4kbpKkgD+6V/jqUlz+kE/PalHPm6h/YgldTJWZUjszUAgYJ72k+aLZaXrI+80TldWMJyMgEY1YWBFX6izV5lPX" +
            "q6NYIG7XtlKDnN4xJuXxdXG5Jqr59lMSQdyRuzIsRUBqnAAK46x2d+c4G58tX3iyiokVFxDjyy+U5dSyNq3eaRnDQtcxH/ee6qGkUZhVxzwtzbaLqMz7l9x7" +
            "aXKxV+TwIl5xS1fzzWrVE7eWK/HEVPJcEB1GOHKHmQd3jMIbPf6yymCqEHju7OBx663vN8C3pCDXdWslE+Lpn90FCQ8q1ku7bpbQYNwYUjDGc2OlC1oVFB6g" +
            "VChU9c2l69nQrpQgxYMbB5OmtGFFbxLNBCYblPjGa5FqQzD8tOcb7oizROu0IVuEdwOFbTyM71eUQJlZH1GtLdRs8BxQ2+/xUFm7XQKk2YLEa3aAyBL+N2ls" +
            "7tDJN7hQbioFa22XdpfJOKKD37hMzCQO86DkpoqlV3kiskx3QfVe4a7F0vTkCC/B/huEVEebbORUkzvYzHBLrcex6U1vyClEwgrfA6X9AMEUnXksKy9AQiqC" +
            "24m46VOB+mU2UCGlUCDhLDs2c/MtNV/VWMfb0wwad5IMyUE6ZiGFFELQNcxdvT3sd5+smQa/9JswOJJneB2YLlud9tIVweMOyApC7A6i8iNGf1NMvL338o44" +
            "skQtTHteDSUX4bSavgdfgatIvzSqlLZyTBZvQNq0Hyxgo+tKX852s2EPx3ZpeWU+I8wSOl25+q17ur0J7gOqrFMq9v1Lnvjjwdwr+NusBaDmSLDs+CPM0KoD" +
            "A9NJnYkIreIOn3gyLERadNOfPkG0itXrTEYOvBmtDoPCzfpO2xZsCTj6+SPmdws3ahIsP4zLetG1ujapn78lrXqKqqRKaCWlrdq0SDD6Yqbt2ly46HeiRTjj" +
            "Hv3ra70QWdJPfkG2KgqQMwbfdkt7QxAb29X7SlGVDYyOKtLAv7OUg41K4VP8PYFVjUeNYJ2NEiqqDPwW6+pUMSUwIwYJKoZIhvcNAQkVMRYEFCe40AuehRYv" +
            "TYEcomMkNw4iNdynMDEwITAJBgUrDgMCGgUABBTAm41/SE6wgtpWNGNuhdlPDn+JuwQI8KxlhnonTswCAggA";
        /// <summary>
        /// The namespace every envelope has to use; an envelope in any other namespace is refused
        /// before it is sent, as the last test shows.
        /// </summary>
        private const string Messaging = "urn:cz:mfcr:iissp:schemas:Messaging:v1";

        private readonly SystemConfiguration m_Configuration = new SystemConfiguration();
        /// <summary>
        /// A new GUID makes the directory unique to each test instance; Dispose deletes it together
        /// with its contents.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "csuis-" + Guid.NewGuid().ToString("N"));
        private readonly Process m_Csuis;
        private readonly List<string> m_Printed = new List<string>();
        /// <summary>
        /// Thumbprint of the register's certificate, read from the embedded PKCS#12 with an empty
        /// password; m_Trust accepts a server certificate with exactly this thumbprint.
        /// </summary>
        private readonly string m_Thumbprint = new X509Certificate2(Convert.FromBase64String(Register), "").Thumbprint;
        /// <summary>
        /// Kept in a field so Dispose can remove the very same delegate; removing a newly written
        /// lambda would not match and would leave this one attached.
        /// </summary>
        private readonly System.Net.Security.RemoteCertificateValidationCallback m_Trust;

        public IisspCsuisTests()
        {
            Directory.CreateDirectory(m_Dir);
            // Only the service process reads this file, through the path it gets on its command
            // line.
            File.WriteAllBytes(Path.Combine(m_Dir, "register.pfx"), Convert.FromBase64String(Register));
            // The connector loads this file through Csuis-cert-file, using the password in
            // Csuis-cert-pwd.
            File.WriteAllBytes(Path.Combine(m_Dir, "unit.pfx"), Convert.FromBase64String(Unit));
            int port = StandInProcess.FreePort();
            // The service gets the unit certificate's thumbprint so that it accepts that client
            // certificate; the test with the register's own certificate relies on any other one
            // being refused.
            string unit = new X509Certificate2(Convert.FromBase64String(Unit), "heslo").Thumbprint;
            m_Csuis = StandInProcess.Start("CsuisStandIn.exe", $"--port {port} --pfx \"{Path.Combine(m_Dir, "register.pfx")}\" --unit {unit}", "CSUIS on", m_Printed);

            m_Configuration.Values["gin_csuis_url"] = "https://csuis.test/csuis";
            m_Configuration.Values["gin_extd_proxs"] = "http://127.0.0.1:" + port;
            m_Configuration.Values["Csuis-cert-file"] = Path.Combine(m_Dir, "unit.pfx");
            // Must be the same password used to read the unit thumbprint in this constructor, or
            // the connector cannot open unit.pfx.
            m_Configuration.Values["Csuis-cert-pwd"] = "heslo";
            GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(m_Configuration);
            // Gives the connector a vault entry under gin_extd_proxp, with Secret left unset.
            GComponentCatalog.ReplaceRegistration<IGSecuredVault>(new Vault { Path = "gin_extd_proxp" });
            // this machine trusts the register's certificate (Mono decides by its trust store otherwise)
            m_Trust = (sender, cert, chain, errors) => errors == System.Net.Security.SslPolicyErrors.None || new X509Certificate2(cert).Thumbprint == m_Thumbprint;
            // A certificate passes if its chain has no errors, or if its thumbprint equals
            // m_Thumbprint. For example, the register's certificate passes even though its chain
            // fails, while any other failing certificate is refused. ServicePointManager is
            // process-wide, so this applies to all HTTPS in the test process until Dispose removes
            // it.
            ServicePointManager.ServerCertificateValidationCallback += m_Trust;
        }

        public void Dispose()
        {
            // Removed first, so that no later connection in the process keeps accepting the
            // register's certificate.
            ServicePointManager.ServerCertificateValidationCallback -= m_Trust;
            GComponentCatalog.Unregister<IGSystemConfiguration>();
            GComponentCatalog.Unregister<IGSecuredVault>();
            if (!m_Csuis.HasExited)
                m_Csuis.Kill();
            m_Csuis.Dispose();
            // Deleted last, after the process that was given register.pfx has been stopped and
            // disposed.
            Directory.Delete(m_Dir, true);
        }

        /// <summary>
        /// Mediated on each use, so a change to Csuis-cert-file made inside a test applies to the
        /// next call.
        /// </summary>
        private static IGKonektorIisspCsuis Csuis => GServiceCatalog.Mediate<IGKonektorIisspCsuis>((GAppLogic)null);

        [Fact]
        public void SentEnvelope_IsListedByTheMonitor_UnderTheUnitsCertificate()
        {
            // Sends one envelope with an Id and a period; the register keeps it for the monitor
            // query that follows.
            Csuis.Send(new GIisspCsuisSendRequest($"<Envelope xmlns='{Messaging}'><Id>vykaz-00064581-2026-11</Id><Obdobi>2026-11</Obdobi></Envelope>"));
            // VMonitor asks for one period, and its answer is an envelope that nests each envelope
            // sent for that period.
            GIisspCsuisVMonitorResponse monitor = Csuis.VMonitor(new GIisspCsuisVMonitorRequest($"<Envelope xmlns='{Messaging}'><Obdobi>2026-11</Obdobi></Envelope>"));

            var answer = new XmlDocument();
            // The answer is queried through a prefix bound to the Messaging namespace, because an
            // XPath without a prefix never matches elements in a default namespace.
            answer.LoadXml(monitor.Envelope);
            var ns = new XmlNamespaceManager(answer.NameTable);
            ns.AddNamespace("m", Messaging);
            Assert.Equal("2026-11", answer.SelectSingleNode("/m:Envelope/m:Obdobi", ns).InnerText);
            Assert.Equal("vykaz-00064581-2026-11", answer.SelectSingleNode("/m:Envelope/m:Envelope/m:Id", ns).InnerText);
            // Both lines carry the unit certificate's subject name, which shows the register saw
            // that client certificate on the send and on the monitor call.
            lock (m_Printed)
                Assert.Equal(new[] { "ENVELOPE_MESSAGE 1 CSUIS ucetni jednotka test", "VMonitor 1 CSUIS ucetni jednotka test" }, m_Printed);
        }

        [Fact]
        public void ACertificateTheRegisterHasNotEnrolled_IsRefused()
        {
            // Uses the register's own certificate as the client certificate. It loads with an
            // empty password, but its thumbprint is not the one the service was started with.
            m_Configuration.Values["Csuis-cert-file"] = Path.Combine(m_Dir, "register.pfx");
            m_Configuration.Values["Csuis-cert-pwd"] = "";

            // The refusal has to surface from Send as a GException, with code 23200003.
            GException refused = Assert.Throws<GException>(() => Csuis.Send(new GIisspCsuisSendRequest($"<Envelope xmlns='{Messaging}'><Id>vykaz-1</Id></Envelope>")));

            Assert.Equal(23200003, refused.Code);
            // The cast expects InnerException to be a GException; any other type fails the test
            // with an InvalidCastException.
            Assert.NotEqual(23200006, ((GException)refused.InnerException).Code); // the TLS handshake, not the envelope check
            // Nothing is printed, because the register never handles an envelope on a connection
            // it refused.
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }

        [Fact]
        public void EnvelopeOfAnotherSchema_IsRefusedBeforeTheRegister()
        {
            GException refused = Assert.Throws<GException>(() => Csuis.Send(new GIisspCsuisSendRequest("<Envelope xmlns='urn:jiny'><Id>1</Id></Envelope>")));

            // The outer code is the same 23200003 as in the certificate refusal; only the inner
            // code 23200006 marks this as the envelope check.
            Assert.Equal(23200003, refused.Code);
            Assert.Equal(23200006, ((GException)refused.InnerException).Code);
            // The envelope is refused in the connector, so the register prints nothing.
            lock (m_Printed)
                Assert.Empty(m_Printed);
        }
    }
}
