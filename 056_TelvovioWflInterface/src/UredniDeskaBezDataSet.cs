/*
 * Typed DataSet with a single table, "Seznam", of eleven columns, reached through the Seznam
 * property and filled with SeznamRow objects whose properties map G value types to column values.
 * The default constructor creates the table and keeps it in a readonly field. The serialization
 * constructor chains to it, so the field is set before GDataSet's ReadSerializedData fills the
 * set. Because NewRowFromBuilder is overridden, every row the table creates is a SeznamRow, which
 * the indexer and enumerator rely on when they cast.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Vyvěšení písemnosti na úřední desce (bez zveřejnění): sloupce dle GUredniDeskaBezDto.
    /// </summary>
    [Serializable]
    public class UredniDeskaBezDataSet : GDataSet {

        /// <summary>
        /// Assigned only in the default constructor, so it always refers to the table that
        /// constructor added, deserialized sets included.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        /// <summary>
        /// Names the set, creates the typed table and adds it to Tables; the rest of the class
        /// depends on this single table.
        /// </summary>
        public UredniDeskaBezDataSet() {
            this.DataSetName = "UredniDeskaBezDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// The chain to the default constructor builds the schema before the serialized rows are
        /// read into it.
        /// </summary>
        protected UredniDeskaBezDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// SeznamRow looks these columns up by name, so renaming one here means renaming it there
        /// too.
        /// </summary>
        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {
            /// <summary>
            /// No column gets a default, MaxLength or constraint, so all eleven start as DBNull in
            /// a new row.
            /// </summary>
            public SeznamDataTable() {
                this.TableName = "Seznam";
                base.Columns.Add(new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cislo", typeof(int), null, MappingType.Element));
                // vyveseno_dne and sejmuto_dne are DateTime columns, while SeznamRow exposes them
                // as GDate.
                base.Columns.Add(new DataColumn("vyveseno_dne", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("sejmuto_dne", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("deska", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("kategorie", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("popis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("navrhl", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("vyvesil", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// Used when the table alone is deserialized; the base constructor restores the columns
            /// from the serialized data.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Counts every row in the collection, including rows marked deleted that have not yet
            /// been accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// An index outside 0..Count-1 throws IndexOutOfRangeException.
            /// </summary>
            public SeznamRow this[int index] {
                get {
                    return (SeznamRow)this.Rows[index];
                }
            }

            /// <summary>
            /// Tells DataTable to build typed SeznamRow arrays, for example in Select.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// Every row of this table is made here, which keeps the casts in the indexer and
            /// enumerator valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Returns a detached row; pass it to AddSeznamRow(row) to attach it.
            /// </summary>
            public SeznamRow NewSeznamRow() {
                return (SeznamRow)this.NewRow();
            }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Adds an empty row with every column DBNull and returns it for filling.
            /// </summary>
            public SeznamRow AddSeznamRow() {
                SeznamRow row = this.NewSeznamRow();
                this.Rows.Add(row);
                return row;
            }

            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                foreach (SeznamRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// Each property parses its column by name on read. On write it stores DBNull for a null
        /// reference or an IsNull value and DbValue otherwise, which the column converts to its
        /// type.
        /// </summary>
        public class SeznamRow : DataRow {

            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixs_ulo {
                get {
                    return GString.Parse(this["ixs_ulo"]);
                }
                set {
                    this["ixs_ulo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// por_cislo is an int column, so a DbValue that does not convert to Int32 fails on
            /// assignment.
            /// </summary>
            public GInt32 por_cislo {
                get {
                    return GInt32.Parse(this["por_cislo"]);
                }
                set {
                    this["por_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// GDate.Parse reads the DateTime column; a write stores DbValue, which the column
            /// converts to DateTime.
            /// </summary>
            public GDate vyveseno_dne {
                get {
                    return GDate.Parse(this["vyveseno_dne"]);
                }
                set {
                    this["vyveseno_dne"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// A null or IsNull GDate clears sejmuto_dne to DBNull.
            /// </summary>
            public GDate sejmuto_dne {
                get {
                    return GDate.Parse(this["sejmuto_dne"]);
                }
                set {
                    this["sejmuto_dne"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString stav {
                get {
                    return GString.Parse(this["stav"]);
                }
                set {
                    this["stav"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString deska {
                get {
                    return GString.Parse(this["deska"]);
                }
                set {
                    this["deska"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString navrhl {
                get {
                    return GString.Parse(this["navrhl"]);
                }
                set {
                    this["navrhl"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString vyvesil {
                get {
                    return GString.Parse(this["vyvesil"]);
                }
                set {
                    this["vyvesil"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
