/*
 * Runs the application server's data helpers against a SQLite file of its own: rows go in through
 * GDatabase with bound values and are read back by DTO filling with paging, by a table cache kept
 * under a name, and by key generation from a counter table. The constructor creates and commits
 * the ginsref table before any test runs, and Dispose closes the database before the file is
 * deleted.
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
    public enum FilterTestSql { stav, login_name }

    /// <summary>
    /// The insert/update builder and the WHERE builder run their statements with bound values on a
    /// SQLite file through GDatabase.
    /// </summary>
    public partial class SqlBuilderTests : IDisposable
    {
        /// <summary>
        /// A new name for each instance keeps xUnit's per-test instances from sharing one database
        /// file.
        /// </summary>
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "sqlbuilder-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly GDatabase m_db;

        public SqlBuilderTests()
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            m_db = new GDatabase(setup);
            m_db.Connect();
            m_db.SQL.ExecuteDdl("CREATE TABLE ginsref (ixs_ref TEXT PRIMARY KEY, login_name TEXT, stav INTEGER, aktivita INTEGER, dat_zmena TEXT)");
            m_db.Commit();
        }

        public void Dispose()
        {
            m_db.Dispose();
            // The database is disposed first, so the connection no longer holds the file when it
            // is deleted.
            File.Delete(m_file);
        }

        private DataTable Rows(string where = "1=1", params IGDbType[] values)
        {
            DataTable table = new DataTable();
            m_db.SQL.FillDataTable(table, "SELECT ixs_ref, login_name, stav, aktivita, dat_zmena FROM ginsref WHERE " + where + " ORDER BY ixs_ref", values);
            return table;
        }

        public class GTestStavDto
        {
            public GInt32 stav;
        }

        [GTable("main.ginsref")]
        public class GTestRefDto : IGDto
        {
            [GKey]
            public GString ixs_ref;
            public GString login_name;
            /// <summary>
            /// Filled from columns whose alias carries the prefix Stav__, as in the query "stav
            /// Stav__stav" of the first test.
            /// </summary>
            public GTestStavDto Stav;
        }

        private void Insert(string ixs, string login, int stav)
        {
            // The three values bind to the ? markers in the order given.
            m_db.DbCommandQm(1, "INSERT INTO ginsref (ixs_ref, login_name, stav) VALUES (?, ?, ?)", new IGDbType[] { new GString(ixs), new GString(login), new GInt32(stav) });
        }

        [Fact]
        public void FillDtoMapsColumnsByNameAndNestedNameAndPagesTheRows()
        {
            Insert("D1", "novak", 1);
            Insert("D2", "svoboda", 2);
            Insert("D3", "dvorak", 3);
            var logic = new GTestReferenti(m_db);

            bool limited;
            // stav >= 1 matches D1, D2 and D3; the two trailing 1s give a one-row page that starts
            // after D1, so page[0] is D2, and limited is true because more rows matched than the
            // page returns.
            var page = GAppLogic.FillDto<GTestRefDto>(m_db, false, "SELECT ixs_ref, login_name, stav Stav__stav FROM ginsref WHERE stav >= ? ORDER BY ixs_ref",
                new IGDbType[] { new GInt32(1) }, out limited, 1, 1);
            Assert.True(limited);
            Assert.Equal("D2", page[0].ixs_ref.Value);
            Assert.Equal(2, page[0].Stav.stav.Value);

            // stav > 1 matches D2 and D3, so both come back; this overload takes the value
            // directly instead of an array.
            Assert.Equal(2, logic.FillDto<GTestRefDto>("SELECT ixs_ref FROM ginsref WHERE stav > ?", new GInt32(1)).Count);
            // No row has key X, so the single-row form returns null rather than throwing.
            Assert.Null(logic.SelectImmediateDto<GTestRefDto>("SELECT ixs_ref FROM ginsref WHERE ixs_ref = ?", new IGDbType[] { new GString("X") }));
        }

        [Fact]
        public void CachedTableIsReadOnceUntilItsNameIsRemoved()
        {
            Insert("E1", "novak", 1);
            var logic = new GTestReferenti(m_db);
            // A unique cache name keeps this test from reading a table cached under the same name
            // by another run.
            string name = "ginsref_" + Guid.NewGuid().ToString("N");

            Assert.Single(logic.FillDataTableCached<DataTable>(name, "SELECT ixs_ref FROM ginsref").Rows);
            Insert("E2", "svoboda", 2);
            // Still one row although E2 now exists, so the second call returned the cached table
            // without reading ginsref again.
            Assert.Single(logic.FillDataTableCached<DataTable>(name, "SELECT ixs_ref FROM ginsref").Rows);

            logic.RemoveDataTableCached(name);
            // Once the name is removed, the next call reads the table again and sees both rows.
            Assert.Equal(2, logic.FillDataTableCached<DataTable>(name, "SELECT ixs_ref FROM ginsref").Rows.Count);
        }
        [Fact]
        public void GeneratedKeysFollowTheTableCounterUnderTheLicence()
        {
            // Attaching an in-memory database as vas gives the generator the licence and counter
            // tables it reads under that schema.
            m_db.SQL.ExecuteDdl("ATTACH DATABASE ':memory:' AS vas");
            m_db.SQL.ExecuteDdl("CREATE TABLE vas.ginslok (lic TEXT, rezim INTEGER)");
            m_db.SQL.ExecuteDdl("CREATE TABLE vas.ginrzmp (lic TEXT, ix TEXT, max_int INTEGER, max_ixs TEXT)");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ginslok VALUES ('ABCD', 100)");
            m_db.SQL.ExecuteDdl("INSERT INTO vas.ginrzmp VALUES ('ABCD', 'ZMP', 35, NULL)");
            var logic = new GTestReferenti(m_db);

            // The key joins the licence ABCD, the ix ZMP of the table's counter row and a
            // five-character counter part.
            Assert.Equal("ABCDZMP00010", logic.GenerateIxx_NoCommit("ginrzmp").Value);
            // The schema prefix and upper case are accepted, and the counter continues from the
            // NoCommit call on the same connection.
            Assert.Equal("ABCDZMP00011", logic.GenerateIxx("VAS.GINRZMP").Value);
            // A name that is not a plain table name is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => logic.GenerateIxx_NoCommit("ginrzmp; DROP TABLE x"));
        }
    }
}
