/*
 * Covers the insert/update builder, the select and where builders and the DTO helper Sql, run
 * against the ginsref table in m_db and read back through Rows. GTestEvidence shows use inside a
 * server logic: Zaloz inserts through GInsertUpdateBuilder with the change columns, and Seznam
 * composes a GSelectBuilder whose WHERE comes from client filters and maps the rows to DTOs with
 * FillDto. The tests check value binding, the SET list of an update, insert-or-update, the errors
 * for a missing row or key, WHERE-driven updates, row limits, and the N mark added to string
 * literals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>A server logic keeping its rows with the 027 builders: GInsertUpdateBuilder writes, GSelectBuilder reads under the client's filters.</summary>
    public class GTestEvidence : GAppLogic
    {
        public GTestEvidence(GDatabase db) : base(db) { }

        public void Zaloz(GString ixsRef, GString login, GInt32 stav)
        {
            // AddDZ writes the change columns: aktivita gets the given value (100) and dat_zmena
            // gets a value, as the first test reads back. raiseException asks for an error if the
            // insert fails.
            new GInsertUpdateBuilder().AddKey("ixs_ref", ixsRef).Add("login_name", login).Add("stav", stav).AddDZ(new GInt16(100))
                .RunInsert(Database, "ginsref", raiseException: true);
        }

        public IList<SqlBuilderTests.GTestRefDto> Seznam(int rowLimit, params GFilter<FilterTestSql>[] filters)
        {
            // The alias Stav__stav fills the stav member of the DTO's Stav, which the test reads
            // as all[0].Stav.stav.
            GSelectBuilder select = new GSelectBuilder().Add("ixs_ref").Add("login_name").Add("stav", "Stav__stav").From("ginsref")
                .Where(VytvorWhere("ginsref", filters)).OrderBy("ixs_ref DESC");
            // A rowLimit of 0 means no limit. Otherwise LimitRows(0, n) takes the first n rows
            // after the DESC ordering.
            return FillDto<SqlBuilderTests.GTestRefDto>(rowLimit == 0 ? select : select.LimitRows(0, rowLimit));
        }
    }

    public partial class SqlBuilderTests
    {
        [Fact]
        public void InsertAndUpdateByKeyBindTheValuesAndWriteTheChangeColumns()
        {
            // The quote in the value is bound through a mark and never written into the SQL text,
            // so it needs no escaping.
            new GInsertUpdateBuilder().AddKey("ixs_ref", new GString("A1")).Add("login_name", new GString("o'brien"))
                .Add("stav", new GInt32(1)).AddDZ(new GInt16(100)).RunInsert(m_db, "ginsref");

            DataRow row = Rows().Rows[0];
            Assert.Equal("o'brien", row["login_name"]);
            // SQLite hands integer columns back as long, hence the 100L and 2L literals.
            Assert.Equal(100L, row["aktivita"]);
            Assert.False(row["dat_zmena"] is DBNull);

            var update = new GInsertUpdateBuilder().AddKey("ixs_ref", new GString("A1")).Add("stav", new GInt32(2))
                .AddNotNull("login_name", new GString());
            Assert.Equal("stav = ?", update.UpdateSet);
            // RunUpdateGetRowsA returns the number of rows changed, here the single A1 row.
            Assert.Equal(1, update.RunUpdateGetRowsA(m_db, "ginsref"));
            row = Rows().Rows[0];
            Assert.Equal(2L, row["stav"]);
            Assert.Equal("o'brien", row["login_name"]);
        }

        [Fact]
        public void UpdateTakesAColumnFromABoundSubselectInTheOrderOfItsMarks()
        {
            new GInsertUpdateBuilder().AddKey("ixs_ref", new GString("S1")).Add("stav", new GInt32(7)).RunInsert(m_db, "ginsref");
            new GInsertUpdateBuilder().AddKey("ixs_ref", new GString("S2")).Add("stav", new GInt32(1)).RunInsert(m_db, "ginsref");

            // The subselect's value is bound in the order of its mark among the SET marks, before
            // login_name's value, so S2 takes S1's stav of 7.
            var update = new GInsertUpdateBuilder().AddKey("ixs_ref", new GString("S2"))
                .AddSubselect("stav", "SELECT t.stav FROM ginsref t WHERE t.ixs_ref=?", new GString("S1"))
                .Add("login_name", new GString("kopie"));
            Assert.Equal(1, update.RunUpdateGetRowsA(m_db, "ginsref"));

            DataRow row = Rows("ixs_ref = ?", new GString("S2")).Rows[0];
            Assert.Equal(7L, row["stav"]);
            Assert.Equal("kopie", row["login_name"]);
        }

        [Fact]
        public void InsertOrUpdateInsertsAMissingKeyAndUpdatesAnExistingOne()
        {
            // Add with null writes NULL. Because B1 is missing, this call inserts.
            new GInsertUpdateBuilder().AddKey("ixs_ref", new GString("B1")).Add("stav", new GInt32(1)).Add("login_name", null).RunInsertOrUpdate(m_db, "ginsref");
            // B1 now exists, so only stav is updated, and the NULL login_name is left as it was.
            new GInsertUpdateBuilder().AddKey("ixs_ref", new GString("B1")).Add("stav", new GInt32(5)).RunInsertOrUpdate(m_db, "ginsref");

            DataTable rows = Rows();
            Assert.Single(rows.Rows);
            Assert.Equal(5L, rows.Rows[0]["stav"]);
            Assert.True(rows.Rows[0]["login_name"] is DBNull);
        }

        [Fact]
        public void UpdateRefusesAMissingRowWhenAskedAndAnUpdateWithoutKey()
        {
            var missing = new GInsertUpdateBuilder().AddKey("ixs_ref", new GString("X")).Add("stav", new GInt32(1));
            // A key that matches nothing changes 0 rows; only with raiseException set does
            // RunUpdate throw GNoDataFoundException.
            Assert.Equal(0, missing.RunUpdateGetRowsA(m_db, "ginsref"));
            Assert.Throws<GNoDataFoundException>(() => missing.RunUpdate(m_db, "ginsref", raiseException: true));

            // An update with no AddKey has no WHERE, and it is refused with GArgumentException.
            Assert.Throws<GArgumentException>(() => new GInsertUpdateBuilder().Add("stav", new GInt32(1)).RunUpdate(m_db, "ginsref"));
        }

        [Fact]
        public void UpdateWhereAndFilterWhereSelectOnlyTheMatchingRows()
        {
            foreach (var r in new[] { Tuple.Create("C1", "novak", 1), Tuple.Create("C2", "svoboda", 2), Tuple.Create("C3", "dvorak", 3) })
                new GInsertUpdateBuilder().AddKey("ixs_ref", new GString(r.Item1)).Add("login_name", new GString(r.Item2))
                    .Add("stav", new GInt32(r.Item3)).RunInsert(m_db, "ginsref");

            // Only C1 and C3 pass the IN, and both have non-blank login names, so the update
            // reaches 2 rows.
            GWhereBuilder where = new GWhereBuilder().AddIn("ixs_ref", new GString("C1"), new GString("C3"))
                .AddNotBlank("login_name <> ?", true, new GString(" "));
            Assert.Equal(2, new GInsertUpdateBuilder().Add("stav", new GInt32(9)).RunUpdateWhere(m_db, "ginsref", where));
            Assert.Equal(2, Rows("stav = ?", new GInt32(9)).Rows.Count);

            // The two filters are joined by AND: stav 9 (C1, C3) and login_name dvorak leave only
            // C3.
            GWhereBuilder filtered = GWhereBuilder.VytvorWhere("ginsref",
                new GFilter<FilterTestSql>(FilterTestSql.stav, OperatorEnum.Equals, new GInt32(9)),
                new GFilter<FilterTestSql>(FilterTestSql.login_name, new GString("dvorak")));
            DataTable rows = Rows(filtered.WhereQM, filtered.WhereValues);
            Assert.Single(rows.Rows);
            Assert.Equal("C3", rows.Rows[0]["ixs_ref"]);
        }
        [Fact]
        public void ServerLogicWritesThroughTheInsertBuilderAndReadsThroughSelectAndWhereBuildersWithAClientFilter()
        {
            var logic = new GTestEvidence(m_db);
            foreach (var r in new[] { Tuple.Create("F1", "novak", 1), Tuple.Create("F2", "svoboda", 2), Tuple.Create("F3", "dvorak", 3) })
                logic.Zaloz(new GString(r.Item1), new GString(r.Item2), new GInt32(r.Item3));

            var filter = new GFilter<FilterTestSql>(FilterTestSql.stav, OperatorEnum.GreaterThanOrEquals, new GInt32(2));
            var all = logic.Seznam(0, filter);
            // The filter stav >= 2 keeps F2 and F3, and ORDER BY ixs_ref DESC puts F3 first.
            Assert.Equal(new[] { "F3", "F2" }, new[] { all[0].ixs_ref.Value, all[1].ixs_ref.Value });
            Assert.Equal(3, all[0].Stav.stav.Value);
            Assert.Equal(100L, Rows("ixs_ref = ?", new GString("F3")).Rows[0]["aktivita"]);

            // With a limit of 1 only the first row of the same ordered result comes back.
            Assert.Single(logic.Seznam(1, filter));
        }

        [Fact]
        public void SqlBuilderInsertsUpdatesAndReadsADtoByItsKey()
        {
            var logic = new GTestReferenti(m_db);
            // DbInsert and DbUpdate build their SQL from the DTO's attributes, with the update
            // matching on ixs_ref.
            logic.Sql.DbInsert(new GTestRefDto { ixs_ref = new GString("G1"), login_name = new GString("novak") });
            logic.Sql.DbUpdate(new GTestRefDto { ixs_ref = new GString("G1"), login_name = new GString("svoboda") });

            // DbSelect fills the non-key members of a DTO whose key is set; login_name starts
            // empty and is filled from the row.
            var read = new GTestRefDto { ixs_ref = new GString("G1"), login_name = new GString() };
            logic.Sql.DbSelect(read);
            Assert.Equal("svoboda", read.login_name.Value);
            Assert.True(logic.Sql.DbTestExists(read));
        }

        /// <summary>
        /// The two keys (login_name, then stav at Order 1) form a composite key, so an update needs
        /// both.
        /// </summary>
        [GTable("main.ginsref")]
        public class GTestLoginStavDto : IGDto
        {
            [GKey]
            public GString login_name;
            [GKey(Order = 1)]
            public GInt32 stav;
            public GInt16 aktivita;
        }

        [Fact]
        public void SqlBuilderRefusesAnUpdateOfADtoWhoseKeyIsNotSetAndChangesNoRow()
        {
            Insert("K1", "novak", 1);
            Insert("K2", "novak", 2);
            var logic = new GTestReferenti(m_db);

            // stav is left unset, so DbUpdate throws MissingPrimaryKeyException instead of
            // updating every row of that login, and no row gets aktivita 900.
            Assert.Throws<MissingPrimaryKeyException>(() =>
                logic.Sql.DbUpdate(new GTestLoginStavDto { login_name = new GString("novak"), aktivita = new GInt16(900) }));
            Assert.Empty(Rows("aktivita = ?", new GInt16(900)).Rows);
        }

        [Fact]
        public void UnicodeMarkKeepsALiteralWithADoubledQuoteWhole()
        {
            // Only the string literal gets the N prefix, and its doubled quote stays inside the
            // literal instead of ending it early; the numeric 1 is untouched.
            Assert.Equal("SELECT ixs_ref FROM ginsref WHERE login_name = N'o''brien' AND stav = 1",
                GSqlBuilder.add_nchar_mark("SELECT ixs_ref FROM ginsref WHERE login_name = 'o''brien' AND stav = 1"));
        }
    }
}
