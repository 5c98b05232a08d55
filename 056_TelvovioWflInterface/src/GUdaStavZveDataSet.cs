/*
 * Defines a typed, serializable DataSet with one table of eleven columns and a row class whose
 * properties wrap ten of those columns in GString, GInt32, GInt16 and GDateTime. The set keeps its
 * table in a readonly field and returns it from the GUdaStavZve property. The table's
 * NewRowFromBuilder makes every row a GUdaStavZveRow, so the indexer, the enumerator and the Add
 * helpers can cast safely. id_zve has no row property and is reached only through id_zveColumn or
 * the row's string indexer.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Stav vyvěšení zveřejnění na úřední desce (vas.wfldude spojená s vas.wfldzve): sloupce výběru 057 GUdaVyveseniZModulu.StavZve.
    /// </summary>
    [Serializable]
    public class GUdaStavZveDataSet : GDataSet {

        /// <summary>
        /// Holds the instance added in the constructor, so the property returns it without a name
        /// lookup; a deserialized set also gets it from this().
        /// </summary>
        private readonly GUdaStavZveDataTable tableGUdaStavZve;

        public GUdaStavZveDataSet() {
            this.DataSetName = "GUdaStavZveDataSet";
            this.tableGUdaStavZve = new GUdaStavZveDataTable();
            base.Tables.Add(this.tableGUdaStavZve);
        }

        /// <summary>
        /// Runs this() first, so the field and the table exist before ReadSerializedData reads the
        /// serialized content.
        /// </summary>
        protected GUdaStavZveDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public GUdaStavZveDataTable GUdaStavZve {
            get {
                return this.tableGUdaStavZve;
            }
        }

        public class GUdaStavZveDataTable : DataTable, System.Collections.Generic.IEnumerable<GUdaStavZveRow> {
            public GUdaStavZveDataTable() {
                this.TableName = "GUdaStavZve";
                // Columns are plain XML elements (MappingType.Element) with no expression, default
                // or MaxLength, so a new row holds DBNull in every column until it is set.
                base.Columns.Add(new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cislo", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_od", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_do", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("popis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("poznamka", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_ude", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_ude_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp_zve", typeof(string), null, MappingType.Element));
                // id_zve is created here as an ordinary string column; the row class gives it no
                // typed property.
                base.Columns.Add(new DataColumn("id_zve", typeof(string), null, MappingType.Element));
            }

            protected GUdaStavZveDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>Id of the posting ("ixs_ulo#por_cislo"); 057 GUdaVyveseniZModulu sets its expression.</summary>
            public DataColumn id_zveColumn {
                // Looks the column up by name each time; the result is null if the table has no
                // id_zve column.
                get {
                    return this.Columns["id_zve"];
                }
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The index must be 0..Count-1; otherwise the row collection throws
            /// IndexOutOfRangeException.
            /// </summary>
            public GUdaStavZveRow this[int index] {
                get {
                    return (GUdaStavZveRow)this.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(GUdaStavZveRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GUdaStavZveRow(builder);
            }

            /// <summary>
            /// Returns a detached row, which is not in Rows until one of the Add methods is called.
            /// </summary>
            public GUdaStavZveRow NewGUdaStavZveRow() {
                return (GUdaStavZveRow)this.NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this table or
            /// another one.
            /// </summary>
            public void AddGUdaStavZveRow(GUdaStavZveRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates and attaches the row at once, so every column is DBNull when it joins Rows
            /// and each later property set is a change to an already added row.
            /// </summary>
            public GUdaStavZveRow AddGUdaStavZveRow() {
                GUdaStavZveRow row = this.NewGUdaStavZveRow();
                this.Rows.Add(row);
                return row;
            }

            public System.Collections.Generic.IEnumerator<GUdaStavZveRow> GetEnumerator() {
                // The foreach variable's type casts each row implicitly, and NewRowFromBuilder
                // ensures every row has that type.
                foreach (GUdaStavZveRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// Derives from DataRow directly, and its getters call the one-argument GString.Parse,
        /// which passes no column length.
        /// </summary>
        public class GUdaStavZveRow : DataRow {

            internal GUdaStavZveRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixs_ulo {
                get {
                    return GString.Parse(this["ixs_ulo"]);
                }
                set {
                    // Both a null reference and a wrapper whose IsNull is true store DBNull, so a
                    // null-state wrapper never writes its DbValue; every setter below follows this
                    // rule.
                    this["ixs_ulo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 por_cislo {
                get {
                    return GInt32.Parse(this["por_cislo"]);
                }
                set {
                    this["por_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// dat_od and dat_do are independent cells, and nothing here checks that one comes
            /// before the other.
            /// </summary>
            public GDateTime dat_od {
                get {
                    return GDateTime.Parse(this["dat_od"]);
                }
                set {
                    this["dat_od"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_do {
                get {
                    return GDateTime.Parse(this["dat_do"]);
                }
                set {
                    this["dat_do"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev {
                get {
                    return GString.Parse(this["nazev"]);
                }
                set {
                    this["nazev"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString popis {
                get {
                    return GString.Parse(this["popis"]);
                }
                set {
                    this["popis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString poznamka {
                get {
                    return GString.Parse(this["poznamka"]);
                }
                set {
                    this["poznamka"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_ude {
                get {
                    return GInt16.Parse(this["s_ude"]);
                }
                set {
                    this["s_ude"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString s_ude_txt {
                get {
                    return GString.Parse(this["s_ude_txt"]);
                }
                set {
                    this["s_ude_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixp_zve {
                get {
                    return GString.Parse(this["ixp_zve"]);
                }
                set {
                    this["ixp_zve"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
