/*
 * Drives a GDataGridView on a real form with a three-book table. Rows are shown through a
 * GDataView, and a client filter and the filter panel narrow them while keeping the current row.
 * Assigning a plain DataTable as DataSource is refused.
 */
using System.Data;
using System.Windows.Forms;
using Telvovio.General;
using Telvovio.WinForms.Controls;
using Xunit;

namespace Telvovio.WinForms.Controls.Tests
{
    public class GridViewTests
    {
        /// <summary>
        /// Two of the three years are after 1900, so the rok &gt; 1900 filter leaves two rows.
        /// </summary>
        static DataTable Books()
        {
            var t = new DataTable("kniha");
            t.Columns.Add("nazev", typeof(string));
            t.Columns.Add("rok", typeof(int));
            t.Rows.Add("Babička", 1855);
            t.Rows.Add("Saturnin", 1942);
            t.Rows.Add("Krakatit", 1924);
            return t;
        }

        static GDataGridView Grid(Form form)
        {
            var gf = new GGridFormat();
            gf.AddStringColumn("nazev", "Název", 100);
            gf.Columns.Add(new GColumn(GColumn.ColumnTypeEnum.Text, "rok", "Rok", 50) { DataType = GColumnType.Int32 });
            var grid = new GDataGridView { Dock = DockStyle.Fill, DataKey = "nazev" };
            form.Controls.Add(grid);
            form.CreateControl();
            grid.FormatGrid(gf);
            return grid;
        }

        [Fact]
        public void GridShowsTheRowsOfTheTableAndFiltersThem()
        {
            using (var form = new Form())
            {
                GDataGridView grid = Grid(form);
                grid.SetDataSource(new GDataView(Books()));
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("Saturnin", grid["nazev", 1].Value);
                Assert.Equal(1942, grid["rok", 1].Value);

                // Krakatit is made current by its DataKey value before filtering, so the test can
                // check that it stays current afterwards.
                grid.SelectRow("Krakatit", 0);
                grid.SetDataSource_NewClientFilter(new GDataFilter("rok > 1900"));
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Krakatit", grid.CurrentDataKey);   // the current row stays current

                // The panel text narrows the rows already filtered. Of Saturnin and Krakatit, only
                // Saturnin contains "sat", and the lower-case text matches the capital S.
                grid.ShowFilter(null)["nazev"] = "sat";          // the filter panel's text: a part of the name
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Saturnin", grid.DataRow(0)["nazev"]);
                // Hiding the panel drops its text filter but keeps the client filter, which brings
                // the grid back to two rows.
                grid.HideFilter();
                Assert.Equal(2, grid.Rows.Count);
            }
        }

        [Fact]
        public void GridRefusesASourceOtherThanItsView()
        {
            using (var form = new Form())
            {
                GDataGridView grid = Grid(form);
                // Only a GDataView is accepted; a raw DataTable throws an exception with this
                // code.
                var ex = Assert.Throws<GArgumentException>(() => grid.DataSource = Books());
                Assert.Equal(21000013, ex.Code);
            }
        }
    }
}
