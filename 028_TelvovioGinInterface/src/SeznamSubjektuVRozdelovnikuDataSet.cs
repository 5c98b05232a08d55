/*
 * Holds an in-memory, strongly typed table of 21 columns on top of the ADO.NET DataSet, DataTable
 * and DataRow classes. The set's constructor builds one SeznamSubjektuVRozdelovnikuDataTable,
 * whose constructor defines the columns and their string length limits. Both set and table keep
 * cached references to their table and columns, and their InitVars methods re-read those
 * references by name whenever the structure comes from Clone or deserialization instead of from
 * InitClass. Every row is created through NewRowFromBuilder, so each one is a
 * SeznamSubjektuVRozdelovnikuRow that exposes each column as a GString, GInt16 or GDateTime
 * property. The setters write only when the stored value differs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// Subjects of a distribution list (gindrzd over ginsesu), columns as GGinRozdelovnikyEsu.SeznamSubjektuVRozdelovniku selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class SeznamSubjektuVRozdelovnikuDataSet : GDataSet {

        /// <summary>
        /// Cached reference to the single table in Tables. InitClass sets it on construction and
        /// InitVars re-reads it after Clone. It must always be the instance that is actually inside
        /// this set's Tables collection, or the typed accessor below would hand out a table that
        /// holds none of this set's rows.
        /// </summary>
        private SeznamSubjektuVRozdelovnikuDataTable tableSeznamSubjektuVRozdelovniku;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamSubjektuVRozdelovnikuDataSet() {
            // InitClass runs inside the BeginInit/EndInit bracket, so the table is added while the
            // set is in its initializing state and the set completes its setup once, at EndInit.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamSubjektuVRozdelovnikuDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public SeznamSubjektuVRozdelovnikuDataTable SeznamSubjektuVRozdelovniku {
            get {
                // Returns the cached field without a lookup. After InitVars this is null if Tables
                // had no table named SeznamSubjektuVRozdelovniku.
                return this.tableSeznamSubjektuVRozdelovniku;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // base.Clone copies the structure only, with no rows, into a new instance of this
            // type. The clone's cached field must then be rebound to the table in the clone's own
            // Tables collection, which is what InitVars does.
            SeznamSubjektuVRozdelovnikuDataSet cln = ((SeznamSubjektuVRozdelovnikuDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Looks the table up by the same name the table constructor assigns. If no table has
            // that name, the indexer yields null and the field becomes null. If a table with that
            // name exists but is not of the typed class, the cast throws InvalidCastException.
            this.tableSeznamSubjektuVRozdelovniku = ((SeznamSubjektuVRozdelovnikuDataTable)(base.Tables["SeznamSubjektuVRozdelovniku"]));
            if ((this.tableSeznamSubjektuVRozdelovniku != null)) {
                // Cascades the rebinding so the table's column fields also point at that table's
                // own DataColumn objects, not at columns of the set the clone was made from.
                this.tableSeznamSubjektuVRozdelovniku.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamSubjektuVRozdelovnikuDataSet";
            // An empty prefix means XML written from this set qualifies its elements only through
            // the Namespace set below.
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamSubjektuVRozdelovniku/1.0";
            // A fixed en-US locale governs string comparison and sorting inside the set's tables.
            // Select, sort and filter results are therefore the same on every machine, whatever
            // the current thread culture is.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Turns constraint checking on. InitClass itself adds no keys or unique constraints,
            // so this only matters for constraints that are added to the set later.
            this.EnforceConstraints = true;
            // The field is assigned directly here rather than through InitVars. The table's own
            // constructor has already created and cached all 21 columns.
            this.tableSeznamSubjektuVRozdelovniku = new SeznamSubjektuVRozdelovnikuDataTable();
            base.Tables.Add(this.tableSeznamSubjektuVRozdelovniku);
            // Stores the string Gin.SeznamSubjektuVRozdelovniku and the pair 1, 0 in inherited
            // members. The string equals the next-to-last segment of the Namespace set above, and
            // 1, 0 matches its trailing 1.0 segment. Keep all three in step if the schema changes.
            this.m_ixsxme = "Gin.SeznamSubjektuVRozdelovniku";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeznamSubjektuVRozdelovnikuDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SeznamSubjektuVRozdelovnikuRow> {

            /// <summary>
            /// One field per column, 21 in all. They are filled by InitClass when the table is
            /// constructed and rebound by name in InitVars after Clone or deserialization. The row
            /// properties read every value through them.
            /// </summary>
            private DataColumn columnixs_esu;

            private DataColumn columntyp_esu;

            private DataColumn columnesu_txt;

            private DataColumn columnlic;

            private DataColumn columnpor_zast;

            private DataColumn columnzast_txt;

            private DataColumn columnaktivita;

            private DataColumn columnaktivita_esu;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            private DataColumn columnzmp_txt;

            private DataColumn columntyp_vazby;

            private DataColumn columntyp_vazby_txt;

            private DataColumn columnixs_dva;

            private DataColumn columnnazev_dva;

            private DataColumn columnico;

            private DataColumn columnid_ds;

            private DataColumn columnid_gex;

            private DataColumn columndat_akt_info_o_ds;

            private DataColumn columndbstatus;

            private DataColumn columndat_zmena_esu;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esuColumn {
                get {
                    // Like the other column accessors, this returns the cached field. After
                    // InitVars it is null if no column named ixs_esu exists, and any row property
                    // using a null column fails when it indexes the row.
                    return this.columnixs_esu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_esuColumn {
                get {
                    // Column of type short. Its row property converts through GInt16 and has no
                    // MaxLength.
                    return this.columntyp_esu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_zastColumn {
                get {
                    return this.columnpor_zast;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zast_txtColumn {
                get {
                    return this.columnzast_txt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivita_esuColumn {
                get {
                    return this.columnaktivita_esu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    // Column of type DateTime. Its row property converts through GDateTime.
                    return this.columndat_zmena;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmp_txtColumn {
                get {
                    return this.columnzmp_txt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_vazbyColumn {
                get {
                    return this.columntyp_vazby;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_vazby_txtColumn {
                get {
                    return this.columntyp_vazby_txt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_dvaColumn {
                get {
                    return this.columnixs_dva;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_dvaColumn {
                get {
                    return this.columnnazev_dva;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn id_dsColumn {
                get {
                    return this.columnid_ds;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn id_gexColumn {
                get {
                    return this.columnid_gex;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_akt_info_o_dsColumn {
                get {
                    return this.columndat_akt_info_o_ds;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dbstatusColumn {
                get {
                    // String column limited to a MaxLength of 1, the smallest of all the limits in
                    // InitClass.
                    return this.columndbstatus;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmena_esuColumn {
                get {
                    return this.columndat_zmena_esu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Inside this class, this.Rows binds to the Rows property that hides
                    // DataTable.Rows. Each Count call therefore allocates a new GDataRowCollection
                    // wrapper before reading its count.
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSubjektuVRozdelovnikuRow this[int index] {
                get {
                    // Indexes the underlying DataRowCollection directly. An index outside 0 to
                    // Count - 1 throws IndexOutOfRangeException. The cast always succeeds because
                    // NewRowFromBuilder creates every row of this table.
                    return ((SeznamSubjektuVRozdelovnikuRow)(base.Rows[index]));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSubjektuVRozdelovnikuDataTable() {
                // The name must match the one the set's InitVars looks up, or a cloned or
                // deserialized set ends up with a null table reference.
                this.TableName = "SeznamSubjektuVRozdelovniku";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamSubjektuVRozdelovnikuDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                // The base constructor rebuilds the columns from the serialized data and InitClass
                // is not run. InitVars therefore binds the column fields by name, and any column
                // missing from that data leaves its field null.
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator goes straight to the base DataRowCollection and
                // yields rows typed as object.
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance below, so the copy has this
                // type and its columns. The copied columns are not the ones cached in the copy's
                // fields, so InitVars rebinds them.
                SeznamSubjektuVRozdelovnikuDataTable cln = ((SeznamSubjektuVRozdelovnikuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // DataTable calls this whenever it needs an empty table of the same kind, for
                // example in Clone and Copy. Without this override, copies would be plain
                // DataTable objects and the casts in Clone would fail.
                return new SeznamSubjektuVRozdelovnikuDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each name must match the name given in InitClass exactly. A renamed column that
                // is changed in only one place leaves a null field and breaks the matching row
                // property.
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columnzast_txt = base.Columns["zast_txt"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnaktivita_esu = base.Columns["aktivita_esu"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmp_txt = base.Columns["zmp_txt"];
                this.columntyp_vazby = base.Columns["typ_vazby"];
                this.columntyp_vazby_txt = base.Columns["typ_vazby_txt"];
                this.columnixs_dva = base.Columns["ixs_dva"];
                this.columnnazev_dva = base.Columns["nazev_dva"];
                this.columnico = base.Columns["ico"];
                this.columnid_ds = base.Columns["id_ds"];
                this.columnid_gex = base.Columns["id_gex"];
                this.columndat_akt_info_o_ds = base.Columns["dat_akt_info_o_ds"];
                this.columndbstatus = base.Columns["dbstatus"];
                this.columndat_zmena_esu = base.Columns["dat_zmena_esu"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are added in this order, which fixes their ordinals and the order of
                // ItemArray. None has a default value. MappingType.Element writes each value as a
                // child element when the table is serialized to XML.
                this.columnixs_esu = new System.Data.DataColumn("ixs_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columntyp_esu = new System.Data.DataColumn("typ_esu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnesu_txt = new System.Data.DataColumn("esu_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnlic = new System.Data.DataColumn("lic", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnpor_zast = new System.Data.DataColumn("por_zast", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnzast_txt = new System.Data.DataColumn("zast_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzast_txt);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnaktivita_esu = new System.Data.DataColumn("aktivita_esu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_esu);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmp_txt = new System.Data.DataColumn("zmp_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmp_txt);
                this.columntyp_vazby = new System.Data.DataColumn("typ_vazby", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vazby);
                this.columntyp_vazby_txt = new System.Data.DataColumn("typ_vazby_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vazby_txt);
                this.columnixs_dva = new System.Data.DataColumn("ixs_dva", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_dva);
                this.columnnazev_dva = new System.Data.DataColumn("nazev_dva", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_dva);
                this.columnico = new System.Data.DataColumn("ico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnid_ds = new System.Data.DataColumn("id_ds", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ds);
                this.columnid_gex = new System.Data.DataColumn("id_gex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_gex);
                this.columndat_akt_info_o_ds = new System.Data.DataColumn("dat_akt_info_o_ds", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akt_info_o_ds);
                this.columndbstatus = new System.Data.DataColumn("dbstatus", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndbstatus);
                this.columndat_zmena_esu = new System.Data.DataColumn("dat_zmena_esu", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena_esu);
                // Limits are set only after every column has been added, and only on the 13 string
                // columns. The short and DateTime columns keep the default of -1. Each row getter
                // passes its column's MaxLength to GString.Parse as a ushort. A string column left
                // at -1 would reach it as 65535, because the cast is unchecked. The
                // GLengthAttribute values on the row properties repeat these numbers, so change
                // both together.
                this.columnixs_esu.MaxLength = 12;
                this.columnesu_txt.MaxLength = 254;
                this.columnlic.MaxLength = 4;
                this.columnzast_txt.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzmp_txt.MaxLength = 254;
                this.columntyp_vazby_txt.MaxLength = 254;
                this.columnixs_dva.MaxLength = 12;
                this.columnnazev_dva.MaxLength = 100;
                this.columnico.MaxLength = 10;
                this.columnid_ds.MaxLength = 100;
                this.columnid_gex.MaxLength = 100;
                this.columndbstatus.MaxLength = 1;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamSubjektuVRozdelovnikuRow NewSeznamSubjektuVRozdelovnikuRow() {
                // NewRow goes through NewRowFromBuilder, so the cast cannot fail. The returned row
                // is detached, and until it is added to the table it does not count in Count or
                // appear in enumeration.
                return ((SeznamSubjektuVRozdelovnikuRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // ADO.NET calls this for every row the table creates: NewRow, loading, merging and
                // importing. That is what guarantees every row is a
                // SeznamSubjektuVRozdelovnikuRow.
                return new SeznamSubjektuVRozdelovnikuRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                // DataTable uses this type when it allocates row arrays, for example the array
                // returned by Select, so those arrays can be cast to the typed row type.
                return typeof(SeznamSubjektuVRozdelovnikuRow);
            }

            /// <summary>
            /// The new modifier hides DataTable.Rows only for callers who hold this typed
            /// reference. Code that sees a plain DataTable still gets the base DataRowCollection.
            /// Each get wraps the same base collection in a new object.
            /// </summary>
            public new GDataRowCollection<SeznamSubjektuVRozdelovnikuRow> Rows {
                get {
                    return new GDataRowCollection<SeznamSubjektuVRozdelovnikuRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamSubjektuVRozdelovnikuRow> GetEnumerator() {
                // Implements IEnumerable of the typed row, so foreach over the table yields typed
                // rows through the Rows wrapper.
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeznamSubjektuVRozdelovnikuRow : GDataRow {

            /// <summary>
            /// The row's table, cast once in the constructor. A DataRow never changes its Table, so
            /// the cached reference stays valid for the row's lifetime.
            /// </summary>
            private SeznamSubjektuVRozdelovnikuDataTable tableSeznamSubjektuVRozdelovniku;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamSubjektuVRozdelovnikuRow(DataRowBuilder rb) :
                    base(rb) {
                // base(rb) has already attached the row to its table. The cast succeeds because
                // only the typed table's NewRowFromBuilder calls this internal constructor.
                this.tableSeznamSubjektuVRozdelovniku = ((SeznamSubjektuVRozdelovnikuDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_esu {
                get {
                    // Hands GString.Parse the raw stored object, which may be DBNull, together
                    // with the column's MaxLength of 12, the same figure as the GLengthAttribute
                    // above.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.ixs_esuColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.ixs_esuColumn.MaxLength, true);
                }
                set {
                    // The current value is read first so that only real changes are written.
                    // Reading a row that has been deleted throws DeletedRowInaccessibleException,
                    // so even assigning null fails on such a row.
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.ixs_esuColumn];
                    if (value == null || value.IsNull) {
                        // Null and IsNull both map to DBNull. The write is skipped when the value
                        // is already DBNull, so clearing an empty field leaves RowState as it is
                        // and raises no column-change events.
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.ixs_esuColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A DataRow marks itself Modified on any assignment, even an equal one,
                        // and this check prevents that. Example: the stored value is "ABC" on an
                        // Unchanged row and the new BaseValue is "ABC"; the types match and the
                        // strings are equal, so valueChanged is false and the row stays Unchanged.
                        // If the stored value is DBNull, its type is not string and the write
                        // always happens.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.ixs_esuColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_esu {
                get {
                    // The stored object, a boxed short or DBNull, is passed to GInt16.Parse as it
                    // is. No length applies to this column.
                    return GInt16.Parse(this[this.tableSeznamSubjektuVRozdelovniku.typ_esuColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.typ_esuColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.typ_esuColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Because || short-circuits, the unboxing cast (short)rowValue runs only
                        // when the stored object is a short. A DBNull value is never cast.
                        // Example: stored 3, new 3, so nothing is written; stored DBNull, new 3,
                        // so the type test is true and 3 is written.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.typ_esuColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString esu_txt {
                get {
                    // Passes a MaxLength of 254, the largest text limit in this table, which
                    // matches the attribute above.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.esu_txtColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.esu_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.esu_txtColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.esu_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // String != is an ordinal, case-sensitive comparison. Stored "abc" against
                        // new "ABC" counts as a change and is written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.esu_txtColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public GString lic {
                get {
                    // The limit passed here is 4, the shortest of the multi-character string
                    // columns.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.licColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.licColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.licColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.licColumn] = System.DBNull.Value;
                        }
                    } else {
                        // BaseValue is written as given. Any length check against the 4-character
                        // MaxLength happens in the DataColumn or in GString, not in this setter.
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.licColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 por_zast {
                get {
                    // Reads por_zast the same way as the other short columns, through GInt16.Parse
                    // of the raw value.
                    return GInt16.Parse(this[this.tableSeznamSubjektuVRozdelovniku.por_zastColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.por_zastColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.por_zastColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Same rule as the other short setters: the value is unboxed only after
                        // the type test passes, and equal values are never written back.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.por_zastColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString zast_txt {
                get {
                    // Converts the stored zast_txt text with its 254-character limit taken from
                    // the column.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.zast_txtColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.zast_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.zast_txtColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.zast_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // An empty string is not treated like null here. Example: stored DBNull,
                        // new BaseValue "" gives a type mismatch, so "" is written and the cell
                        // stops being DBNull.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.zast_txtColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    // Reads aktivita through GInt16.Parse. Whether DBNull becomes a null GInt16
                    // depends on that parser.
                    return GInt16.Parse(this[this.tableSeznamSubjektuVRozdelovniku.aktivitaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.aktivitaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Example: stored 0, new 1; the types match but the values differ, so 1 is
                        // written and an Unchanged row becomes Modified.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita_esu {
                get {
                    // Reads aktivita_esu, a short column separate from aktivita, through the same
                    // parse path.
                    return GInt16.Parse(this[this.tableSeznamSubjektuVRozdelovniku.aktivita_esuColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.aktivita_esuColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.aktivita_esuColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Skips the write when the short value is unchanged, just like the
                        // aktivita setter.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.aktivita_esuColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    // Hands the stored DateTime or DBNull to GDateTime.Parse without conversion.
                    return GDateTime.Parse(this[this.tableSeznamSubjektuVRozdelovniku.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // DateTime != compares only Ticks and ignores Kind. Example: stored 10:00
                        // with Kind Local and new 10:00 with Kind Utc compare equal, so nothing is
                        // written and the stored Kind is kept.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    // Reads zmenu_prov with the 12-character limit it shares with ixs_esu and
                    // ixs_dva.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.zmenu_provColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.zmenu_provColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Only a different string or a non-string stored value triggers the write.
                        // Keep this check, because removing it would mark every assigned row
                        // Modified.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString zmp_txt {
                get {
                    // Reads zmp_txt with its 254-character limit.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.zmp_txtColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.zmp_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.zmp_txtColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.zmp_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Same change test as the other string setters: the stored type must be
                        // string and the text must be ordinally equal, otherwise the new text is
                        // written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.zmp_txtColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_vazby {
                get {
                    // Reads typ_vazby through GInt16.Parse. The text column typ_vazby_txt below is
                    // a separate field that this getter does not touch.
                    return GInt16.Parse(this[this.tableSeznamSubjektuVRozdelovniku.typ_vazbyColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.typ_vazbyColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.typ_vazbyColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        // Setting typ_vazby never updates typ_vazby_txt. Each column is written
                        // only by its own setter.
                        bool valueChanged = (rowValue.GetType() != typeof(short) || newValue != (short)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.typ_vazbyColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString typ_vazby_txt {
                get {
                    // Reads typ_vazby_txt with its 254-character limit.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.typ_vazby_txtColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.typ_vazby_txtColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.typ_vazby_txtColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.typ_vazby_txtColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // No other column is read or updated here. Only the typ_vazby_txt cell
                        // changes.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.typ_vazby_txtColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_dva {
                get {
                    // Reads ixs_dva with the 12-character limit from its column.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.ixs_dvaColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.ixs_dvaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.ixs_dvaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.ixs_dvaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Example: stored "A1" and new "A1 " differ by the trailing space, so the
                        // new text is written as given.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.ixs_dvaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public GString nazev_dva {
                get {
                    // Reads nazev_dva with its 100-character limit.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.nazev_dvaColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.nazev_dvaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.nazev_dvaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.nazev_dvaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Equal text leaves the row untouched. Any other text, or a stored DBNull,
                        // is written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.nazev_dvaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public GString ico {
                get {
                    // Reads ico with the 10-character limit set on its column.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.icoColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.icoColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.icoColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.icoColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The text is written unchanged. This setter does no trimming or padding.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.icoColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public GString id_ds {
                get {
                    // Reads id_ds with its 100-character limit.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.id_dsColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.id_dsColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.id_dsColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.id_dsColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Same ordinal comparison as the other string setters.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.id_dsColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public GString id_gex {
                get {
                    // Reads id_gex with its 100-character limit, the same as id_ds and nazev_dva.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.id_gexColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.id_gexColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.id_gexColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.id_gexColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // Writes only when the text differs or the stored value is not a string.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.id_gexColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_akt_info_o_ds {
                get {
                    // Reads dat_akt_info_o_ds through GDateTime.Parse of the raw stored object.
                    return GDateTime.Parse(this[this.tableSeznamSubjektuVRozdelovniku.dat_akt_info_o_dsColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.dat_akt_info_o_dsColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.dat_akt_info_o_dsColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // Equality ignores Kind here as well, so re-assigning the same instant
                        // with a different Kind is not written.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.dat_akt_info_o_dsColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(1, 0)]
            public GString dbstatus {
                get {
                    // Reads dbstatus, passing its MaxLength of 1.
                    return GString.Parse(this[this.tableSeznamSubjektuVRozdelovniku.dbstatusColumn], (ushort)this.tableSeznamSubjektuVRozdelovniku.dbstatusColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.dbstatusColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.dbstatusColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // A one-character column uses the same change test. Example: stored "A",
                        // new "a" differ in case, so "a" is written.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.dbstatusColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena_esu {
                get {
                    // Reads dat_zmena_esu. It is kept apart from dat_zmena and each has its own
                    // column.
                    return GDateTime.Parse(this[this.tableSeznamSubjektuVRozdelovniku.dat_zmena_esuColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamSubjektuVRozdelovniku.dat_zmena_esuColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamSubjektuVRozdelovniku.dat_zmena_esuColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        // Only a different tick count or a non-DateTime stored value, such as
                        // DBNull, causes the write, and only on this column.
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamSubjektuVRozdelovniku.dat_zmena_esuColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
