/*
 * Checks two things. GBarsverDataSet must survive a BinaryFormatter round trip. GDataView is a
 * view over a DataTable or a DTO list, filtered by a GDataFilter string and sorted by a Sort
 * expression. It keeps following later inserts and deletes in its table, and dropping its filter
 * shows every remaining row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Xunit;

namespace Telvovio.Tests {
    public class TypedDataSetTests {
        [Fact]
        public void TypedDataSetSurvivesBinarySerialization() {
            GBarsverDataSet ds = new GBarsverDataSet();
            ds.Seznam.AddSeznamRow().ico = "0002";
            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, ds);
            stream.Position = 0;
            GBarsverDataSet copy = (GBarsverDataSet)new BinaryFormatter().Deserialize(stream);
            Assert.Equal("0002", (string)copy.Seznam[0].ico);
        }

        private static DataTable Table() {
            DataTable t = new DataTable();
            t.Columns.Add("id", typeof(int));
            t.Columns.Add("nazev", typeof(string));
            t.Rows.Add(1, "Alfa");
            t.Rows.Add(2, "beta");
            t.Rows.Add(3, "Ares");
            // The null name shows where a null row passes the filter and where it falls in the
            // sort.
            t.Rows.Add(4, null);
            return t;
        }

        private static int[] Ids(GDataView view) {
            return view.Cast<DataRow>().Select(r => (int)r["id"]).ToArray();
        }

        [Fact]
        public void ViewFiltersSortsAndFollowsTheTable() {
            DataTable t = Table();
            GDataView view = new GDataView(t, "nazev LIKE 'A%' OR nazev IS NULL");
            Assert.Equal(new[] { 1, 3, 4 }, Ids(view));

            view.Sort = "nazev DESC, id";
            // nazev DESC puts Ares before Alfa with the null name last; id only breaks ties, and
            // ToTable keeps the view's order.
            Assert.Equal(new[] { 3, 1, 4 }, Ids(view));
            Assert.Equal(new[] { 3, 1, 4 }, view.ToTable().Rows.Cast<DataRow>().Select(r => (int)r["id"]));

            t.Rows.Add(5, "Azur");
            t.Rows[0].Delete();
            // The view follows the table: Azur matches A% and sorts first, and the deleted row 1
            // leaves the view.
            Assert.Equal(new[] { 5, 3, 4 }, Ids(view));

            view.DataFilter = null;
            // Without a filter the four rows left after the delete are all visible.
            Assert.Equal(4, view.Count);
            // Sorting on an unknown column throws IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => view.Sort = "neni");
        }

        private class Dto {
            public GInt16 id;
            public GString nazev { get; set; }
        }

        [Fact]
        public void ViewOfDtoListFiltersTypedValues() {
            IList<Dto> list = new List<Dto> {
                new Dto { id = (short)1, nazev = "Alfa" }, new Dto { id = (short)2, nazev = new GString() },
                new Dto { id = (short)3, nazev = "Beta" } };
            // FromList builds columns from the DTO members with the wrapped CLR types, GInt16
            // becoming short; the filter then drops the null name and id 1, leaving Beta.
            GDataView view = GDataView.FromList(ref list, new GDataFilter("nazev IS NOT NULL AND id > 1"));
            Assert.Equal(typeof(short), view.Table.Columns["id"].DataType);
            Assert.Equal(new object[] { "Beta" }, view.Cast<DataRow>().Select(r => r["nazev"]).ToArray());
        }
    }
}
