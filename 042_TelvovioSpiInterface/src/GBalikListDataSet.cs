/*
 * Keeps a list of packages in one table, Seznam, whose twelve columns are fixed in the table's
 * constructor; each row is a SeznamRow whose properties wrap the raw column values in the G types.
 * Reading a property passes the stored object, DBNull included, to that type's Parse. Writing one
 * stores DBNull.Value for null or for a wrapper whose IsNull is set, and DbValue otherwise. Rows
 * come from the table's row factory override, which is what keeps the cast to SeznamRow in its
 * enumerator valid. The binary deserialization constructor builds the empty typed table first and
 * then hands over to ReadSerializedData.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Spi.Interface {
    /// <summary>
    /// Balíky (vas.spiszup) připravené k převzetí do spisovny, jak je 043 GKPrevzetiLists vybírá (výběr balíků GSpiServerBase; sloupce výběru, které tu nejsou, přidá plnění); sloupce *_add dopočte GSpiServerBase.AddSloupce.
    /// </summary>
    [Serializable]
    public class GBalikListDataSet : GDataSet {

        /// <summary>
        /// Set once in the constructor and never replaced, so Seznam always returns the same
        /// instance that was added to Tables.
        /// </summary>
        private readonly SeznamDataTable tableSeznam;

        /// <summary>
        /// The column layout lives in SeznamDataTable's constructor; this constructor only names
        /// the set and registers its single table.
        /// </summary>
        public GBalikListDataSet() {
            this.DataSetName = "GBalikListDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        /// <summary>
        /// Chaining to this() runs the default constructor before the body, so the Seznam table and
        /// its columns are already registered when ReadSerializedData is called.
        /// </summary>
        protected GBalikListDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// Implementing IEnumerable&lt;SeznamRow&gt; lets foreach and LINQ see typed rows without a
        /// cast at each call site.
        /// </summary>
        public class SeznamDataTable : DataTable, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// MappingType.Element writes each column as a child element in XML output; new rows
            /// hold DBNull in every column, the *_add ones included, until something sets them.
            /// </summary>
            public SeznamDataTable() {
                this.TableName = "Seznam";
                base.Columns.Add(new DataColumn("ixs_zup", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_su_od", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_fun_akt", typeof(string), null, MappingType.Element));
                // kod_tyz, stav_sul, rok_od, rok_do and typ_bal_add are Int16 columns, so a stored
                // value must lie in -32768..32767; storing 40000 makes the DataRow indexer throw
                // instead of truncating.
                base.Columns.Add(new DataColumn("kod_tyz", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_sul", typeof(short), null, MappingType.Element));
                // pocet_pis and pocet_j are Int32 columns, paired below with GInt32 properties.
                base.Columns.Add(new DataColumn("pocet_pis", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pocet_j", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("rok_od", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("rok_do", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_bal_add", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pocet_pis_jed_txt_add", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("rok_od_do_add", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// This constructor restores the columns through the base class from the stream and
            /// does not run the column list above.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Mirrors Rows.Count, which still counts rows marked deleted until AcceptChanges runs.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Together with NewRowFromBuilder this makes NewRow and loading create SeznamRow
            /// instances; without both overrides the typed cast in GetEnumerator would fail.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Lazy: each row is cast as iteration reaches it, and rows marked deleted are yielded
            /// too, so reading their fields throws.
            /// </summary>
            public System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                foreach (SeznamRow row in this.Rows) {
                    yield return row;
                }
            }

            /// <summary>
            /// The non-generic interface forwards to the typed enumerator so both paths yield the
            /// same rows.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class SeznamRow : DataRow {

            /// <summary>
            /// Internal, so outside this assembly rows only come from the table through NewRow.
            /// </summary>
            internal SeznamRow(DataRowBuilder builder) : base(builder) {
            }

            /// <summary>
            /// Example: setting ixs_zup to null, or to a GString whose IsNull is true, stores
            /// DBNull.Value; any other value stores its DbValue, which the indexer must be able to
            /// convert to string.
            /// </summary>
            public GString ixs_zup {
                get {
                    return GString.Parse(this["ixs_zup"]);
                }
                set {
                    this["ixs_zup"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_su_od {
                get {
                    return GString.Parse(this["ixs_su_od"]);
                }
                set {
                    this["ixs_su_od"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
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

            public GInt16 kod_tyz {
                get {
                    return GInt16.Parse(this["kod_tyz"]);
                }
                set {
                    this["kod_tyz"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 stav_sul {
                get {
                    return GInt16.Parse(this["stav_sul"]);
                }
                set {
                    this["stav_sul"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// DbValue of the GInt32 must convert to int, otherwise the DataRow indexer throws
            /// ArgumentException.
            /// </summary>
            public GInt32 pocet_pis {
                get {
                    return GInt32.Parse(this["pocet_pis"]);
                }
                set {
                    this["pocet_pis"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt32 pocet_j {
                get {
                    return GInt32.Parse(this["pocet_j"]);
                }
                set {
                    this["pocet_j"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 rok_od {
                get {
                    return GInt16.Parse(this["rok_od"]);
                }
                set {
                    this["rok_od"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 rok_do {
                get {
                    return GInt16.Parse(this["rok_do"]);
                }
                set {
                    this["rok_do"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// A computed column with the same mapping as the rest; until it is set, the getter
            /// parses DBNull.
            /// </summary>
            public GInt16 typ_bal_add {
                get {
                    return GInt16.Parse(this["typ_bal_add"]);
                }
                set {
                    this["typ_bal_add"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString pocet_pis_jed_txt_add {
                get {
                    return GString.Parse(this["pocet_pis_jed_txt_add"]);
                }
                set {
                    this["pocet_pis_jed_txt_add"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString rok_od_do_add {
                get {
                    return GString.Parse(this["rok_od_do_add"]);
                }
                set {
                    this["rok_od_do_add"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
