/*
 * Defines a typed DataSet with a single table, Seznam, of ten columns, and a row class that
 * exposes each cell as a G wrapper type. The constructor builds the table, keeps it in a readonly
 * field and registers it; the serialization constructor runs that first and then calls
 * ReadSerializedData. Rows are made either in two steps, with NewSeznamRow and then
 * AddSeznamRow(row), or in one step by AddSeznamRow(). The one-step form attaches an empty row and
 * returns it for filling. Reads go through the indexer or foreach over the table.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Exporty souborů písemnosti (bez zveřejnění): sloupce dle GExportSouboruBezDto.
    /// </summary>
    [Serializable]
    public class ExportSouboruBezDataSet : GDataSet {

        /// <summary>
        /// Set once in the constructor; the Seznam property returns this instance without looking
        /// it up in Tables.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        public ExportSouboruBezDataSet() {
            this.DataSetName = "ExportSouboruBezDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Chaining to this() means the Seznam table already exists when ReadSerializedData is
        /// called.
        /// </summary>
        protected ExportSouboruBezDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {
            public SeznamDataTable() {
                this.TableName = "Seznam";
                // All columns are plain stored element columns; datum_vyveseni is the only
                // DateTime and stav_ann the only Int16, and everything else is a string.
                base.Columns.Add(new DataColumn("ixb", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_elp_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("datum_vyveseni", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("uloziste", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("kategorie", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("titulek", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("popis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zmp_zve_txt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_ann", typeof(short), null, MappingType.Element));
            }

            /// <summary>
            /// Restores the table, including its columns, from serialized data instead of building
            /// the column list above.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            public int Count {
                get {
                    // Rows here is the base DataRowCollection, so Count includes Deleted rows
                    // until AcceptChanges.
                    return this.Rows.Count;
                }
            }

            public SeznamRow this[int index] {
                get {
                    // The cast holds for every row the table owns, since NewRowFromBuilder creates
                    // them all as SeznamRow.
                    return (SeznamRow)this.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// The new row is detached: it has the table's columns but is not counted or enumerated
            /// until added.
            /// </summary>
            public SeznamRow NewSeznamRow() {
                return (SeznamRow)this.NewRow();
            }

            public void AddSeznamRow(SeznamRow row) {
                // Rows.Add throws if the row already belongs to a table, including this one, so a
                // row can be added once.
                this.Rows.Add(row);
            }

            /// <summary>
            /// Adds an empty row straight away and returns it; every cell starts as DBNull, and
            /// each later property set writes into a row already in the table.
            /// </summary>
            public SeznamRow AddSeznamRow() {
                SeznamRow row = this.NewSeznamRow();
                this.Rows.Add(row);
                return row;
            }

            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Iterates the live Rows collection and casts each row to SeznamRow.
                foreach (SeznamRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class SeznamRow : DataRow {

            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixb {
                get {
                    // The getter hands the raw cell, possibly DBNull.Value, to GString.Parse with
                    // no length argument.
                    return GString.Parse(this["ixb"]);
                }
                set {
                    // A null reference and a wrapper with IsNull set both store DBNull.Value; any
                    // other value stores its DbValue.
                    this["ixb"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString typ_elp_txt {
                get {
                    return GString.Parse(this["typ_elp_txt"]);
                }
                set {
                    this["typ_elp_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime datum_vyveseni {
                get {
                    // datum_vyveseni is the only DateTime column and is read through
                    // GDateTime.Parse.
                    return GDateTime.Parse(this["datum_vyveseni"]);
                }
                set {
                    this["datum_vyveseni"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString uloziste {
                get {
                    return GString.Parse(this["uloziste"]);
                }
                set {
                    this["uloziste"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString kategorie {
                get {
                    return GString.Parse(this["kategorie"]);
                }
                set {
                    this["kategorie"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString soubor {
                get {
                    return GString.Parse(this["soubor"]);
                }
                set {
                    this["soubor"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_zmp_zve_txt {
                get {
                    return GString.Parse(this["ixs_zmp_zve_txt"]);
                }
                set {
                    this["ixs_zmp_zve_txt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 stav_ann {
                get {
                    // stav_ann is the table's only Int16 column; its getter and setter follow the
                    // same null handling as the string properties.
                    return GInt16.Parse(this["stav_ann"]);
                }
                set {
                    this["stav_ann"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
