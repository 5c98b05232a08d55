/*
 * The constructor writes a register file with one subject, starts AresStandIn.exe on a free port
 * with that file and points gin_ares_url at it. It registers that configuration in the component
 * catalog and registers the HTTP client factory. Each test calls GAres.DetailEkoSubjektuNew and
 * checks the mapped row together with the lines the process printed, collected in m_Printed as
 * 'number status'. Dispose unregisters the configuration, stops the process and deletes the file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.Support.ExtData.Tests
{
    /// <summary>
    /// A company looked up by its number as the server does it: GAres.DetailEkoSubjektuNew pads the number, its
    /// connector (IGKonektorARES, activated through the service catalog) reads gin_ares_url/…/ekonomicke-subjekty/{ico}
    /// and the subject is mapped into EkonomickySubjektDataSet. The register is the ARES stand-in (stubs/AresStandIn).
    /// </summary>
    [Collection("System configuration")]
    public sealed class AresTests : IDisposable
    {
        private readonly SystemConfiguration m_Configuration = new SystemConfiguration();
        /// <summary>
        /// GetTempFileName creates an empty file at once; the constructor then overwrites it with
        /// the register JSON.
        /// </summary>
        private readonly string m_Register = Path.GetTempFileName();
        private readonly Process m_Ares;
        /// <summary>
        /// Reads of this list are made under lock, since StandInProcess.Start receives it to
        /// collect the process's printed lines.
        /// </summary>
        private readonly List<string> m_Printed = new List<string>();

        public AresTests()
        {
            File.WriteAllText(m_Register, @"[{
                ""ico"": ""00064581"", ""obchodniJmeno"": ""Hlavní město Praha"", ""pravniForma"": ""801"", ""dic"": ""00064581"",
                ""dicSkDph"": ""N/A"", ""datumVzniku"": ""1990-11-24"",
                ""sidlo"": { ""nazevObce"": ""Praha"", ""nazevCastiObce"": ""Staré Město"", ""nazevUlice"": ""Mariánské náměstí"",
                             ""psc"": 11000, ""nazevOkresu"": ""Hlavní město Praha"", ""nazevMestskehoObvodu"": ""Praha 1"",
                             ""cisloDomovni"": 2, ""cisloOrientacni"": 2, ""cisloOrientacniPismeno"": ""a"", ""kodAdresnihoMista"": 21710937 },
                ""seznamRegistraci"": { ""stavZdrojeDph"": ""AKTIVNI"" } }]");
            // A free port keeps this run from colliding with other listeners. Start receives the
            // text 'ARES on' and the list that collects the printed lines.
            int port = StandInProcess.FreePort();
            m_Ares = StandInProcess.Start("AresStandIn.exe", $"--port {port} --register \"{m_Register}\"", "ARES on", m_Printed);

            m_Configuration.Values["gin_ares_url"] = "http://127.0.0.1:" + port;
            // ReplaceRegistration swaps in the configuration the code under test reads, so the
            // connector calls the URL set just above.
            GComponentCatalog.ReplaceRegistration<IGSystemConfiguration>(m_Configuration);
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
        }

        public void Dispose()
        {
            GComponentCatalog.Unregister<IGSystemConfiguration>();
            if (!m_Ares.HasExited)
                m_Ares.Kill();
            m_Ares.Dispose();
            File.Delete(m_Register);
        }

        /// <summary>
        /// Only the number varies; the remaining arguments are fixed at 0 and empty strings.
        /// </summary>
        private static EkonomickySubjektDataSet Detail(string ico) => new GAres().DetailEkoSubjektuNew(new GString(ico), 0, "", "", "", 0);

        [Fact]
        public void ShortNumberIsPaddedAndTheSubjectOfTheRegisterIsMappedIntoTheDataSet()
        {
            // '64581' is padded to the eight digits '00064581' before the request, as the printed
            // line below confirms.
            EkonomickySubjektDataSet.EkonomickySubjektRow row = Assert.Single(Detail("64581").EkonomickySubjekt);

            Assert.Equal("00064581", (string)row.ICO);
            Assert.Equal("Hlavní město Praha", (string)row.Nazev);
            Assert.Equal("CZ00064581", (string)row.Dic);            // a numeric VAT number gets the CZ prefix
            Assert.Equal("xxxxxA", (string)row.Priznaky_subjektu);   // active VAT registration
            // The register's 'N/A' comes back as 'NA'.
            Assert.Equal("NA", (string)row.DicSkDph);
            Assert.Equal("Praha", (string)row.NazevObce);
            // cisloOrientacni 2 and its letter 'a' are joined into '2a', and the numeric psc 11000
            // comes back as text.
            Assert.Equal("2a", (string)row.CisloOrientacni);
            Assert.Equal("11000", (string)row.PSC);
            Assert.True(row.DatumZaniku.IsNull);                    // no end date in the register
            // Exactly one request reached the register, and it was answered with 200.
            lock (m_Printed)
                Assert.Equal(new[] { "00064581 200" }, m_Printed);
        }

        [Fact]
        public void NumberTooLongIsRefusedBeforeTheRegister_UnknownNumberCarriesTheRegistersStatus()
        {
            // Nine digits are refused with code 23500036, and the empty m_Printed shows nothing
            // reached the register.
            GNonFatalException tooLong = Assert.Throws<GNonFatalException>(() => Detail("123456789"));
            Assert.Equal(23500036, tooLong.Code);
            lock (m_Printed)
                Assert.Empty(m_Printed);

            // An eight-digit number missing from the register is requested. The register answers
            // 404, and the failure comes back with code 23500037.
            GNonFatalException unknown = Assert.Throws<GNonFatalException>(() => Detail("12345678"));
            Assert.Equal(23500037, unknown.Code);
            lock (m_Printed)
                Assert.Equal(new[] { "12345678 404" }, m_Printed);
        }
    }
}
