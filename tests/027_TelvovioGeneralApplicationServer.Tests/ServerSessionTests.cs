/*
 * Round-trips the login, application and session classes through GAuth01ServiceSerializer's XML
 * for the authorize request and response, and checks what the reading side gets back. The request
 * test shows that the connection fields, mode, DBA flag, ticket and application flags survive,
 * while the secure password is kept out of the XML and reads back as null. The response test shows
 * that timeouts and IxsTre survive for each session, and that a session without a login number
 * reads back with IsLogPorCislo false.
 */
using System;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.ApplicationServer.Tests {
    /// <summary>
    /// The session classes as the server reads them after they have travelled through the
    /// authorization service's XML form (026 GAuth01ServiceSerializer).
    /// </summary>
    public class ServerSessionTests {
        [Fact]
        public void AuthorizeRequest_CarriesTheConnectionAndTicketTheServerReads() {
            GTicket ticket = new GTicket { Licence = (GString)"LIC1", LogPorCislo = 4711, DatumPrihlaseni = new DateTime(2026, 12, 13, 8, 30, 0) };
            GLoginInfo sent = new GLoginInfo {
                Profile = (GString)"PROD", User = (GString)"novak", AuthenticationType = GCommon.AuthenticationType.Ldap,
                Database = (GString)"ginis", DataSource = (GString)"dbhost", ProviderName = (GString)"Npgsql",
                LoginDb = (GString)"ginisdb", Rezim = new GInt16(4), LoginAsDBA = true, Ticket = ticket,
                SecurePassword = new GSecureString("tajne")
            };
            GApplicationInfo app = new GApplicationInfo { Faze = (GString)"GINBUC01", UseConnectPool = true, VerzeDbMin2 = 524 };

            // The application and login info travel together in one element and are split again
            // into two out values.
            XmlElement request = GAuth01ServiceSerializer.SerializeAuthorizeRequest(app, sent);
            GAuth01ServiceSerializer.DeserializeAuthorizeRequest(request, out IGApplicationInfo appRead, out IGLoginInfo read);

            Assert.Equal(GCommon.AuthenticationType.Ldap, read.AuthenticationType);
            // Joining the four trimmed connection fields checks them in a single assertion.
            Assert.Equal("ginis|dbhost|Npgsql|ginisdb", string.Join("|", read.Database.BaseValueTrimmed, read.DataSource.BaseValueTrimmed,
                read.ProviderName.BaseValueTrimmed, read.LoginDb.BaseValueTrimmed));
            Assert.Equal(4, read.Rezim.ToInt32());
            Assert.True(read.LoginAsDBA);
            Assert.Equal(4711, read.Ticket.LogPorCislo.BaseValue);
            Assert.Equal("LIC1", read.Ticket.Licence.BaseValueTrimmed);
            Assert.Equal(new DateTime(2026, 12, 13, 8, 30, 0), (DateTime)read.Ticket.DatumPrihlaseni);
            // The password is never written into the request: it reads back null, and its text
            // appears nowhere in the XML.
            Assert.Null(read.SecurePassword);
            Assert.DoesNotContain("tajne", request.OuterXml);
            Assert.True(appRead.UseConnectPool);
            Assert.Equal(524, appRead.VerzeDbMin2.BaseValue);
        }

        [Fact]
        public void AuthorizeResponse_CarriesTimeoutsAndTellsASessionWithoutLoginNumber() {
            GSessionInfo signedIn = new GSessionInfo { LogPorCislo = 12, LockTimeout = 30, CommandTimeout = 120, IxsTre = (GString)"TRE1" };
            GSessionInfo notSignedIn = new GSessionInfo();

            // Both sessions go into one response, and their order is kept on reading.
            XmlElement response = GAuth01ServiceSerializer.SerializeAuthorizeResponse(GCommon.AuthorizationResult.Authorized,
                new IGSessionInfo[] { signedIn, notSignedIn });
            GAuth01ServiceSerializer.DeserializeAuthorizeResponse(response, out IGSessionInfo[] read);

            Assert.True(read[0].IsLogPorCislo);
            Assert.Equal(30, read[0].LockTimeout.BaseValue);
            Assert.Equal(120, read[0].CommandTimeout.BaseValue);
            Assert.Equal("TRE1", read[0].IxsTre.BaseValueTrimmed);
            // A session created without LogPorCislo still round-trips, but it reports that no
            // login number is set.
            Assert.False(read[1].IsLogPorCislo);
        }
    }
}
