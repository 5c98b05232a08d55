/*
 * Builds filters from grid column definitions. Each data column gets a typed labelled text box
 * whose value feeds the filter, and an unsupported type is refused without adding an item. The
 * interval filter holds both ends of a date range.
 */
using System;
using Telvovio.General;
using Telvovio.WinForms.Controls;
using Xunit;

namespace Telvovio.WinForms.Controls.Tests
{
    public class GridFilterTests
    {
        /// <summary>
        /// Makes a data column whose header is the id in upper case, so the label text can be
        /// checked against it.
        /// </summary>
        static GColumn DataColumn(string id, GColumnType type)
        {
            return new GColumn(GColumn.ColumnTypeEnum.DataColumn, id, id.ToUpper(), 50) { DataType = type };
        }

        [Fact]
        public void GridFormatColumnsGetTypedBoxesWhoseValuesMakeTheFilter()
        {
            using (var f = new GDataGridFilter())
            {
                GDataGridFilterItem nazev = f.AddGridFormatColumn(DataColumn("nazev", GColumnType.mString));
                GDataGridFilterItem rok = f.AddGridFormatColumn(DataColumn("rok", GColumnType.mInt));
                Assert.IsType<GTbGString>(nazev.ItemControl);
                Assert.Equal("NAZEV", ((GLabeledTextBox)nazev.ItemControl).LabelText);
                Assert.IsType<GTbGInt32>(rok.ItemControl);
                Assert.True(f.IsEmpty);

                // A value in any one item makes the whole filter non-empty. Values are read back
                // by column id through the indexer.
                rok.SetValue(new GInt32(2020));
                nazev.SetValue(new GString("Kniha"));
                Assert.False(f.IsEmpty);
                Assert.Equal(2020, ((GInt32)f["rok"].GetValue()).Value);

                rok.Enabled = false;
                f.Clear();               // a disabled item keeps its value
                Assert.True(nazev.IsEmpty);
                Assert.False(rok.IsEmpty);
                // Clear(true) empties disabled items too, so the whole filter is empty again.
                f.Clear(true);
                Assert.True(f.IsEmpty);
            }
        }

        [Fact]
        public void DataColumnOfAnUnknownTypeIsRefused()
        {
            using (var f = new GDataGridFilter())
            {
                // gMoney has no box to map to, so the call throws and Count stays 0, leaving no
                // half-made item behind.
                Assert.Throws<GNotImplementedException>(() => f.AddGridFormatColumn(DataColumn("x", GColumnType.gMoney)));
                Assert.Equal(0, f.Count);
            }
        }

        [Fact]
        public void IntervalItemHoldsBothEndsOfADateRange()
        {
            using (var f = new GDataGridIntervalFilter())
            {
                GDataGridIntervalFilterItem it = f.AddDateTriple("vznik", "Vznik", 120);
                Assert.True(it.IsEmpty);
                // Setting only the first end makes the item non-empty while the second end stays
                // null.
                it.SetFirstValue(new GDateTime(new DateTime(2024, 1, 1)));
                Assert.False(it.IsEmpty);
                Assert.True(it.GetSecondValue().IsNull);
                it.Clear();
                Assert.True(it.IsEmpty);
            }
        }
    }
}
