/*
 * Tests a server logic built directly on a GDatabase, with no context. GTestReferenti reads
 * through FillDataTable, and in ZmenStav it creates a GTestZapis through CreateServer, lets it
 * write, and then commits or rolls back; the rollback undoing the child's write shows that both
 * share one database and transaction. Each test gets a fresh SQLite file with two rows, and the
 * file is deleted afterwards.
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
    public class GTestReferenti : GAppLogic
    {
        /// <summary>
        /// Without a database or context, any database work throws GException, as the second test
        /// shows.
        /// </summary>
        public GTestReferenti() { }
        public GTestReferenti(GDatabase db) : base(db) { }

        public DataTable SeznamVeStavu(GInt32 stav)
        {
            DataTable table = new DataTable();
            FillDataTable(table, "SELECT ixs_ref, login_name FROM ginsref WHERE stav = ? ORDER BY ixs_ref", stav);
            return table;
        }

        public void ZmenStav(GString ixsRef, GInt32 stav, bool potvrdit)
        {
            // The child created here writes through the same Database, so the Commit or Rollback
            // that follows decides whether its UPDATE stays.
            CreateServer<GTestZapis>().Zapis(ixsRef, stav);
            if (potvrdit) Commit(); else Rollback();
        }
    }

    public class GTestZapis : GAppLogic
    {
        public void Zapis(GString ixsRef, GInt32 stav)
        {
            // The values are bound in mark order: stav first for SET, then the key for WHERE.
            Database.DbCommandQm(1, "UPDATE ginsref SET stav = ? WHERE ixs_ref = ?", new IGDbType[] { stav, ixsRef });
        }
    }

    /// <summary>
    /// A server logic reading and writing through GDatabase on a SQLite file; the server it creates
    /// works in its database and transaction.
    /// </summary>
    public class ServerLogicDatabaseTests : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "serverlogic-db-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly GDatabase m_db;

        public ServerLogicDatabaseTests()
        {
            GDBSetup setup = new GDBSetup();
            // The file path names the SQLite database; Connect below opens it before the table is
            // created.
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            m_db = new GDatabase(setup);
            m_db.Connect();
            m_db.SQL.ExecuteDdl("CREATE TABLE ginsref (ixs_ref TEXT PRIMARY KEY, login_name TEXT, stav INTEGER)");
            m_db.DbCommandQm(2, "INSERT INTO ginsref VALUES (?, ?, ?)", new IGDbType[] { new GString("A1"), new GString("novak"), new GInt32(1) });
            m_db.DbCommandQm(3, "INSERT INTO ginsref VALUES (?, ?, ?)", new IGDbType[] { new GString("A2"), new GString("svoboda"), new GInt32(2) });
            m_db.Commit();
        }

        public void Dispose()
        {
            m_db.Dispose();
            File.Delete(m_file);
        }

        [Fact]
        public void LogicReadsWithParametersAndItsChildServerWritesInTheSameTransaction()
        {
            var logic = new GTestReferenti(m_db);
            Assert.Equal("svoboda", logic.SeznamVeStavu(new GInt32(2)).Rows[0]["login_name"]);

            // After the rollback A1 still has stav 1, so only A2 matches stav 2.
            logic.ZmenStav(new GString("A1"), new GInt32(2), potvrdit: false);
            Assert.Single(logic.SeznamVeStavu(new GInt32(2)).Rows);

            logic.ZmenStav(new GString("A1"), new GInt32(2), potvrdit: true);
            // After the commit, A1 and A2 both carry stav 2.
            Assert.Equal(2, logic.SeznamVeStavu(new GInt32(2)).Rows.Count);
        }

        [Fact]
        public void ServerWithoutDatabaseOrContextRefusesDatabaseWork()
        {
            Assert.Throws<GException>(() => new GTestReferenti().SeznamVeStavu(new GInt32(1)));
        }
    }
}
