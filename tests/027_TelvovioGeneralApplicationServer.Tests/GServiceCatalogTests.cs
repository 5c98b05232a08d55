/*
 * Covers how servers and services are obtained through Mediate and GServiceCatalog. Each test
 * instance creates a temporary SQLite file with a ginsref table, and Dispose deletes it. An
 * interface marked ActivatedObject is created by name when mediated from a server, gets that
 * server as its parent and reads that server's database. A plain interface needs a registration,
 * either a factory run once on first use or a ready instance.
 */
using System;
using System.Data;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    [ActivatedObject("Telvovio.ApplicationServer.Tests.GTestReferentiSeznam")]
    public interface IGTestReferentiSeznam
    {
        DataTable SeznamVeStavu(GInt32 stav);
    }

    public class GTestReferentiSeznam : GAppLogic, IGTestReferentiSeznam
    {
        public DataTable SeznamVeStavu(GInt32 stav)
        {
            DataTable table = new DataTable();
            // The ? placeholder is bound to stav, and rows come back ordered by ixs_ref.
            FillDataTable(table, "SELECT ixs_ref FROM ginsref WHERE stav = ? ORDER BY ixs_ref", stav);
            return table;
        }
    }

    public interface IGTestCatalogClock { int Tick(); }
    public interface IGTestCatalogUnknown { }

    class GTestCatalogClock : IGTestCatalogClock
    {
        /// <summary>
        /// A static count of constructions, shared by all tests, so the test resets it before
        /// registering the factory.
        /// </summary>
        public static int Created;
        private int m_ticks;
        public GTestCatalogClock() { Created++; }
        public int Tick() { return ++m_ticks; }
    }

    public class GServiceCatalogTests : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "service-catalog-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly GDatabase m_db;

        public GServiceCatalogTests()
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            m_db = new GDatabase(setup);
            m_db.Connect();
            m_db.SQL.ExecuteDdl("CREATE TABLE ginsref (ixs_ref TEXT PRIMARY KEY, stav INTEGER)");
            // A single row, A1 with state 2, which the mediated server is expected to find.
            m_db.DbCommandQm(1, "INSERT INTO ginsref VALUES (?, ?)", new IGDbType[] { new GString("A1"), new GInt32(2) });
            m_db.Commit();
        }

        public void Dispose()
        {
            m_db.Dispose();
            File.Delete(m_file);
        }

        [Fact]
        public void MediatedServerIsActivatedUnderTheCallingServerAndReadsItsDatabase()
        {
            var caller = new GTestReferenti(m_db);

            IGTestReferentiSeznam seznam = caller.Mediate<IGTestReferentiSeznam>();

            Assert.Same(caller, ((GAppLogic)seznam).ParentServer);
            Assert.Equal("A1", seznam.SeznamVeStavu(new GInt32(2)).Rows[0]["ixs_ref"]);
        }

        [Fact]
        public void RegisteredFactoryRunsOnceAndAnInstanceReplacesIt()
        {
            GTestCatalogClock.Created = 0;
            GServiceCatalog.Register<IGTestCatalogClock>(() => new GTestCatalogClock());
            // Registering the factory does not call it.
            Assert.Equal(0, GTestCatalogClock.Created);

            GServiceCatalog.Mediate<IGTestCatalogClock>().Tick();
            // The second Tick returns 2, so both lookups got the same instance. A null server
            // argument still resolves the registration.
            Assert.Equal(2, GServiceCatalog.Mediate<IGTestCatalogClock>((GAppLogic)null).Tick());
            Assert.Equal(1, GTestCatalogClock.Created);

            var own = new GTestCatalogClock();
            // Registering an instance replaces the earlier factory.
            GServiceCatalog.Register<IGTestCatalogClock>(own);
            Assert.Same(own, GServiceCatalog.Mediate<IGTestCatalogClock>());
        }

        [Fact]
        public void ServiceNeitherRegisteredNorActivatedIsRefused()
        {
            Assert.Throws<GException>(() => GServiceCatalog.Mediate<IGTestCatalogUnknown>());
            Assert.Throws<GException>(() => new GTestReferenti(m_db).Mediate<IGTestCatalogUnknown>());
            // An activated interface is created only for a server: the plain lookup knows registrations only.
            Assert.Throws<GException>(() => GServiceCatalog.Mediate<IGTestReferentiSeznam>());
        }
    }
}
