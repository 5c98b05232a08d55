/*
 * Exercises two filters that run over DataRow. GDataFilter parses an SQL-like filter string into a
 * predicate. GDataFilterExpression builds one from a column name and search-box text. Every test
 * runs against the same five-row table and compares the ids of matching rows, so each expected
 * array can be traced by hand through Table. Parse errors surface as SyntaxErrorException from the
 * constructor and unknown names as EvaluateException, and filters combine with &.
 */
using System;
using System.Data;
using System.Linq;
using Telvovio.General;
using Xunit;

namespace Telvovio.Tests {
    public class DataFilterTests {
        /// <summary>
        /// Rows are chosen for edge cases: row 2 has no date, row 4 no name, row 5 no price and a
        /// trailing space in its name, and rows 1 and 3 both start with alfa in different case.
        /// </summary>
        private static DataTable Table() {
            DataTable t = new DataTable();
            t.Columns.Add("id", typeof(int));
            t.Columns.Add("nazev", typeof(string));
            t.Columns.Add("cena", typeof(decimal));
            t.Columns.Add("datum", typeof(DateTime));
            t.Rows.Add(1, "Alfa", 10m, new DateTime(2024, 1, 15));
            t.Rows.Add(2, "Beta", 250m, DBNull.Value);
            t.Rows.Add(3, "alfa beta", 99.5m, new DateTime(2024, 3, 1));
            t.Rows.Add(4, DBNull.Value, 100m, new DateTime(2023, 12, 31));
            t.Rows.Add(5, "Gama ", DBNull.Value, new DateTime(2024, 6, 30));
            return t;
        }

        private static int[] Ids(string filter) {
            return Ids(new GDataFilter(filter));
        }

        [Fact]
        public void FilterWithAndOrLikeInBetweenIsNullSelectsRows() {
            // Trace: only ids 1, 2 and 4 pass IN (7 matches no row); row 1 passes by LIKE 'A%',
            // row 2 by its null date, row 4 by its null name.
            Assert.Equal(new[] { 1, 2, 4 },
                Ids("id IN (1, 2, 4, 7) AND (nazev LIKE 'A%' OR datum IS NULL OR nazev IS NULL)"));
            // BETWEEN is inclusive at both ends and its own AND does not split the condition: row
            // 3 at 99.5 and row 4 at 100 pass, and both have dates.
            Assert.Equal(new[] { 3, 4 }, Ids("cena BETWEEN 99.5 AND 100 AND datum IS NOT NULL"));
        }

        [Theory]
        [InlineData("id = 1 OR id = 2 AND cena > 1000", new[] { 1 })]           // AND before OR
        [InlineData("(id = 1 OR id = 2) AND cena > 100", new[] { 2 })]
        [InlineData("NOT id IN (1, 2) AND NOT (cena < 100)", new[] { 4 })]      // NOT takes the next condition
        [InlineData("nazev NOT LIKE '%fa' AND id NOT BETWEEN 4 AND 5", new[] { 2, 3 })]
        [InlineData("nazev LIKE '_eta'", new[] { 2 })]
        public void OperatorsGroupAsTheGrammarSays(string filter, int[] expected) {
            // Traces: with parentheses only row 2 at 250 exceeds 100; NOT LIKE '%fa' drops row 1
            // and leaves row 4's null name unknown, and NOT BETWEEN 4 AND 5 drops rows 4 and 5,
            // leaving 2 and 3; '_eta' needs exactly one character before eta and matches the whole
            // value, so Beta matches but 'alfa beta' does not.
            Assert.Equal(expected, Ids(filter));
        }

        [Theory]
        [InlineData("cena <> 10", new[] { 2, 3, 4 })]                          // NULL compared is not true
        [InlineData("NOT cena = 10", new[] { 2, 3, 4 })]
        [InlineData("id NOT IN (1, cena)", new[] { 2, 3, 4 })]                   // a NULL in the list leaves row 5 unknown
        [InlineData("nazev = 'gama'", new[] { 5 })]                              // case and trailing spaces ignored
        [InlineData("datum >= '2024-03-01'", new[] { 3, 5 })]                    // string converted to the column type
        [InlineData("cena * 2 - 1 > 199 OR id = -5 + 10", new[] { 2, 5 })]
        [InlineData("cena / 2 / 5 = 1", new[] { 1 })]                            // a/b/c is (a/b)/c
        [InlineData("UPPER(SUBSTRING(nazev, 1, 3)) = 'ALF' AND LEN(TRIM(nazev)) > 4", new[] { 3 })]
        [InlineData("ISNULL(nazev, 'x') + '!' = 'x!'", new[] { 4 })]
        public void ValuesCompareAsInSql(string filter, int[] expected) {
            // Traces: cena * 2 - 1 gives 499 for row 2 but exactly 199 for row 4, which is not
            // greater, and -5 + 10 is 5, so row 5 joins by id despite its null price; 10 / 2 / 5
            // is 1, 250 is not; 'Alfa' trimmed has length 4, so only row 3 passes both function
            // conditions; ISNULL turns row 4's null name into x before concatenation.
            Assert.Equal(expected, Ids(filter));
        }

        [Fact]
        public void CaseSensitiveTableComparesCase() {
            DataTable t = Table();
            // The filter is built without a table and takes the case rule from the rows it runs
            // on, so CaseSensitive on the table makes 'alfa%' skip row 1 'Alfa'.
            t.CaseSensitive = true;
            GDataFilter f = new GDataFilter("nazev LIKE 'alfa%'");
            Assert.Equal(new[] { 3 }, t.Rows.Cast<DataRow>().Where(f.RunFilter).Select(r => (int)r["id"]).ToArray());
        }

        [Theory]
        [InlineData("id = 1 AND", "Syntax error, unexpected EOF")]
        [InlineData("id 1", "Syntax error, unexpected SV_NUMBER")]
        [InlineData("nazev LIKE nazev", "Syntax error, unexpected SV_COLUMN, expecting SV_STRING")]
        [InlineData("id <> 1)", "Syntax error, unexpected ')'")]
        [InlineData("nazev = 'abc", "Unterminated string literal")]
        [InlineData("id # 1", "Unexpected character '#'")]
        public void MalformedFilterFailsAsTheParserReports(string filter, string message) {
            // Syntax errors are thrown while constructing, before any row is seen; the message
            // names the token kind, e.g. SV_NUMBER for the bare 1 in 'id 1'.
            SyntaxErrorException ex = Assert.Throws<SyntaxErrorException>(() => new GDataFilter(filter));
            Assert.Contains(message, ex.Message);
        }

        [Fact]
        public void UnknownColumnOrFunctionFails() {
            // An unknown column is found only when a row is evaluated, so it fails inside Ids; an
            // unknown function fails already in the constructor.
            Assert.Throws<EvaluateException>(() => Ids("neni = 1"));
            Assert.Throws<EvaluateException>(() => new GDataFilter("FOO(id) = 1"));
        }

        [Fact]
        public void EmptyFiltersPassAllAndCombinedFiltersPassBoth() {
            // A whitespace-only filter passes all five rows.
            Assert.Equal(5, Ids("  ").Length);
            DataRow[] rows = Table().Rows.Cast<DataRow>().ToArray();
            Assert.All(rows, r => Assert.True(GDataFilter.Empty.RunFilter(r)));
            // & joins filters with AND and Empty leaves the result unchanged: id > 1 and cena >=
            // 100 keep rows 2 and 4, and row 5's null price fails.
            GDataFilter both = new GDataFilter("id > 1") & GDataFilter.Empty & new GDataFilter("cena >= 100");
            Assert.Equal(new[] { 2, 4 }, Ids(both));
        }

        private static int[] Ids(GDataFilter f) {
            return Table().Rows.Cast<DataRow>().Where(f.RunFilter).Select(r => (int)r["id"]).ToArray();
        }

        [Fact]
        public void SearchBoxExpressionFindsTextInAnyColumn() {
            // Column '*' searches every column as text, ignoring case here: ALFA finds rows 1 and
            // 3, and 250 finds row 2 through its price.
            GDataFilterExpression flt = GDataFilterExpression.ParseExpression("*", "ALFA", typeof(string), false, false);
            Assert.Equal(new[] { 1, 3 }, Ids(flt));
            Assert.Equal(new[] { 2 }, Ids(GDataFilterExpression.ParseExpression("*", "250", typeof(string), false, false)));
            GDataFilterExpression spaced = GDataFilterExpression.ParseExpression("*", "alfab eta", typeof(string), false, false);
            Assert.Empty(Ids(spaced));
            // With RemoveSpacesInAsterix set, spaces no longer take part in the match, so 'alfab
            // eta' finds row 3's 'alfa beta'.
            spaced.RemoveSpacesInAsterix = true;
            Assert.Equal(new[] { 3 }, Ids(spaced));
        }

        [Theory]
        [InlineData("cena", ">= 100", typeof(decimal), false, new[] { 2, 4 })]
        [InlineData("id", "3", typeof(int), false, new[] { 3 })]
        [InlineData("nazev", "beta", typeof(string), false, new[] { 2, 3 })]
        [InlineData("nazev", "beta", typeof(string), true, new[] { 2 })]
        [InlineData("nazev", "<> gama", typeof(string), false, new[] { 1, 2, 3 })]
        public void ColumnExpressionComparesTypedValue(string column, string text, Type type, bool wholeValue, int[] expected) {
            // The text may start with an operator; without one a string column matches by
            // containment unless wholeValue is true: beta finds Beta and 'alfa beta', as a whole
            // value only Beta; '<> gama' drops row 5 despite its trailing space, and row 4's null
            // name drops out too.
            Assert.Equal(expected, Ids(GDataFilterExpression.ParseExpression(column, text, type, false, wholeValue)));
        }

        [Fact]
        public void ColumnExpressionWithBadValueFailsAndJoinsOtherFilters() {
            // Text that cannot convert to the column type throws FormatException already while
            // parsing; a search expression combines with & like any filter, and id < 3 leaves rows
            // 1 and 2.
            Assert.Throws<FormatException>(() => GDataFilterExpression.ParseExpression("id", "abc", typeof(int), false, false));
            GDataFilter both = new GDataFilter("id < 3") & GDataFilterExpression.ParseExpression("*", "a", typeof(string), false, false);
            Assert.Equal(new[] { 1, 2 }, Ids(both));
        }
    }
}
