/*
 * Creates the web-service server logic the way the internal GServerActivator does, through
 * reflection, inside a TestServerSession whose session info carries a log number, an installation
 * id and a process id. The first test checks that the begin and end calls write to vas.ginlwsl
 * only once the Web-service-dblog parameter is on, and that the end call completes the row with
 * the same archive key. The second test checks how the logic resolves the session's external
 * system and which external systems a request may name.
 */
using System;
using System.Linq;
using System.Reflection;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>
    /// 064 GWebServiceUserProcess's server logic, created as its CreateObject(typeof(IGWebServiceServerLogic))
    /// creates it: the call log in vas.ginlwsl and the external system of the session and of the request (vas.ginsins).
    /// </summary>
    public class WebServiceServerLogicTests
    {
        private const string Ddl1 = "CREATE TABLE vas.ginlwsl (log_por_cislo INTEGER, nazev_ws VARCHAR(254), dat_start DATETIME, rad_vstup INTEGER, pozn_vstup VARCHAR(254), ixs_lpc CHAR(12), arch_key VARCHAR(254), dat_stop DATETIME, rad_vystup INTEGER, pozn_vystup VARCHAR(254))";
        private const string Ddl2 = "CREATE TABLE vas.ginsins (ixs_ins CHAR(12), faze VARCHAR(8), ixs_ext CHAR(12), aktivita SMALLINT)";

        private static IGWebServiceServerLogic Create(TestServerSession session)
        {
            // Replaces the session info set by TestServerSession; 7 and the LPC id end up in the
            // log row as log_por_cislo and ixs_lpc.
            session.Context.SetObject(GSessionInfo.SerializationName, new GSessionInfo { LogPorCislo = (GInt32)7, IxsIns = (GString)"INS000000001", IxsLpc = (GString)"LPC000000001" });
            // The type is looked up by name with throwOnError true, so a missing type fails here.
            Type activator = typeof(GAppLogic).Assembly.GetType("Telvovio.General.ApplicationServer.GServerActivator", true);
            MethodInfo create = activator.GetMethods().First(m => m.Name == "CreateLocalInstance" && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(Type));
            // The activator is created through its non-public constructor and asked for the
            // interface type.
            return (IGWebServiceServerLogic)create.Invoke(Activator.CreateInstance(activator, true), new object[] { typeof(IGWebServiceServerLogic) });
        }

        [Fact]
        public void ACallIsLoggedAtItsStartAndClosedAtItsEndByTheArchiveKeyWhenTheLogIsOn()
        {
            using (var session = new TestServerSession(Ddl1, Ddl2))
            {
                IGWebServiceServerLogic logic = Create(session);
                // Logging is still off, so no row is written and the SELECT finds nothing.
                logic.LogWebServiceBegin("GetSpis", "ws.1", 1, "off");
                Assert.False(session.Db.SQL.SelectImmediate("SELECT nazev_ws FROM vas.ginlwsl", new IGDbType[0], new IGDbType[] { new GString() }));

                // Setting the parameter on the context's configuration turns logging on for the
                // calls that follow.
                session.Context.GetConfiguration().SetParameter("Web-service-dblog", true);
                logic.LogWebServiceBegin("GetSpis", "ws.2", 3, "in");
                logic.LogWebServiceEnd("GetSpis", "ws.2", 5, "out");

                GInt32 por = new GInt32(), vstup = new GInt32(), vystup = new GInt32();
                GString lpc = new GString(12), pozn = new GString(254);
                // Only a row with arch_key ws.2 and a dat_stop matches, so the begin and end calls
                // met in one row.
                Assert.True(session.Db.SQL.SelectImmediate("SELECT log_por_cislo,rad_vstup,rad_vystup,ixs_lpc,pozn_vystup FROM vas.ginlwsl WHERE arch_key=? AND dat_stop IS NOT NULL",
                    new IGDbType[] { new GString("ws.2") }, new IGDbType[] { por, vstup, vystup, lpc, pozn }));
                // 7 comes from the session info; 3 and 5 are the row counts passed to the begin
                // and end calls.
                Assert.Equal(new[] { 7, 3, 5 }, new[] { por.BaseValue, vstup.BaseValue, vystup.BaseValue });
                Assert.Equal("LPC000000001", lpc.BaseValueTrimmed);
                Assert.Equal("out", pozn.BaseValueTrimmed);
                // A blank service name is refused with GException even while logging is on.
                Assert.Throws<GException>(() => logic.LogWebServiceBegin(" ", "ws.3", 1, null));
            }
        }

        [Fact]
        public void TheSessionsExternalSystemIsObtainedAndARequestsOneMustHaveAnInstallationInThisPhase()
        {
            // Two active installations: the session's own in phase GINBUC01, the phase
            // TestServerSession sets, and one in another phase.
            using (var session = new TestServerSession(Ddl2,
                "INSERT INTO vas.ginsins VALUES ('INS000000001', 'GINBUC01', 'EXT000000001', 100)",
                "INSERT INTO vas.ginsins VALUES ('INS000000002', 'GWSSSL01', 'EXT000000002', 100)"))
            {
                IGWebServiceServerLogic logic = Create(session);

                // The session's IxsIns INS000000001 leads to EXT000000001, which is also stored in
                // the configuration.
                Assert.Equal("EXT000000001", logic.ObtainIxsExt());
                Assert.Equal("EXT000000001", session.Context.GetConfiguration().IxsExt);
                Assert.True(logic.FindIxsExt("EXT000000001", out string found));
                Assert.Equal("EXT000000001", found);
                // EXT000000002 belongs to an installation of phase GWSSSL01, not GINBUC01, so it
                // is not found.
                Assert.False(logic.FindIxsExt("EXT000000002", out found));
            }
        }
    }
}
