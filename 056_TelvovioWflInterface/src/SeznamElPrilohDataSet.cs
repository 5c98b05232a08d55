/*
 * Builds a fixed sixteen-column table of electronic attachments and a row type whose properties
 * convert each cell to and from G-typed values. The set's constructor names the set, creates the
 * table and keeps it in a read-only field that the Seznam property returns, so the property never
 * depends on the table's name. GetRowType and NewRowFromBuilder make every row the table creates a
 * SeznamRow, which the indexer, NewSeznamRow and the enumerator then cast to. Callers either build
 * a detached row with NewSeznamRow and add it, or call the parameterless AddSeznamRow to get a row
 * that is already in the table.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Elektronické přílohy originálu k výběru pro zveřejnění: sloupce dle GSeznamElPrilohDto.
    /// </summary>
    [Serializable]
    public class SeznamElPrilohDataSet : GDataSet {

        /// <summary>
        /// Assigned once in the constructor; the deserializing constructor reaches that assignment
        /// through this(), so the field is set on every construction path.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        public SeznamElPrilohDataSet() {
            this.DataSetName = "SeznamElPrilohDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Calls this() first, so the table and its columns exist before ReadSerializedData runs.
        /// </summary>
        protected SeznamElPrilohDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {
            /// <summary>
            /// Names the table Seznam and adds the columns in a fixed order; the null expression
            /// makes each a stored rather than computed column, and MappingType.Element writes it
            /// as an XML element in the set's XML form. No column sets MaxLength or AllowDBNull, so
            /// the strings are unbounded and every column accepts DBNull.
            /// </summary>
            public SeznamDataTable() {
                this.TableName = "Seznam";
                base.Columns.Add(new DataColumn("ixb", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("popis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("obsah_text", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor_pri", typeof(string), null, MappingType.Element));
                // Integer widths differ: typ_elp, ktg_typ_pri, por_cislo and velikost are int and
                // pair with GInt32 properties, while the short columns pair with GInt16
                // properties.
                base.Columns.Add(new DataColumn("typ_elp", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_epx_zve", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ktg_typ_pri", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_aktualizovat", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("povoleno", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cislo", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("velikost", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("poradi_v_gridu", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_ann", typeof(short), null, MappingType.Element));
                // enabled is the only bool column and is read through GBoolean.
                base.Columns.Add(new DataColumn("enabled", typeof(bool), null, MappingType.Element));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public SeznamRow this[int index] {
                get {
                    return (SeznamRow)this.Rows[index];
                }
            }

            /// <summary>
            /// DataTable uses the type from GetRowType when it allocates the row arrays it hands
            /// out, so those arrays can hold SeznamRow elements.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// NewRow returns a detached row with every column DBNull; it is not in Rows until
            /// AddSeznamRow adds it.
            /// </summary>
            public SeznamRow NewSeznamRow() {
                return (SeznamRow)this.NewRow();
            }

            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates and adds in one step, so the returned row is already counted and enumerated
            /// while still all DBNull, and the caller fills it afterwards.
            /// </summary>
            public SeznamRow AddSeznamRow() {
                SeznamRow row = this.NewSeznamRow();
                this.Rows.Add(row);
                return row;
            }

            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // The foreach conversion casts each DataRow to SeznamRow and throws
                // InvalidCastException for any row of another type.
                foreach (SeznamRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// Derives from DataRow directly; every property reads through a single-argument Parse and
        /// writes DBNull for a null reference or a value whose IsNull is true, otherwise the
        /// value's DbValue.
        /// </summary>
        public class SeznamRow : DataRow {

            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixb {
                get {
                    return GString.Parse(this["ixb"]);
                }
                set {
                    // A missing GString and one that marks null both end as DBNull, so the getter
                    // later sees DBNull for either; the (object) cast gives the conditional a
                    // common type for DBNull.Value and DbValue.
                    this["ixb"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString popis {
                get {
                    return GString.Parse(this["popis"]);
                }
                set {
                    this["popis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString obsah_text {
                get {
                    return GString.Parse(this["obsah_text"]);
                }
                set {
                    this["obsah_text"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString soubor_pri {
                get {
                    return GString.Parse(this["soubor_pri"]);
                }
                set {
                    this["soubor_pri"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// typ_elp reads an int cell through GInt32, and a DBNull cell is handed to Parse
            /// unchanged.
            /// </summary>
            public GInt32 typ_elp {
                get {
                    return GInt32.Parse(this["typ_elp"]);
                }
                set {
                    this["typ_elp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 stav_epx_zve {
                get {
                    return GInt16.Parse(this["stav_epx_zve"]);
                }
                set {
                    this["stav_epx_zve"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 ktg_typ_pri {
                get {
                    return GInt32.Parse(this["ktg_typ_pri"]);
                }
                set {
                    this["ktg_typ_pri"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 priz_aktualizovat {
                get {
                    return GInt16.Parse(this["priz_aktualizovat"]);
                }
                set {
                    this["priz_aktualizovat"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 povoleno {
                get {
                    return GInt16.Parse(this["povoleno"]);
                }
                set {
                    this["povoleno"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GInt32 velikost {
                get {
                    return GInt32.Parse(this["velikost"]);
                }
                set {
                    this["velikost"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 poradi_v_gridu {
                get {
                    return GInt16.Parse(this["poradi_v_gridu"]);
                }
                set {
                    this["poradi_v_gridu"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 stav_ann {
                get {
                    return GInt16.Parse(this["stav_ann"]);
                }
                set {
                    this["stav_ann"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GBoolean enabled {
                get {
                    return GBoolean.Parse(this["enabled"]);
                }
                set {
                    this["enabled"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
