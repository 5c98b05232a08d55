/*
 * Defines a typed DataSet with one table, Seznam, of file and document columns, and a row class
 * whose properties turn each cell into a G-type and back. The constructor builds the table once
 * and keeps it in a field that Seznam returns, and the deserialization constructor runs through
 * the same path. The table makes every new or loaded row a SeznamRow, which its NewSeznamRow and
 * enumerator casts rely on. With no typed indexer, Count or Rows wrapper, typed access goes
 * through enumeration or through casting DataTable.Rows entries.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Elektronické soubory dokumentů a spisů (wflsepx/wflsixb, wflhixb): soubor, popis, typ elektronické podoby a údaje dokumentu; sloupce jak je čtou 043 GAkceVeSpisovne a 057 GKontrolaMetadat.
    /// </summary>
    [Serializable]
    public class GElSouboryDokSpisDataSet : GDataSet {

        /// <summary>
        /// Set once in the constructor, which both constructors run, so Seznam never looks the
        /// table up by name.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        /// <summary>
        /// Adds the one table; its name Seznam comes from SeznamDataTable's constructor.
        /// </summary>
        public GElSouboryDokSpisDataSet() {
            this.DataSetName = "GElSouboryDokSpisDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Going through this() first gives the dataset its Seznam table and columns before
        /// ReadSerializedData runs with the serialized info.
        /// </summary>
        protected GElSouboryDokSpisDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// Typed table that adds IEnumerable&lt;SeznamRow&gt;, which DataTable does not implement
        /// itself. Its Rows stays the untyped DataRowCollection inherited from DataTable.
        /// </summary>
        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// Each column name must match the string key used by the SeznamRow property of the
            /// same name, and each type must accept that property's DbValue. Otherwise the DataRow
            /// indexer throws ArgumentException.
            /// </summary>
            public SeznamDataTable() {
                this.TableName = "Seznam";
                base.Columns.Add(new DataColumn("ixp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("popis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("aktivita", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_elp", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor", typeof(string), null, MappingType.Element));
                // velikost is an Int32 column, read and written through GInt32.
                base.Columns.Add(new DataColumn("velikost", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor_pri", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_zup", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp_spis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element));
                // ser_cislo is Int32 as well. Apart from these two and the two bitmap columns,
                // every integral column is Int16.
                base.Columns.Add(new DataColumn("ser_cislo", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_plat_ver", typeof(short), null, MappingType.Element));
                // dat_zmena is the only DateTime column.
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_soub", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_spis", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_ag", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_fyz", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_ele", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_prij", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_spis", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_pis", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("puvod", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_sgn", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_dokumentu", typeof(string), null, MappingType.Element));
                // el_bitmap and doctype_bitmap are plain Int32 columns. This class only stores
                // them and reads them as GInt32, without looking at individual bits.
                base.Columns.Add(new DataColumn("el_bitmap", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("doctype_bitmap", typeof(int), null, MappingType.Element));
            }

            /// <summary>
            /// Deserialization constructor for the table alone; DataTable's base restores the
            /// columns from the serialized data, so none are added here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Together with NewRowFromBuilder, this tells DataTable that its rows are SeznamRow.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            /// <summary>
            /// Every row DataTable creates, through NewRow or while loading, comes from here as a
            /// SeznamRow, and the casts in NewSeznamRow and GetEnumerator depend on that.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Returns a detached row with the table's schema; it is not in Rows until AddSeznamRow
            /// adds it.
            /// </summary>
            public SeznamRow NewSeznamRow() {
                return (SeznamRow)this.NewRow();
            }

            /// <summary>
            /// DataRowCollection.Add throws ArgumentException for a row that already belongs to a
            /// table, so each row can be added only once.
            /// </summary>
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Yields rows lazily in Rows order, with the foreach casting each DataRow to
            /// SeznamRow.
            /// </summary>
            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                foreach (SeznamRow row in this.Rows) {
                    yield return row;
                }
            }

            /// <summary>
            /// Required by IEnumerable&lt;SeznamRow&gt;; forwards to the typed enumerator so both
            /// yield the same rows.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        /// <summary>
        /// Derives from DataRow directly. Each property pairs a G-type Parse on read with the null
        /// rule on write.
        /// </summary>
        public class SeznamRow : DataRow {

            /// <summary>
            /// Internal, so outside this assembly rows come only from the table's
            /// NewRowFromBuilder.
            /// </summary>
            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixp {
                get {
                    // An added row whose column was never set holds DBNull.Value, since no column
                    // has a default, and that is what Parse receives.
                    return GString.Parse(this["ixp"]);
                }
                set {
                    // A null reference and a value whose IsNull is true both store DBNull.Value;
                    // any other value stores its DbValue. The (object) cast lets the conditional's
                    // two branches share a type. Setting ixp to null leaves the cell DBNull, and
                    // the getter then passes DBNull.Value to GString.Parse.
                    this["ixp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString popis {
                get {
                    return GString.Parse(this["popis"]);
                }
                set {
                    this["popis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this["aktivita"]);
                }
                set {
                    this["aktivita"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 typ_elp {
                get {
                    return GInt16.Parse(this["typ_elp"]);
                }
                set {
                    this["typ_elp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GInt32 velikost {
                get {
                    // Uses GInt32 to match the Int32 velikost column.
                    return GInt32.Parse(this["velikost"]);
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

            public GString ixs_zup {
                get {
                    return GString.Parse(this["ixs_zup"]);
                }
                set {
                    this["ixs_zup"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GString ixs_ulo {
                get {
                    return GString.Parse(this["ixs_ulo"]);
                }
                set {
                    this["ixs_ulo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 ser_cislo {
                get {
                    // Same Int32 pairing as velikost.
                    return GInt32.Parse(this["ser_cislo"]);
                }
                set {
                    this["ser_cislo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 priz_plat_ver {
                get {
                    return GInt16.Parse(this["priz_plat_ver"]);
                }
                set {
                    this["priz_plat_ver"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_zmena {
                get {
                    // GDateTime pairs with the DateTime dat_zmena column.
                    return GDateTime.Parse(this["dat_zmena"]);
                }
                set {
                    this["dat_zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString typ_soub {
                get {
                    return GString.Parse(this["typ_soub"]);
                }
                set {
                    this["typ_soub"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GInt16 s_prij {
                get {
                    return GInt16.Parse(this["s_prij"]);
                }
                set {
                    this["s_prij"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GInt16 stav_pis {
                get {
                    return GInt16.Parse(this["stav_pis"]);
                }
                set {
                    this["stav_pis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 puvod {
                get {
                    return GInt16.Parse(this["puvod"]);
                }
                set {
                    this["puvod"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_sgn {
                get {
                    return GInt16.Parse(this["s_sgn"]);
                }
                set {
                    this["s_sgn"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString typ_dokumentu {
                get {
                    return GString.Parse(this["typ_dokumentu"]);
                }
                set {
                    this["typ_dokumentu"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 el_bitmap {
                get {
                    // Returns the stored integer as a GInt32 with no masking or conversion of
                    // bits.
                    return GInt32.Parse(this["el_bitmap"]);
                }
                set {
                    this["el_bitmap"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// This is the last column. A new column needs both an entry in SeznamDataTable's
            /// constructor and a property here using the same name string.
            /// </summary>
            public GInt32 doctype_bitmap {
                get {
                    return GInt32.Parse(this["doctype_bitmap"]);
                }
                set {
                    this["doctype_bitmap"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

        }

    }
}
