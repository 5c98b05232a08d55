/*
 * A typed DataSet holding one table, Seznam, whose columns are declared up front and whose rows
 * are exposed as SeznamRow objects with G-wrapper properties. The DataSet constructor creates the
 * table and registers it. The table's row-factory overrides make every row it builds a SeznamRow,
 * which is what lets the indexer and the enumerator cast without checking. Each row property reads
 * its cell by column name through a Parse method and writes back either DBNull.Value or the
 * wrapper's DbValue. Column names and types in the table constructor and in the properties must
 * therefore stay in step.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Detail evidence dokumentu nebo spisu (GDetailEvidDokSpis.Detail/Oprava): the columns the row is edited and saved by;
    /// the detail's SELECT adds its other columns when the server fills the table.
    /// </summary>
    [Serializable]
    public class GEvidDokSpisDataSet : GDataSet {

        /// <summary>
        /// Assigned only by the parameterless constructor. The Seznam property hands out this same
        /// instance, which is also the one held in Tables.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        public GEvidDokSpisDataSet() {
            // DataSetName becomes the root element name when the DataSet is written as XML.
            this.DataSetName = "GEvidDokSpisDataSet";
            this.tableSeznam = new SeznamDataTable();
            // Registering the table in Tables is what brings it under the DataSet's serialization,
            // XML output and merges; creating it alone would not.
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Serialization constructor. Chaining to this() first creates and registers the Seznam
        /// table, so ReadSerializedData runs against a DataSet that already has it, and tableSeznam
        /// is never null.
        /// </summary>
        protected GEvidDokSpisDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// A typed table that also implements IEnumerable&lt;SeznamRow&gt;, so a foreach or a LINQ
        /// query over the table itself yields typed rows without casting.
        /// </summary>
        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// Declares the editable columns in a fixed order. Columns added later by a fill keep
            /// their own names and have no typed property on SeznamRow, so they must be read
            /// through the DataRow string indexer.
            /// </summary>
            public SeznamDataTable() {
                this.TableName = "Seznam";
                // Every column uses MappingType.Element and no expression, so each is a plain
                // stored column written as a child element in XML output.
                base.Columns.Add(new DataColumn("ixp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("akt_znacka", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_pl", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_znak", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("skar_znak", typeof(string), null, MappingType.Element));
                // Columns of type short are read and written through GInt16 properties. The
                // column's type, not the wrapper, decides what the DataRow accepts on assignment.
                base.Columns.Add(new DataColumn("skar_lhuta", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("skar_lhuta_spra", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("znacka_odes", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_esu", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("lic_zast", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("por_zast", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_typ", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zmp_od", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                // poc_listu is declared as string, unlike poc_priloh, so its property is a
                // GString. Changing either column's type means changing its property's wrapper
                // type too.
                base.Columns.Add(new DataColumn("poc_listu", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("poc_priloh", typeof(short), null, MappingType.Element));
            }

            /// <summary>
            /// Used during deserialization: the DataTable base rebuilds the schema and rows from
            /// the serialized data, so the column list in the parameterless constructor does not
            /// run here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Returns the row at a zero-based position in Rows; an index outside 0..Rows.Count-1
            /// throws from Rows. The cast holds because rows built by this table are SeznamRow.
            /// </summary>
            public SeznamRow this[int index] {
                get {
                    return (SeznamRow)this.Rows[index];
                }
            }

            /// <summary>
            /// Tells DataTable which row class it stores, so typed row arrays, such as those Select
            /// returns, are allocated as SeznamRow.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// Called by the inherited NewRow and by fills or merges that build rows for this
            /// table. Returning SeznamRow here is what every cast to SeznamRow relies on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Lazily yields the rows in Rows order, casting each one; an empty table yields
            /// nothing.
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
        /// A typed row in which each property maps one column by name. The name strings must match
        /// the table constructor exactly, since the DataRow indexer throws for an unknown column.
        /// </summary>
        public class SeznamRow : DataRow {

            /// <summary>
            /// Internal, so code outside this assembly gets rows through the table's NewRow, which
            /// builds them via NewRowFromBuilder.
            /// </summary>
            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            /// <summary>
            /// The getter hands the raw cell to GString.Parse, including DBNull.Value for a cell
            /// never set on a new row. The setter stores DBNull.Value for a null reference or for a
            /// wrapper whose IsNull is true, and DbValue otherwise; every property below follows
            /// the same rule.
            /// </summary>
            public GString ixp {
                get {
                    return GString.Parse(this["ixp"]);
                }
                set {
                    // Example: setting ixp to null and setting it to a GString with IsNull true
                    // both leave DBNull.Value in the cell, so the two cases cannot be told apart
                    // after the write.
                    this["ixp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString akt_znacka {
                get {
                    return GString.Parse(this["akt_znacka"]);
                }
                set {
                    this["akt_znacka"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString spis_pl {
                get {
                    return GString.Parse(this["spis_pl"]);
                }
                set {
                    this["spis_pl"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString spis_znak {
                get {
                    return GString.Parse(this["spis_znak"]);
                }
                set {
                    this["spis_znak"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString skar_znak {
                get {
                    return GString.Parse(this["skar_znak"]);
                }
                set {
                    this["skar_znak"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// skar_lhuta and skar_lhuta_spra are separate short columns; assigning one never
            /// changes the other.
            /// </summary>
            public GInt16 skar_lhuta {
                get {
                    return GInt16.Parse(this["skar_lhuta"]);
                }
                set {
                    this["skar_lhuta"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 skar_lhuta_spra {
                get {
                    return GInt16.Parse(this["skar_lhuta_spra"]);
                }
                set {
                    this["skar_lhuta_spra"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString znacka_odes {
                get {
                    return GString.Parse(this["znacka_odes"]);
                }
                set {
                    this["znacka_odes"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_esu {
                get {
                    return GString.Parse(this["ixs_esu"]);
                }
                set {
                    this["ixs_esu"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString lic_zast {
                get {
                    return GString.Parse(this["lic_zast"]);
                }
                set {
                    this["lic_zast"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 por_zast {
                get {
                    return GInt16.Parse(this["por_zast"]);
                }
                set {
                    this["por_zast"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_typ {
                get {
                    return GString.Parse(this["ixs_typ"]);
                }
                set {
                    this["ixs_typ"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_zmp_od {
                get {
                    return GString.Parse(this["ixs_zmp_od"]);
                }
                set {
                    this["ixs_zmp_od"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Reads go through GDateTime.Parse on the table's only DateTime column. Writing a
            /// GDateTime whose IsNull is true clears the cell to DBNull.Value.
            /// </summary>
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this["dat_zmena"]);
                }
                set {
                    this["dat_zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString poc_listu {
                get {
                    return GString.Parse(this["poc_listu"]);
                }
                set {
                    this["poc_listu"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// The last declared column. Adding a column needs both an entry in the table
            /// constructor and a property here with the same name string and a matching wrapper
            /// type.
            /// </summary>
            public GInt16 poc_priloh {
                get {
                    return GInt16.Parse(this["poc_priloh"]);
                }
                set {
                    this["poc_priloh"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
