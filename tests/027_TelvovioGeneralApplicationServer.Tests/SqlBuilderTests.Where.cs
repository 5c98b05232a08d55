/*
 * Checks how GWhere, GWhereBuilder and client filters turn conditions into SQL by running them
 * against four seeded rows and comparing the keys returned. SeedWhere inserts W1–W3 with login
 * names and stav 1–3, plus W4 with stav 4 and no login name. Keys runs the form with ? marks and
 * bound values, while KeysOfText runs the form with the values written into the text, so a case
 * passing both shows the two forms agree. The last test only inspects the SQL each dialect
 * produces for a skip-and-take limit.
 */
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>
    /// The rules by which GWhere/GWhereBuilder turn conditions into SQL, checked by the rows SQLite
    /// returns for them.
    /// </summary>
    public partial class SqlBuilderTests
    {
        private void SeedWhere()
        {
            Insert("W1", "Novak", 1);
            Insert("W2", "svoboda", 2);
            Insert("W3", "o'brien", 3);
            // W4 is inserted without a login name so that the NULL tests have one row with NULL.
            m_db.DbCommandQm(4, "INSERT INTO ginsref (ixs_ref, stav) VALUES (?, ?)", new IGDbType[] { new GString("W4"), new GInt32(4) });
        }

        private string[] Keys(GWhereBuilder where)
        {
            // The condition runs with its ? marks bound to WhereValues in order.
            return Rows(where.WhereQM, where.WhereValues).Rows.Cast<DataRow>().Select(r => (string)r["ixs_ref"]).ToArray();
        }

        private string[] KeysOfText(GWhereBuilder where)
        {
            // Here the values are part of the text itself, so quoting and case rules must give the
            // same rows as the bound form.
            return Rows(where.Where).Rows.Cast<DataRow>().Select(r => (string)r["ixs_ref"]).ToArray();
        }

        private static GWhereBuilder Filter(FilterTestSql column, params GOperatorValue[] values)
        {
            return GWhereBuilder.VytvorWhere("ginsref", new GFilter<FilterTestSql>(column, values));
        }

        [Fact]
        public void ClientFilterValuesJoinAlternativesByOrAndLimitsByAndAndNullAsIsNull()
        {
            SeedWhere();

            // Plain values of one filter are alternatives joined by OR: stav 1 or 3 gives W1 and
            // W3.
            Assert.Equal(new[] { "W1", "W3" }, Keys(GWhereBuilder.VytvorWhere("ginsref", new GFilter<FilterTestSql>(FilterTestSql.stav, new GInt32(1), new GInt32(3)))));
            // Lower and upper bounds on one column are joined by AND: 2 <= stav <= 3 gives W2 and
            // W3.
            Assert.Equal(new[] { "W2", "W3" }, Keys(Filter(FilterTestSql.stav,
                new GOperatorValue(OperatorEnum.GreaterThanOrEquals, new GInt32(2)), new GOperatorValue(OperatorEnum.LessThanOrEquals, new GInt32(3)))));
            // Two Different values are both required: stav not 1 and not 3 leaves W2 and W4.
            Assert.Equal(new[] { "W2", "W4" }, Keys(Filter(FilterTestSql.stav,
                new GOperatorValue(OperatorEnum.Different, new GInt32(1)), new GOperatorValue(OperatorEnum.Different, new GInt32(3)))));
            // LessThan 2 and In 4 are alternatives: W1 by the first and W4 by the second.
            Assert.Equal(new[] { "W1", "W4" }, Keys(Filter(FilterTestSql.stav,
                new GOperatorValue(OperatorEnum.LessThan, new GInt32(2)), new GOperatorValue(OperatorEnum.In, new GInt32(4)))));

            // An Equals on a null GString becomes IS NULL, matching only W4; Different matches
            // every row that has a login name.
            Assert.Equal(new[] { "W4" }, Keys(Filter(FilterTestSql.login_name, new GOperatorValue(OperatorEnum.Equals, new GString(null, true)))));
            Assert.Equal(new[] { "W1", "W2", "W3" }, Keys(Filter(FilterTestSql.login_name, new GOperatorValue(OperatorEnum.Different, new GString(null, true)))));
            // A comparison with an empty GInt32 throws GAppLogicServerException when WhereQM is
            // built.
            Assert.Throws<GAppLogicServerException>(() => Filter(FilterTestSql.stav, new GOperatorValue(OperatorEnum.GreaterThan, new GInt32())).WhereQM);
        }

        [Fact]
        public void LikeAndCaseRulesSelectTheSameRowsBoundOrWrittenIntoTheText()
        {
            SeedWhere();

            // Like and Contains are case-sensitive here: "svo" and "ob" match only svoboda, and
            // "%k" matches only Novak. The false argument makes Equals ignore case, so "novak"
            // finds Novak and "O'Brien" finds o'brien, while the default Equals finds none. An
            // empty Like value adds no restriction, so only the stav In 4 condition picks W4,
            // whose login name is NULL.
            var cases = new[]
            {
                new { Where = new GWhereBuilder(new GWhere("login_name", OperatorEnum.Like, new GString("svo"))), Rows = new[] { "W2" } },
                new { Where = new GWhereBuilder(new GWhere("login_name", OperatorEnum.Contains, new GString("ob"))), Rows = new[] { "W2" } },
                new { Where = new GWhereBuilder(new GWhere("login_name", OperatorEnum.Like, new GString("%k"))), Rows = new[] { "W1" } },
                new { Where = new GWhereBuilder(new GWhere("login_name", OperatorEnum.Equals, new GString("novak"), false)), Rows = new[] { "W1" } },
                new { Where = new GWhereBuilder(new GWhere("login_name", OperatorEnum.Equals, new GString("novak"))), Rows = new string[0] },
                new { Where = new GWhereBuilder(new GWhere("login_name", OperatorEnum.Equals, new GString("O'Brien"), false)), Rows = new[] { "W3" } },
                new { Where = new GWhereBuilder(new GWhere("login_name", OperatorEnum.Like, new GString(""))).Add("stav", OperatorEnum.In, new GInt32(4)), Rows = new[] { "W4" } },
            };
            foreach (var c in cases)
            {
                Assert.Equal(c.Rows, Keys(c.Where));
                Assert.Equal(c.Rows, KeysOfText(c.Where));
            }
        }

        [Fact]
        public void InListsExpandOneMarkAndSubselectsBindTheirValuesInMarkOrder()
        {
            SeedWhere();

            // The single ? in the IN list is expanded into one mark per value, here two.
            Assert.Equal(new[] { "W1", "W3" }, Keys(new GWhereBuilder(GWhere.InWithQM("ixs_ref IN (?)", new IGDbType[] { new GString("W1"), new GString("W3") }))));
            Assert.Equal(new[] { "W2", "W4" }, Keys(new GWhereBuilder().AddNotIn("stav", new GInt32(1), new GInt32(3))));
            // An empty IN list adds no restriction, so all four rows come back.
            Assert.Equal(new[] { "W1", "W2", "W3", "W4" }, Keys(new GWhereBuilder().AddIn("stav", new IGDbType[0])));

            // The inner builder's value binds inside the subselect (stav > 1), and the outer stav
            // < 3 then narrows the result to W2.
            GWhere sub = GWhere.InSubselect("ixs_ref", "SELECT ixs_ref FROM ginsref WHERE ", new GWhereBuilder().Add("stav", OperatorEnum.GreaterThan, new GInt32(1)));
            GWhereBuilder subAnd = new GWhereBuilder(sub);
            subAnd.Add("stav < ?", new GInt32(3));
            Assert.Equal(new[] { "W2" }, Keys(subAnd));
            // The correlated NOT EXISTS keeps rows with no row at stav + 1, which leaves only W4,
            // the highest stav.
            GWhere none = GWhere.NotExists("SELECT 1 FROM ginsref x WHERE x.stav = ginsref.stav + ?", new GInt32(1));
            Assert.Equal(new[] { "W4" }, Keys(new GWhereBuilder(none)));
        }

        [Fact]
        public void SelectLimitTakesEachDialectsFormAndCountsTheSkippedRows()
        {
            // LimitRows(20, 10) skips 20 rows and takes 10, so each dialect must fetch the first
            // 30 rows; the skipped rows count toward that limit.
            GSelectBuilder select = new GSelectBuilder().Add("ixs_ref").From("ginsref").OrderBy("ixs_ref").LimitRows(20, 10);

            Assert.Contains("FIRST 30 ", select.ForDatabase(GDBCommon.DatabaseType.Informix).ToSql(false).Sql);
            Assert.Contains("TOP (30) ", select.ForDatabase(GDBCommon.DatabaseType.MSSQL).ToSql(false).Sql);
            // Oracle wraps the whole query and limits it by rownum in the outer WHERE.
            string oracle = select.ForDatabase(GDBCommon.DatabaseType.Oracle).ToSql(false).Sql;
            Assert.StartsWith("SELECT * FROM (SELECT ", oracle);
            Assert.EndsWith(") WHERE rownum<=30", oracle.TrimEnd());
        }
    }
}
