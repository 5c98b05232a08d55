using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Telvovio.General;
using Telvovio.Tools.CRS;
using Telvovio.Tools.eSAT;
using Telvovio.Tools.eSAT.Classes;
using Telvovio.Tools.TranSoft;
using Xunit;

namespace Telvovio.Tools.CRS.Tests
{
    /// <summary>
    /// 052's connectors to the TranSoft services: the subject register's pensions (GCrsConnector) and eSAT's outgoing
    /// data messages (GDzConnector), against the stand-in (stubs/CrsStandIn) on 127.0.0.1 under Windows credentials.
    /// </summary>
    public sealed class TranSoftConnectorTests : IDisposable
    {
        private readonly Process m_Service;
        /// <summary>
        /// Handed to StandInProcess.Start and read under lock in Printed.
        /// </summary>
        private readonly List<string> m_Printed = new List<string>();
        private readonly string m_Url;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own process and port.
        /// </summary>
        public TranSoftConnectorTests()
        {
            int port = StandInProcess.FreePort();
            // The subject argument registers birth number 4501011234 with a pension of 18250,
            // which the pension test reads back.
            m_Service = StandInProcess.Start("CrsStandIn.exe", $"--port {port} --user ginis-crs --password tajne --subject 4501011234=18250", "CRS on", m_Printed);
            m_Url = "http://127.0.0.1:" + port + "/";
        }

        public void Dispose()
        {
            // A process that has already ended is not killed again, but is still disposed.
            if (!m_Service.HasExited)
                m_Service.Kill();
            m_Service.Dispose();
        }

        private string[] Printed()
        {
            // A short wait lets the last printed lines arrive before the snapshot is copied.
            System.Threading.Thread.Sleep(200);
            lock (m_Printed)
                return m_Printed.ToArray();
        }

        [Fact]
        public void PensionsOfABirthNumber_AreReadByTheSubjectsKey_AndAnUnknownOrMissingNumberIsRefused()
        {
            var connector = new GCrsConnector(m_Url + "crs", "ginis-crs", "tajne");
            DuchodySrazky duchody = connector.NactiSeznamDuchodu("4501011234", "1234", "10.0.0.5", "exekuce");
            Assert.Equal("18250", Assert.Single(duchody.Duchody).VyseDuchoduNetto);

            // no subject of that number: the connector wants exactly one (its refusal comes wrapped as an unexpected error)
            GException unknown = Assert.Throws<GException>(() => connector.NactiSeznamDuchodu("5502021234", "1234", "10.0.0.5", "exekuce"));
            Assert.Equal(24512035, unknown.Code);
            Assert.Equal(24512033, ((GException)unknown.InnerException).Code);
            // no birth number: refused before anything is sent
            Assert.Equal(24512032, Assert.Throws<GNonFatalException>(() => connector.NactiSeznamDuchodu(new GString(), "1234", "10.0.0.5", "exekuce")).Code);
            // The empty-number call does not appear, which shows it was refused before sending.
            // Each lookup logs the number and how many subjects it matched.
            Assert.Equal(new[] { "SubjektPodleIdentifikatoru 4501011234 1", "DuchodySubjektu 4501011234", "SubjektPodleIdentifikatoru 5502021234 0" }, Printed());
        }

        [Fact]
        public void OutgoingDataMessage_IsListedUntilConfirmed_AndOtherAuthenticationIsRefused()
        {
            // KodUtvaru is what the status later shows as SpisovyUzel.
            var connector = new GDzConnector(m_Url + "esat", GTranSoftAuthTypeEnum.windows, "ginis-crs", "tajne") { KodUtvaru = "CZ900123" };
            connector.VytvoreniOdchoziDatoveZpravy("ESSL-2026-17", "abc2def", "Rozhodnutí", null, "", "", "", new GInt16(1), new GInt16(0),
                new List<GPrilohaMailuDZ> { new GPrilohaMailuDZ("rozhodnuti.pdf", Encoding.ASCII.GetBytes("%PDF-1.4")) });
            StavOdchoziZpravy stav = Assert.Single(connector.KontrolaStavuOdchozichZprav());
            Assert.Equal("ESSL-2026-17", stav.AgendovyIdentifikator);
            Assert.Equal("CZ900123", stav.SpisovyUzel);

            connector.PotvrzeniZpracovaniOdchoziZpravy("ESSL-2026-17");
            // Once confirmed, the message is no longer listed.
            Assert.Empty(connector.KontrolaStavuOdchozichZprav());
            // a second confirmation: the service's application fault comes back
            GNonFatalException fault = Assert.Throws<GNonFatalException>(() => connector.PotvrzeniZpracovaniOdchoziZpravy("ESSL-2026-17"));
            Assert.Equal(24512030, fault.Code);
            Assert.Contains("aplikační chybu:no outgoing message ESSL-2026-17", fault.Message);

            // the authentication 057's eSAT calls ask for is not served: refused before anything is sent
            var secure = new GDzConnector(m_Url + "esat", GTranSoftAuthTypeEnum.HttpSecure, "ginis-crs", "tajne");
            Assert.Equal(24512019, Assert.Throws<GNotImplementedException>(() => secure.KontrolaStavuOdchozichZprav()).Code);
            // The log shows the two status checks returning one message and then none, and nothing
            // for the refused HttpSecure call.
            Assert.Equal(new[] { "VytvoreniOdchoziDatoveZpravy ESSL-2026-17", "KontrolaStavuOdchozichZprav 1", "PotvrzeniZpracovaniOdchoziZpravy ESSL-2026-17",
                "KontrolaStavuOdchozichZprav 0" }, Printed());
        }
    }
}
