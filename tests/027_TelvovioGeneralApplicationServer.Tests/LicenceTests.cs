using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>
    /// The licence check of the server (027 GLicenseProvider, registered for the session's server context) that an AIB
    /// connector call passes first: without a licence certificate of the connector's POL in vas.ginslic the call is refused.
    /// </summary>
    [Collection("SystemConfiguration")]
    public class LicenceTests
    {
        [Fact]
        public void ConnectorCallWithoutALicenceCertificateIsRefused()
        {
            using (TestServerSession session = new TestServerSession("CREATE TABLE vas.ginslic (lic TEXT, pol TEXT, ppol TEXT, dat_od TEXT, dat_do TEXT, pocet INTEGER)",
                "CREATE TABLE vas.ginscas (c_test REAL)", "INSERT INTO vas.ginscas VALUES (6543.21)"))
            {
                // a signed-in session: its log number and licence
                session.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { LogPorCislo = 12, LicAdr = (GString)"ABCD" });
                IGLicenseProvider licence = GServiceCatalog.Mediate<IGLicenseProvider>();

                Assert.False(licence.IsAibModuleCallLicensed(new AibModuleAttribute(AibModules.UNKNOWN, 5, 7, "ISZR"), null));
            }
        }
    }
}
