/*
 * Carries a history of attachment publications as a DataSet with a single typed table, GWfllpub,
 * of thirteen columns. The constructor names the set, builds the table and keeps a reference to
 * it, which the GWfllpub property returns directly. Rows created by the table are always
 * GWfllpubRow. Their properties convert between raw cells and the G wrapper types, and on write
 * they turn a null or IsNull wrapper into DBNull.Value.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Historie zveřejnění elektronických příloh (vas.wfllpub s úložištěm a složkou): sloupce výběru 057 GWflspri.NacistHistoriiZverejneni.
    /// </summary>
    [Serializable]
    public class ZverejnenePrilohy : GDataSet {

        /// <summary>
        /// This is set once in the constructor and never reassigned, so GWfllpub always returns the
        /// instance that was added to Tables there.
        /// </summary>
        private readonly GWfllpubDataTable tableGWfllpub;

        public ZverejnenePrilohy() {
            // The name is assigned after the base constructor has run, so it replaces any name the
            // base set.
            this.DataSetName = "ZverejnenePrilohy";
            this.tableGWfllpub = new GWfllpubDataTable();
            base.Tables.Add(this.tableGWfllpub);
        }

        protected ZverejnenePrilohy(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            // This is called after this(), so the table and the field already exist when the
            // serialized data is read.
            this.ReadSerializedData(info, context);
        }

        public GWfllpubDataTable GWfllpub {
            get {
                return this.tableGWfllpub;
            }
        }

        public class GWfllpubDataTable : DataTable, System.Collections.Generic.IEnumerable<GWfllpubRow> {
            public GWfllpubDataTable() {
                this.TableName = "GWfllpub";
                // A null expression keeps each column a stored value rather than a computed one.
                // MappingType.Element writes it as an XML element. The order of these Add calls
                // fixes each column's ordinal and its position in ItemArray.
                base.Columns.Add(new DataColumn("ixb", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_ulz", typeof(string), null, MappingType.Element));
                // aktivita and ktg_dms are short columns and map to GInt16 properties; dat_zmena
                // is a DateTime column and maps to GDateTime. Every other column is a string read
                // as GString.
                base.Columns.Add(new DataColumn("aktivita", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ktg_dms", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("titulek", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("popis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_rf", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_ulz", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_sloz", typeof(string), null, MappingType.Element));
            }

            protected GWfllpubDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Rows.Count includes rows marked Deleted that have not yet been accepted, so this can
            /// exceed the number of rows whose fields can be read.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The Rows indexer throws IndexOutOfRangeException for an index outside 0 to Count -
            /// 1.
            /// </summary>
            public GWfllpubRow this[int index] {
                get {
                    return (GWfllpubRow)this.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(GWfllpubRow);
            }

            /// <summary>
            /// NewRow builds each row through this method, together with the row type reported
            /// above. As a result every row is a GWfllpubRow, and the casts in NewGWfllpubRow, the
            /// indexer and the enumerator hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GWfllpubRow(builder);
            }

            public GWfllpubRow NewGWfllpubRow() {
                return (GWfllpubRow)this.NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row that already belongs to this or another
            /// table, so each row can be added only once.
            /// </summary>
            public void AddGWfllpubRow(GWfllpubRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates and adds a row in one step. No column has a default, so every cell starts as
            /// DBNull. Because the row is already in the table, later property sets change a row in
            /// the Added state.
            /// </summary>
            public GWfllpubRow AddGWfllpubRow() {
                GWfllpubRow row = this.NewGWfllpubRow();
                this.Rows.Add(row);
                return row;
            }

            public System.Collections.Generic.IEnumerator<GWfllpubRow> GetEnumerator() {
                // The foreach casts each DataRow to GWfllpubRow. Deleted rows are yielded too, and
                // reading their cells throws DeletedRowInaccessibleException.
                foreach (GWfllpubRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class GWfllpubRow : DataRow {

            internal GWfllpubRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixb {
                get {
                    // Parse receives the raw cell, which is DBNull.Value for a column that was
                    // never set.
                    return GString.Parse(this["ixb"]);
                }
                set {
                    // Casting DBNull.Value to object gives both branches of the conditional one
                    // type. A null reference and a wrapper reporting IsNull are both stored as
                    // DBNull.
                    this["ixb"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_ulz {
                get {
                    return GString.Parse(this["ixs_ulz"]);
                }
                set {
                    this["ixs_ulz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this["aktivita"]);
                }
                set {
                    // If the short column cannot take the GInt16's DbValue, the DataRow indexer
                    // throws ArgumentException and the cell keeps its old value.
                    this["aktivita"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this["dat_zmena"]);
                }
                set {
                    // Writing a cell of a row whose changes were accepted moves its RowState from
                    // Unchanged to Modified. Writing the same value again does the same.
                    this["dat_zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString zmenu_prov {
                get {
                    return GString.Parse(this["zmenu_prov"]);
                }
                set {
                    this["zmenu_prov"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 ktg_dms {
                get {
                    return GInt16.Parse(this["ktg_dms"]);
                }
                set {
                    this["ktg_dms"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_ulo {
                get {
                    return GString.Parse(this["ixs_ulo"]);
                }
                set {
                    this["ixs_ulo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString soubor {
                get {
                    return GString.Parse(this["soubor"]);
                }
                set {
                    this["soubor"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString titulek {
                get {
                    return GString.Parse(this["titulek"]);
                }
                set {
                    this["titulek"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString nazev_rf {
                get {
                    return GString.Parse(this["nazev_rf"]);
                }
                set {
                    this["nazev_rf"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev_ulz {
                get {
                    return GString.Parse(this["nazev_ulz"]);
                }
                set {
                    this["nazev_ulz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev_sloz {
                get {
                    return GString.Parse(this["nazev_sloz"]);
                }
                set {
                    // Like every property here, this one touches only its own cell; no property
                    // reads, checks or fills any other column.
                    this["nazev_sloz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
