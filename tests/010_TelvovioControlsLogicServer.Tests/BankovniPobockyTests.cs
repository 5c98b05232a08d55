/*
 * Builds a SQLite database from two temporary files, one attached as schema vas, and creates the
 * tables a branch reader uses. It fills them with two banks, four branches, a BIC and a state,
 * then runs GBankovniPobocky with filters through GTestVolajici. Dispose closes the database and
 * deletes both files.
 */
using System;
using System.IO;
using System.Linq;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.ControlsLogic.Server.Tests
{
    /// <summary>The calling logic: its readers work in its database, as the app server runs them.</summary>
    public class GTestVolajici : GAppLogic
    {
        public GTestVolajici(GDatabase db) : base(db) { }
        /// <summary>
        /// Exposes CreateServer so the test gets a reader bound to the same GDatabase as this
        /// logic.
        /// </summary>
        public T Server<T>() where T : GAppLogic, new() { return CreateServer<T>(); }
    }

    /// <summary>Code-list readers of 010 on a SQLite database whose schema "vas" is an attached file.</summary>
    public class BankovniPobockyTests : IDisposable
    {
        /// <summary>
        /// GUID file names keep test instances and runs from sharing a database file.
        /// </summary>
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "pobocky-db-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly string m_vas = Path.Combine(Path.GetTempPath(), "pobocky-vas-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly GDatabase m_db;

        public BankovniPobockyTests()
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            m_db = new GDatabase(setup);
            m_db.Connect();
            // Attaching a second file as vas lets the schema-qualified vas.* names resolve in
            // SQLite.
            m_db.SQL.ExecuteDdl("ATTACH DATABASE '" + m_vas + "' AS vas");
            m_db.SQL.ExecuteDdl("CREATE TABLE vas.ginsesu (ixs_esu TEXT, ixs_nad TEXT, nazev TEXT, obec TEXT, esu_txt TEXT, ob_jmeno TEXT, zkratka TEXT, aktivita INTEGER, stat INTEGER, typ_org INTEGER)");
            m_db.SQL.ExecuteDdl("CREATE TABLE vas.ekoscsk (ixs_esu TEXT, sk TEXT, aktivita INTEGER)");
            m_db.SQL.ExecuteDdl("CREATE TABLE vas.ekovbic (ixs_esu TEXT, bic TEXT)");
            m_db.SQL.ExecuteDdl("CREATE TABLE vas.gincsta (stat INTEGER, stat_sis_aa TEXT, priz_iban INTEGER)");
            // KB and CS each have one active sort code in ekoscsk.
            Sql("INSERT INTO vas.ekoscsk VALUES ('KB', '0100', 100)");
            Sql("INSERT INTO vas.ekoscsk VALUES ('CS', '0800', 100)");
            // KB1 is in Praha; KB2 and the inactive KB3 (aktivita 0) are in Brno, as is CS1 under
            // CS. Only KB2 has a BIC.
            Sql("INSERT INTO vas.ginsesu VALUES ('KB1', 'KB', 'KB Praha', 'Praha', 'KB Praha 1', 'Komercni banka', 'KB', 100, 42, 10)");
            Sql("INSERT INTO vas.ginsesu VALUES ('KB2', 'KB', 'KB Brno', 'Brno', 'KB Brno', 'Komercni banka', 'KB', 100, 42, 10)");
            Sql("INSERT INTO vas.ginsesu VALUES ('KB3', 'KB', 'KB Zrusena', 'Brno', 'KB Zrusena', 'Komercni banka', 'KB', 0, 42, 10)");
            Sql("INSERT INTO vas.ginsesu VALUES ('CS1', 'CS', 'CS Brno', 'Brno', 'CS Brno', 'Ceska sporitelna', 'CS', 100, 42, 10)");
            Sql("INSERT INTO vas.ekovbic VALUES ('KB2', 'KOMBCZPP')");
            Sql("INSERT INTO vas.gincsta VALUES (42, 'CZ', 1)");
            m_db.Commit();
        }

        private void Sql(string sql)
        {
            m_db.DbCommandQm(1, sql, new IGDbType[0]);
        }

        public void Dispose()
        {
            // The database is disposed before the files are deleted, because an open file may not
            // be deletable.
            m_db.Dispose();
            File.Delete(m_file);
            File.Delete(m_vas);
        }

        [Fact]
        public void BranchListReturnsTheActiveBranchesOfTheFilteredBankWithTheirBic()
        {
            GBankovniPobocky reader = new GTestVolajici(m_db).Server<GBankovniPobocky>();

            // Both filters apply: sort code 0100 and town Brno.
            GBankovniPobockyDataSet.SeznamDataTable rows = reader.GetData(new GFilter<FilterBankovniPobocky>[] {
                new GFilter<FilterBankovniPobocky>(FilterBankovniPobocky.sk, new GString("0100")),
                new GFilter<FilterBankovniPobocky>(FilterBankovniPobocky.obec, new GString("Brno")) });

            // KB1 is in another town, KB3 is inactive and CS1 belongs to the other bank, so KB2 is
            // the only row, with its BIC.
            GBankovniPobockyDataSet.SeznamRow row = Assert.Single(rows);
            Assert.Equal("KB2", row.ixs_esu.BaseValueTrimmed);
            Assert.Equal("0100", row.sk.BaseValueTrimmed);
            Assert.Equal("KOMBCZPP", row.bic.BaseValueTrimmed);
        }
    }
}
