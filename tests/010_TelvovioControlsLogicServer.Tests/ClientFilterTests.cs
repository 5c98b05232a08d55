/*
 * Each test builds a SQLite file database with vas attached, fills vas.pokctyp with three rows and
 * drops the cached copy of that table. It then calls GPokctyp.GetData with filters through a fresh
 * GTestFiltrujici and compares the typ_pok values returned, in order. Dispose closes the database
 * and deletes the two files.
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
    /// <summary>The calling logic, in whose database the reader works.</summary>
    public class GTestFiltrujici : GAppLogic
    {
        public GTestFiltrujici(GDatabase db) : base(db) { }
        public T Server<T>() where T : GAppLogic, new() { return CreateServer<T>(); }
    }

    /// <summary>A code-list reader's GetData as the interface calls it: new transaction, rows from the cache, the
    /// client's filters applied in memory (027 GAppLogic.ApplyClientFilter), then CondDbDisconnect.</summary>
    public class ClientFilterTests : IDisposable
    {
        private readonly string m_file = Path.Combine(Path.GetTempPath(), "clientfilter-db-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly string m_vas = Path.Combine(Path.GetTempPath(), "clientfilter-vas-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly GDatabase m_db;

        public ClientFilterTests()
        {
            GDBSetup setup = new GDBSetup();
            setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
            m_db = new GDatabase(setup);
            m_db.Connect();
            m_db.SQL.ExecuteDdl("ATTACH DATABASE '" + m_vas + "' AS vas");
            // The cache key is the table name, so each test run uses its own reader table contents.
            m_db.SQL.ExecuteDdl("CREATE TABLE vas.pokctyp (typ_pok INTEGER, druh_dok_txt TEXT, k_v INTEGER, k_s TEXT)");
            // Row 1's k_s has trailing spaces and row 3's is NULL; rows 1 and 2 share the text
            // prefix 'Pokladní'.
            foreach (string row in new[] { "1, 'Pokladní příjmový doklad', 10, 'PPD  '", "2, 'Pokladní výdajový doklad', 20, 'PVD'", "3, 'Interní doklad', 30, NULL" })
                m_db.SQL.ExecuteDdl("INSERT INTO vas.pokctyp VALUES (" + row + ")");
            // Drops any table cached under "pokctyp", so GetData reads these rows rather than rows
            // kept from an earlier test.
            new GTestFiltrujici(m_db).Server<GPokctyp>().RemoveDataTableCached("pokctyp");
        }

        public void Dispose()
        {
            m_db.Dispose();
            File.Delete(m_file);
            File.Delete(m_vas);
        }

        private short[] GetData(params GFilter<FilterPokctyp>[] filters)
        {
            IGPokctyp reader = new GTestFiltrujici(m_db).Server<GPokctyp>();
            // A new reader per call; typ_pok comes back as a short, so the cast reads it directly.
            return reader.GetData(filters).Rows.Cast<System.Data.DataRow>().Select(r => (short)r["typ_pok"]).ToArray();
        }

        [Fact]
        public void GetData_FiltersTheCachedRowsLikeTheWhereWould()
        {
            Assert.Equal(new short[] { 1, 2, 3 }, GetData());
            Assert.Equal(new short[] { 1, 2 }, GetData(new GFilter<FilterPokctyp>(FilterPokctyp.druh_dok_txt, OperatorEnum.Like, new GString("Pokladní"))));
            // An exact match is case sensitive by default. With CaseSensitive false, 'ppd' matches
            // row 1's 'PPD  ' despite the trailing spaces.
            Assert.Empty(GetData(new GFilter<FilterPokctyp>(FilterPokctyp.k_s, new GString("ppd"))));
            Assert.Equal(new short[] { 1 }, GetData(new GFilter<FilterPokctyp>(FilterPokctyp.k_s, new GString("ppd")) { CaseSensitive = false }));
        }

        [Fact]
        public void ValuesOfOneFilterAreAlternativesAndFiltersAllApply()
        {
            // Values of one filter are alternatives: typ_pok 1 or 3. A second filter must also
            // hold, and of those rows only row 3 has k_v above 10, since row 1's is exactly 10.
            Assert.Equal(new short[] { 1, 3 }, GetData(new GFilter<FilterPokctyp>(FilterPokctyp.typ_pok, new GInt16(1), new GInt16(3))));
            Assert.Equal(new short[] { 3 }, GetData(
                new GFilter<FilterPokctyp>(FilterPokctyp.typ_pok, new GInt16(1), new GInt16(3)),
                new GFilter<FilterPokctyp>(FilterPokctyp.k_v, OperatorEnum.GreaterThan, new GInt16(10))));
        }

        [Fact]
        public void NullValueMeansNoValueAndEmptyPatternDropsTheCondition()
        {
            // A null value matches only row 3's NULL k_s, and Different with null matches rows 1
            // and 2. An empty Like pattern removes the condition, so all rows come back.
            Assert.Equal(new short[] { 3 }, GetData(new GFilter<FilterPokctyp>(FilterPokctyp.k_s, new GString())));
            Assert.Equal(new short[] { 1, 2 }, GetData(new GFilter<FilterPokctyp>(FilterPokctyp.k_s, OperatorEnum.Different, new GString())));
            Assert.Equal(new short[] { 1, 2, 3 }, GetData(new GFilter<FilterPokctyp>(FilterPokctyp.druh_dok_txt, OperatorEnum.Like, new GString(""))));
        }

        [Fact]
        public void OperatorWithoutMeaningInMemoryIsRefused()
        {
            // Where has no meaning for rows in memory, so GetData throws GException.
            Assert.Throws<GException>(() => GetData(new GFilter<FilterPokctyp>(FilterPokctyp.k_s, OperatorEnum.Where, new GString("1=1"))));
        }
    }
}
