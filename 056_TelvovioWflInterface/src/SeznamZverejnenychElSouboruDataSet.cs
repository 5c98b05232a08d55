/*
 * Typed DataSet holding one table, "Seznam", with seventeen fixed columns, reached through the
 * Seznam property and filled with SeznamRow objects whose properties convert between the G value
 * types and the raw column values. The table's NewRowFromBuilder override makes every row it
 * creates a SeznamRow, which is what lets the indexer and enumerator cast without checks. The
 * schema is built only in the default constructor. The serialization constructor chains to it
 * before reading data, so both paths end with the same table in the same readonly field.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Zveřejněné elektronické soubory žádosti: sloupce dle GSeznamZverejnenychElSouboruDto.
    /// </summary>
    [Serializable]
    public class SeznamZverejnenychElSouboruDataSet : GDataSet {

        /// <summary>
        /// Set once in the default constructor and never reassigned, so it always names the table
        /// that constructor added; the Seznam property returns it.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        /// <summary>
        /// Builds the set's schema: names the set, creates the typed table and adds it to Tables.
        /// </summary>
        public SeznamZverejnenychElSouboruDataSet() {
            this.DataSetName = "SeznamZverejnenychElSouboruDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Chains to the default constructor first, so the table exists and tableSeznam is set
        /// before GDataSet's ReadSerializedData fills the set; without the chain the readonly field
        /// would stay null.
        /// </summary>
        protected SeznamZverejnenychElSouboruDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// Columns are named and typed here and addressed by name in SeznamRow, so renaming or
        /// retyping one here means changing the matching property there.
        /// </summary>
        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {
            /// <summary>
            /// No column gets a DefaultValue, MaxLength or AllowDBNull change, so every column of a
            /// new row starts as DBNull and accepts DBNull.
            /// </summary>
            public SeznamDataTable() {
                this.TableName = "Seznam";
                base.Columns.Add(new DataColumn("ixp_orig", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp_zve", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("operace", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zve", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("lic_prj", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cislo_prj", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_cislo", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("obsah_text", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("poznamka", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("velikost", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor_pri", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_ele", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("enabled", typeof(bool), null, MappingType.Element));
            }

            /// <summary>
            /// Used when the table itself is deserialized; the base constructor restores the
            /// columns from the serialized data instead of the list above.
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
            /// An index outside 0..Count-1 throws IndexOutOfRangeException from DataRowCollection.
            /// </summary>
            public SeznamRow this[int index] {
                get {
                    return (SeznamRow)this.Rows[index];
                }
            }

            /// <summary>
            /// Tells DataTable which row type to use when it builds typed row arrays, for example
            /// the result of Select.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// Every row DataTable creates for this table comes through here, which is why the
            /// casts to SeznamRow elsewhere in the class succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Returns a detached row; it joins the table only after AddSeznamRow(row).
            /// </summary>
            public SeznamRow NewSeznamRow() {
                return (SeznamRow)this.NewRow();
            }

            /// <summary>
            /// Rows.Add throws if the row already belongs to this or another table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Adds an empty row at once, with all seventeen columns DBNull, and returns it so the
            /// caller can fill its properties afterward.
            /// </summary>
            public SeznamRow AddSeznamRow() {
                SeznamRow row = this.NewSeznamRow();
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Each step casts the next row from Rows; the cast holds because NewRowFromBuilder
            /// makes every row a SeznamRow.
            /// </summary>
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
        /// Each property reads its column by name through the matching G type's Parse. On write it
        /// stores DBNull for a null reference or a value whose IsNull is set, otherwise its
        /// DbValue, which the column then converts to its declared type.
        /// </summary>
        public class SeznamRow : DataRow {

            /// <summary>
            /// Internal so rows are made only by SeznamDataTable.NewRowFromBuilder.
            /// </summary>
            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixp_orig {
                get {
                    return GString.Parse(this["ixp_orig"]);
                }
                set {
                    this["ixp_orig"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            /// <summary>
            /// The column is short, so a DbValue outside the Int16 range fails the column's
            /// conversion when assigned.
            /// </summary>
            public GInt16 operace {
                get {
                    return GInt16.Parse(this["operace"]);
                }
                set {
                    this["operace"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Stored in a DateTime column; a null GDateTime clears the column to DBNull.
            /// </summary>
            public GDateTime dat_zve {
                get {
                    return GDateTime.Parse(this["dat_zve"]);
                }
                set {
                    this["dat_zve"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString lic_prj {
                get {
                    return GString.Parse(this["lic_prj"]);
                }
                set {
                    this["lic_prj"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 por_cislo_prj {
                get {
                    return GInt32.Parse(this["por_cislo_prj"]);
                }
                set {
                    this["por_cislo_prj"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixb {
                get {
                    return GString.Parse(this["ixb"]);
                }
                set {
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

            public GString nazev {
                get {
                    return GString.Parse(this["nazev"]);
                }
                set {
                    this["nazev"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            /// <summary>
            /// por_cislo_prj above and por_cislo here are separate int columns.
            /// </summary>
            public GInt32 por_cislo {
                get {
                    return GInt32.Parse(this["por_cislo"]);
                }
                set {
                    this["por_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString poznamka {
                get {
                    return GString.Parse(this["poznamka"]);
                }
                set {
                    this["poznamka"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// velikost is a string column in this table, not a number.
            /// </summary>
            public GString velikost {
                get {
                    return GString.Parse(this["velikost"]);
                }
                set {
                    this["velikost"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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
            /// s_ele is held in a short column, like operace.
            /// </summary>
            public GInt16 s_ele {
                get {
                    return GInt16.Parse(this["s_ele"]);
                }
                set {
                    this["s_ele"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// A bool column; setting a GBoolean whose IsNull is set stores DBNull rather than
            /// false.
            /// </summary>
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
