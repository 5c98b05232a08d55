/*
 * Defines a typed DataSet with one table, named Seznam, whose columns are fixed in the table
 * constructor, and a row class with a typed property for each column. The dataset creates the
 * table, adds it to Tables and keeps it in a field for the Seznam accessor. The serialization
 * constructor builds that table before ReadSerializedData runs. NewRowFromBuilder makes every row
 * a SeznamRow, and the indexer, the enumerator and the Rows wrapper all depend on that when they
 * treat rows as SeznamRow.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Výsledek kontroly metadat (vas.spitkon) as GKontrolaMetadat fills and completes it: the columns its rows are read and completed by (types as GSpitkonDto); the SELECT adds its other columns.
    /// </summary>
    [Serializable]
    public class GSpitkonDataSet : GDataSet {

        /// <summary>
        /// Same instance that the constructor adds to Tables; assigned only there.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        public GSpitkonDataSet() {
            this.DataSetName = "GSpitkonDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        protected GSpitkonDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// The order here sets each column's ordinal. Each name must match the string used by
            /// the SeznamRow property of the same name, because the properties look cells up by
            /// name and the row indexer throws for an unknown column.
            /// </summary>
            public SeznamDataTable() {
                this.TableName = "Seznam";
                // A null expression means values are stored, not computed. MappingType.Element
                // makes WriteXml write each value as a child element of its row.
                base.Columns.Add(new DataColumn("ixp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp_spis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp_dok", typeof(string), null, MappingType.Element));
                // Short columns are the ones exposed as GInt16 properties. Keep property and
                // column types in step, because the DataRow setter throws when a DbValue cannot be
                // converted to the column type.
                base.Columns.Add(new DataColumn("priz_obj", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_neevid", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_bal", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("akt_znacka", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_pl", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_pl_spi", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_pl_bal", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_znak", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_znak_spi", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("spis_znak_bal", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("vlastnik", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("vlastnik_spi", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("vlastnik_bal", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_prij", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_spis", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_spis", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_ag", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_fyz", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_ele", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_pis", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_su_akt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_fun_akt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev_su_akt", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("popis", typeof(string), null, MappingType.Element));
                // The only int column, exposed as GInt32.
                base.Columns.Add(new DataColumn("doctype_bitmap", typeof(int), null, MappingType.Element));
                // No primary key is set on this or any column, so duplicate values are accepted
                // here as anywhere else.
                base.Columns.Add(new DataColumn("IDPrimaryKeyGriduGenerated", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// Used when the table alone is deserialized. The base constructor restores columns and
            /// rows from info, and the column list above is not applied again.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Hides DataTable.Rows with new. Code holding the table as SeznamDataTable gets the
            /// wrapper, while code holding it as DataTable still gets the plain DataRowCollection.
            /// Each read builds a fresh wrapper around base.Rows, so the members below use
            /// base.Rows directly.
            /// </summary>
            public new GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Counts base.Rows, which includes rows in the Deleted state until changes are
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    return base.Rows.Count;
                }
            }

            /// <summary>
            /// An index outside 0..Count-1 throws from base.Rows before the cast.
            /// </summary>
            public SeznamRow this[int index] {
                get {
                    return (SeznamRow)base.Rows[index];
                }
            }

            /// <summary>
            /// DataTable builds row arrays with this type, so arrays such as the result of Select()
            /// can be cast to SeznamRow[].
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// NewRow, Rows.Add with an object array and data loading all create rows here.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// The typed foreach variable casts each row, which holds because of NewRowFromBuilder;
            /// rows are yielded lazily in base.Rows order.
            /// </summary>
            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                foreach (SeznamRow row in base.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// Every property follows one pattern. The getter passes the raw cell, which is
        /// DBNull.Value when null, to the wrapper type's Parse. The setter stores DBNull.Value for
        /// a null reference or a wrapper whose IsNull is true, and otherwise stores DbValue.
        /// </summary>
        public class SeznamRow : DataRow {

            /// <summary>
            /// Internal, so code outside this assembly gets rows only from the table, e.g. through
            /// NewRow.
            /// </summary>
            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixp {
                get {
                    return GString.Parse(this["ixp"]);
                }
                set {
                    // Example: row.ixp = null and assigning a GString whose IsNull is true both
                    // leave the ixp cell as DBNull.Value; any other GString stores its DbValue.
                    this["ixp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixp_spis {
                get {
                    return GString.Parse(this["ixp_spis"]);
                }
                set {
                    this["ixp_spis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixp_dok {
                get {
                    return GString.Parse(this["ixp_dok"]);
                }
                set {
                    this["ixp_dok"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// GInt16.Parse receives either the boxed short from the cell or DBNull.Value.
            /// </summary>
            public GInt16 priz_obj {
                get {
                    return GInt16.Parse(this["priz_obj"]);
                }
                set {
                    this["priz_obj"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            /// <summary>
            /// nazev, nazev_neevid and nazev_bal are separate columns. Each property reads only its
            /// own cell, and none falls back to another when its cell is null.
            /// </summary>
            public GString nazev_neevid {
                get {
                    return GString.Parse(this["nazev_neevid"]);
                }
                set {
                    this["nazev_neevid"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev_bal {
                get {
                    return GString.Parse(this["nazev_bal"]);
                }
                set {
                    this["nazev_bal"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            /// <summary>
            /// The _spi and _bal variants of spis_pl, spis_znak and vlastnik also stand alone:
            /// writing one never changes the base column or the other variant.
            /// </summary>
            public GString spis_pl_spi {
                get {
                    return GString.Parse(this["spis_pl_spi"]);
                }
                set {
                    this["spis_pl_spi"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString spis_pl_bal {
                get {
                    return GString.Parse(this["spis_pl_bal"]);
                }
                set {
                    this["spis_pl_bal"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString spis_znak_spi {
                get {
                    return GString.Parse(this["spis_znak_spi"]);
                }
                set {
                    this["spis_znak_spi"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString spis_znak_bal {
                get {
                    return GString.Parse(this["spis_znak_bal"]);
                }
                set {
                    this["spis_znak_bal"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString vlastnik {
                get {
                    return GString.Parse(this["vlastnik"]);
                }
                set {
                    this["vlastnik"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString vlastnik_spi {
                get {
                    return GString.Parse(this["vlastnik_spi"]);
                }
                set {
                    this["vlastnik_spi"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString vlastnik_bal {
                get {
                    return GString.Parse(this["vlastnik_bal"]);
                }
                set {
                    this["vlastnik_bal"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_prij {
                get {
                    return GInt16.Parse(this["s_prij"]);
                }
                set {
                    this["s_prij"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 priz_spis {
                get {
                    return GInt16.Parse(this["priz_spis"]);
                }
                set {
                    this["priz_spis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_spis {
                get {
                    return GInt16.Parse(this["typ_spis"]);
                }
                set {
                    this["typ_spis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_ag {
                get {
                    return GInt16.Parse(this["typ_ag"]);
                }
                set {
                    this["typ_ag"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_fyz {
                get {
                    return GInt16.Parse(this["s_fyz"]);
                }
                set {
                    this["s_fyz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_ele {
                get {
                    return GInt16.Parse(this["s_ele"]);
                }
                set {
                    this["s_ele"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 stav_pis {
                get {
                    return GInt16.Parse(this["stav_pis"]);
                }
                set {
                    this["stav_pis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// ixs_su_akt, ixs_fun_akt and nazev_su_akt are independent string cells; this class
            /// keeps no link between them, so setting one leaves the others unchanged.
            /// </summary>
            public GString ixs_su_akt {
                get {
                    return GString.Parse(this["ixs_su_akt"]);
                }
                set {
                    this["ixs_su_akt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_fun_akt {
                get {
                    return GString.Parse(this["ixs_fun_akt"]);
                }
                set {
                    this["ixs_fun_akt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev_su_akt {
                get {
                    return GString.Parse(this["nazev_su_akt"]);
                }
                set {
                    this["nazev_su_akt"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            /// <summary>
            /// The value is read and stored whole as an int; this class does no bit handling on it.
            /// </summary>
            public GInt32 doctype_bitmap {
                get {
                    return GInt32.Parse(this["doctype_bitmap"]);
                }
                set {
                    this["doctype_bitmap"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Handled like every other column: nothing in this class generates or checks its
            /// value.
            /// </summary>
            public GString IDPrimaryKeyGriduGenerated {
                get {
                    return GString.Parse(this["IDPrimaryKeyGriduGenerated"]);
                }
                set {
                    this["IDPrimaryKeyGriduGenerated"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
