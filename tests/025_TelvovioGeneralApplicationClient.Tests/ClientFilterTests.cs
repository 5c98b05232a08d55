/*
 * Exercises client helpers of the general library: joining typed filter arrays, turning operators
 * into their text form and back, filling DTO fields from a DataRow by column name, copying a
 * DataView into a new table, and copying a GEkoParams context. FilterKniha and KnihaDto are the
 * small enum and DTO that the tests key their filters and rows on.
 */
using System;
using System.Data;
using Telvovio.General;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests {
    public enum FilterKniha { Ico, Rok, Kniha }

    /// <summary>
    /// The field names match the table's column names, case included, and that match is what ToDto
    /// is expected to use.
    /// </summary>
    public class KnihaDto {
        public GString ico;
        public GInt16 rok;
        public GString nazev;
    }

    public class ClientFilterTests {
        [Fact]
        public void TypedJoinFilters_KeepsTheTypeAndOrder_NullArrayCountsEmpty() {
            GFilter<FilterKniha, GString>[] first = { new GFilter<FilterKniha, GString>(FilterKniha.Ico, new GString("1")) };
            // A null second array is expected to add nothing, so the result still holds only the
            // first filter. The next join must put the new filter after it.
            GFilter<FilterKniha, GString>[] joined = GFilter<FilterKniha, GString>.JoinFilters(first, null);
            Assert.Single(joined);
            joined = GFilter<FilterKniha, GString>.JoinFilters(joined, new[] { new GFilter<FilterKniha, GString>(FilterKniha.Kniha, new GString("HK")) });
            Assert.Equal("HK", joined[1].Value.BaseValueTrimmed);
        }

        /// <summary>
        /// GreaterThanOrEquals and EqualsOrGreaterThan both give "&gt;=". Create can return only
        /// one of the two, so the round trip is compared by shortcut text, not by enum value.
        /// </summary>
        [Theory]
        [InlineData(OperatorEnum.Different, "<>")]
        [InlineData(OperatorEnum.GreaterThanOrEquals, ">=")]
        [InlineData(OperatorEnum.EqualsOrGreaterThan, ">=")]
        [InlineData(OperatorEnum.LessThanOrEquals, "<=")]
        [InlineData(OperatorEnum.NotLike, "not like")]
        [InlineData(OperatorEnum.NotIn, "not in")]
        public void OperatorShortcut_IsTheTextGFilterCreateReadsBack(OperatorEnum op, string shortcut) {
            Assert.Equal(shortcut, ELDENIAUtils.OperatorEnum2Shortcut(op));
            OperatorEnum back = GFilter<FilterKniha>.Create(FilterKniha.Rok, shortcut, new GInt16(2024)).Operator;
            Assert.Equal(ELDENIAUtils.OperatorEnum2Shortcut(op), ELDENIAUtils.OperatorEnum2Shortcut(back));
        }

        [Fact]
        public void OperatorWithoutSign_GivesItsName() {
            // An operator that has no sign falls back to its enum name.
            Assert.Equal("Between", ELDENIAUtils.OperatorEnum2Shortcut(OperatorEnum.Between));
        }

        [Fact]
        public void RowToDto_FillsTheMembersOfTheColumnNames() {
            DataTable t = new DataTable("Seznam");
            t.Columns.Add("ico", typeof(string));
            t.Columns.Add("rok", typeof(short));
            t.Columns.Add("nazev", typeof(string));
            // The DBNull in nazev is expected to become a GString that reports IsNull.
            t.Rows.Add("00064581", (short)2024, DBNull.Value);

            KnihaDto dto = t.Rows[0].ToDto<KnihaDto>();
            Assert.Equal("00064581", dto.ico.BaseValueTrimmed);
            Assert.Equal((short)2024, (short)dto.rok);
            Assert.True(dto.nazev.IsNull);
            Assert.Single(t.ToDtoList<KnihaDto>());
        }

        [Fact]
        public void ViewToTable_TakesTheFilteredRowsInTheViewOrder() {
            DataTable t = new DataTable("Seznam");
            t.Columns.Add("rok", typeof(int));
            t.Rows.Add(2022); t.Rows.Add(2024); t.Rows.Add(2023);
            // The filter drops 2022 and the sort puts 2024 before 2023. The copy must therefore
            // follow the view, not the table's insertion order of 2022, 2024, 2023, and it keeps
            // the table name.
            DataTable r = ELDENIAUtils.ViewToTable(new DataView(t, "rok > 2022", "rok DESC", DataViewRowState.CurrentRows));
            Assert.Equal(new object[] { 2024, 2023 }, new[] { r.Rows[0]["rok"], r.Rows[1]["rok"] });
            Assert.Equal("Seznam", r.TableName);
        }

        [Fact]
        public void EkoParamsLoadFrom_CopiesTheContext_NotTheSameValues() {
            GEkoParams src = new GEkoParams { Ico = new GString("00064581"), Rok = new GInt16(2024), Loaded = true };
            GEkoParams dst = new GEkoParams();
            dst.LoadFrom(src);
            // Changing src.Ico after the copy must not show in dst. This proves that LoadFrom
            // copies the values instead of sharing the GString objects.
            src.Ico.ParseValue("1");
            Assert.Equal("00064581", dst.Ico.BaseValueTrimmed);
            Assert.Equal((short)2024, (short)dst.Rok);
            Assert.True(dst.Loaded);
        }
    }
}
