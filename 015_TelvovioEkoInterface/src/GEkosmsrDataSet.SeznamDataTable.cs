/*
 * Defines the typed table behind GEkosmsrDataSet.Seznam. InitClass builds thirty-five columns, a
 * seven-column primary key and per-column null and length rules, and private fields cache each
 * DataColumn so SeznamRow accessors reach columns without name lookups. A table built any other
 * way must call InitVars afterwards to rebind those fields by column name. Such tables come from
 * Clone, from deserialization, or from the internal copy constructor followed by a Merge in
 * GEkosmsrDataSet. Row creation goes through NewRow and NewRowFromBuilder, so every row is a
 * SeznamRow, and the four row events are raised again as typed events after the base DataTable
 * handlers run.
 */
#pragma warning disable CS1591
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0108
#pragma warning disable CS0618

namespace Telvovio.Eko.Interface {
    
    public partial class GEkosmsrDataSet {
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
        
        /// <summary>
        /// Cached column for rok; InitClass creates it and InitVars rebinds it by name, so it is
        /// null if a table built from a schema lacks that column. Every column field below follows
        /// the same rule.
        /// </summary>
        private global::System.Data.DataColumn columnrok;
        
        /// <summary>
        /// Key column limited to 10 characters by InitClass.
        /// </summary>
        private global::System.Data.DataColumn columnico;
        
        private global::System.Data.DataColumn columnucs;
        
        private global::System.Data.DataColumn columnuetex_od;
        
        private global::System.Data.DataColumn columnuetex_do;
        
        /// <summary>
        /// te0_msk to te9_msk and uea_msk to uen_msk are nullable string columns with no MaxLength,
        /// so they keep the DataColumn default of -1.
        /// </summary>
        private global::System.Data.DataColumn columnte0_msk;
        
        private global::System.Data.DataColumn columnte1_msk;
        
        private global::System.Data.DataColumn columnte2_msk;
        
        private global::System.Data.DataColumn columnte3_msk;
        
        private global::System.Data.DataColumn columnte4_msk;
        
        private global::System.Data.DataColumn columnuea_msk;
        
        private global::System.Data.DataColumn columnueb_msk;
        
        private global::System.Data.DataColumn columnuec_msk;
        
        private global::System.Data.DataColumn columnued_msk;
        
        private global::System.Data.DataColumn columnuee_msk;
        
        private global::System.Data.DataColumn columnuef_msk;
        
        private global::System.Data.DataColumn columnueg_msk;
        
        private global::System.Data.DataColumn columnueh_msk;
        
        private global::System.Data.DataColumn columnuei_msk;
        
        private global::System.Data.DataColumn columnuej_msk;
        
        private global::System.Data.DataColumn columnuek_msk;
        
        private global::System.Data.DataColumn columnuel_msk;
        
        private global::System.Data.DataColumn columnuem_msk;
        
        private global::System.Data.DataColumn columnuen_msk;
        
        private global::System.Data.DataColumn columnte5_msk;
        
        private global::System.Data.DataColumn columnte6_msk;
        
        private global::System.Data.DataColumn columnte7_msk;
        
        private global::System.Data.DataColumn columnte8_msk;
        
        private global::System.Data.DataColumn columnte9_msk;
        
        /// <summary>
        /// The only DateTime column; InitClass marks it non-null.
        /// </summary>
        private global::System.Data.DataColumn columndat_zmena;
        
        private global::System.Data.DataColumn columnzmenu_prov;
        
        /// <summary>
        /// With rok, one of the two short-typed columns; it is non-null but outside the key.
        /// </summary>
        private global::System.Data.DataColumn columnaktivita;
        
        /// <summary>
        /// Nullable, yet given a MaxLength of 12 in InitClass.
        /// </summary>
        private global::System.Data.DataColumn columnnks_msk;
        
        /// <summary>
        /// uetex2_od and uetex2_do are the last two columns and also close the seven-column primary
        /// key.
        /// </summary>
        private global::System.Data.DataColumn columnuetex2_od;
        
        private global::System.Data.DataColumn columnuetex2_do;
        
        /// <summary>
        /// Returns the cached field rather than looking up Columns["rok"], so it is null until
        /// InitClass or InitVars has run; every ...Column property below works the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn rokColumn {
            get {
                return this.columnrok;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn icoColumn {
            get {
                return this.columnico;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ucsColumn {
            get {
                return this.columnucs;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uetex_odColumn {
            get {
                return this.columnuetex_od;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uetex_doColumn {
            get {
                return this.columnuetex_do;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te0_mskColumn {
            get {
                return this.columnte0_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te1_mskColumn {
            get {
                return this.columnte1_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te2_mskColumn {
            get {
                return this.columnte2_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te3_mskColumn {
            get {
                return this.columnte3_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te4_mskColumn {
            get {
                return this.columnte4_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uea_mskColumn {
            get {
                return this.columnuea_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ueb_mskColumn {
            get {
                return this.columnueb_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uec_mskColumn {
            get {
                return this.columnuec_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ued_mskColumn {
            get {
                return this.columnued_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uee_mskColumn {
            get {
                return this.columnuee_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uef_mskColumn {
            get {
                return this.columnuef_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ueg_mskColumn {
            get {
                return this.columnueg_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn ueh_mskColumn {
            get {
                return this.columnueh_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uei_mskColumn {
            get {
                return this.columnuei_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uej_mskColumn {
            get {
                return this.columnuej_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uek_mskColumn {
            get {
                return this.columnuek_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uel_mskColumn {
            get {
                return this.columnuel_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uem_mskColumn {
            get {
                return this.columnuem_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uen_mskColumn {
            get {
                return this.columnuen_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te5_mskColumn {
            get {
                return this.columnte5_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te6_mskColumn {
            get {
                return this.columnte6_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te7_mskColumn {
            get {
                return this.columnte7_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te8_mskColumn {
            get {
                return this.columnte8_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn te9_mskColumn {
            get {
                return this.columnte9_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn dat_zmenaColumn {
            get {
                return this.columndat_zmena;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn zmenu_provColumn {
            get {
                return this.columnzmenu_prov;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn aktivitaColumn {
            get {
                return this.columnaktivita;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn nks_mskColumn {
            get {
                return this.columnnks_msk;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uetex2_odColumn {
            get {
                return this.columnuetex2_od;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataColumn uetex2_doColumn {
            get {
                return this.columnuetex2_do;
            }
        }
        
        /// <summary>
        /// Counts through the wrapper returned by Rows, which is built around base.Rows on each
        /// access.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// Indexes the Rows wrapper and casts the entry to SeznamRow; NewRowFromBuilder makes every
        /// row of this table a SeznamRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamRow this[int index] {
            get {
                return ((SeznamRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Occurs before a SeznamRow is changed.
        ///</summary>
        public event SeznamRowChangeEventHandler SeznamRowChanging;
        
        /// <summary>
        ///Occurs after a SeznamRow is changed.
        ///</summary>
        public event SeznamRowChangeEventHandler SeznamRowChanged;
        
        /// <summary>
        ///Occurs before a SeznamRow is deleted.
        ///</summary>
        public event SeznamRowChangeEventHandler SeznamRowDeleting;
        
        /// <summary>
        ///Occurs after a SeznamRow is deleted.
        ///</summary>
        public event SeznamRowChangeEventHandler SeznamRowDeleted;
        
        /// <summary>
        /// Builds a standalone table; BeginInit and EndInit bracket InitClass so columns and key
        /// constraint are set up as one initialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamDataTable() {
            // GEkosmsrDataSet.InitVars finds this table by the name Seznam, so the name must stay
            // in step with that lookup.
            this.TableName = "Seznam";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Copies only table-level settings from an untyped table read from a schema and creates no
        /// columns. GEkosmsrDataSet therefore follows it with Merge, which adds the columns, and
        /// then InitVars to bind the fields. The source table must belong to a DataSet, since its
        /// settings are compared with table.DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SeznamDataTable(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only where the source table overrides
            // its DataSet's value; otherwise this table keeps inheriting from whichever DataSet it
            // joins.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by their ToString names, so two CultureInfo instances both
            // named en-US count as equal and nothing is copied.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied unconditionally.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        /// <summary>
        /// The base constructor restores the table from serialization data; InitVars then binds the
        /// cached fields to the restored columns, which they would otherwise not reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.InitVars();
        }
        
        /// <summary>
        /// Adds a row already created, normally by NewSeznamRow, through the Rows wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddSeznamRow(SeznamRow row) {
            this.Rows.Add(row);
        }
        
        /// <summary>
        /// Looks a row up by the full primary key. The seven values must be given in the key order
        /// from InitClass (rok, ico, ucs, uetex_od, uetex_do, uetex2_od, uetex2_do). rok is passed
        /// as a short to match the column type, and the result of the wrapper's Find is cast to
        /// SeznamRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamRow FindByrokicoucsuetex_oduetex_douetex2_oduetex2_do(short rok, string ico, string ucs, string uetex_od, string uetex_do, string uetex2_od, string uetex2_do) {
            return ((SeznamRow)(this.Rows.Find(new object[] {
                        rok,
                        ico,
                        ucs,
                        uetex_od,
                        uetex_do,
                        uetex2_od,
                        uetex2_do})));
        }
        
        /// <summary>
        /// Non-generic enumeration also goes through the Rows wrapper rather than base.Rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        /// <summary>
        /// base.Clone obtains the new instance through CreateInstance and copies the schema;
        /// InitVars then binds the clone's cached fields by name to the columns the clone now
        /// holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Lets base methods such as Clone produce a SeznamDataTable rather than a plain DataTable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new SeznamDataTable();
        }
        
        /// <summary>
        /// Rebinds every cached column by name. DataColumnCollection returns null for an absent
        /// name, so a missing column leaves its field null and later row accessors for it fail.
        /// Call it after any path that creates columns without InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnrok = base.Columns["rok"];
            this.columnico = base.Columns["ico"];
            this.columnucs = base.Columns["ucs"];
            this.columnuetex_od = base.Columns["uetex_od"];
            this.columnuetex_do = base.Columns["uetex_do"];
            this.columnte0_msk = base.Columns["te0_msk"];
            this.columnte1_msk = base.Columns["te1_msk"];
            this.columnte2_msk = base.Columns["te2_msk"];
            this.columnte3_msk = base.Columns["te3_msk"];
            this.columnte4_msk = base.Columns["te4_msk"];
            this.columnuea_msk = base.Columns["uea_msk"];
            this.columnueb_msk = base.Columns["ueb_msk"];
            this.columnuec_msk = base.Columns["uec_msk"];
            this.columnued_msk = base.Columns["ued_msk"];
            this.columnuee_msk = base.Columns["uee_msk"];
            this.columnuef_msk = base.Columns["uef_msk"];
            this.columnueg_msk = base.Columns["ueg_msk"];
            this.columnueh_msk = base.Columns["ueh_msk"];
            this.columnuei_msk = base.Columns["uei_msk"];
            this.columnuej_msk = base.Columns["uej_msk"];
            this.columnuek_msk = base.Columns["uek_msk"];
            this.columnuel_msk = base.Columns["uel_msk"];
            this.columnuem_msk = base.Columns["uem_msk"];
            this.columnuen_msk = base.Columns["uen_msk"];
            this.columnte5_msk = base.Columns["te5_msk"];
            this.columnte6_msk = base.Columns["te6_msk"];
            this.columnte7_msk = base.Columns["te7_msk"];
            this.columnte8_msk = base.Columns["te8_msk"];
            this.columnte9_msk = base.Columns["te9_msk"];
            this.columndat_zmena = base.Columns["dat_zmena"];
            this.columnzmenu_prov = base.Columns["zmenu_prov"];
            this.columnaktivita = base.Columns["aktivita"];
            this.columnnks_msk = base.Columns["nks_msk"];
            this.columnuetex2_od = base.Columns["uetex2_od"];
            this.columnuetex2_do = base.Columns["uetex2_do"];
        }
        
        /// <summary>
        /// Creates the columns in the fixed order that the ColSeznam enum and the AddSeznamRow
        /// value array both follow, then adds the key and the per-column rules. MappingType.Element
        /// makes each column a child element in XML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // rok and aktivita are short, dat_zmena is DateTime, and every other column holds
            // string; the SeznamRow properties convert between these types and the G types.
            this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnrok);
            this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnico);
            this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnucs);
            this.columnuetex_od = new global::System.Data.DataColumn("uetex_od", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuetex_od);
            this.columnuetex_do = new global::System.Data.DataColumn("uetex_do", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuetex_do);
            this.columnte0_msk = new global::System.Data.DataColumn("te0_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte0_msk);
            this.columnte1_msk = new global::System.Data.DataColumn("te1_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte1_msk);
            this.columnte2_msk = new global::System.Data.DataColumn("te2_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte2_msk);
            this.columnte3_msk = new global::System.Data.DataColumn("te3_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte3_msk);
            this.columnte4_msk = new global::System.Data.DataColumn("te4_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte4_msk);
            this.columnuea_msk = new global::System.Data.DataColumn("uea_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuea_msk);
            this.columnueb_msk = new global::System.Data.DataColumn("ueb_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnueb_msk);
            this.columnuec_msk = new global::System.Data.DataColumn("uec_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuec_msk);
            this.columnued_msk = new global::System.Data.DataColumn("ued_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnued_msk);
            this.columnuee_msk = new global::System.Data.DataColumn("uee_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuee_msk);
            this.columnuef_msk = new global::System.Data.DataColumn("uef_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuef_msk);
            this.columnueg_msk = new global::System.Data.DataColumn("ueg_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnueg_msk);
            this.columnueh_msk = new global::System.Data.DataColumn("ueh_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnueh_msk);
            this.columnuei_msk = new global::System.Data.DataColumn("uei_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuei_msk);
            this.columnuej_msk = new global::System.Data.DataColumn("uej_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuej_msk);
            this.columnuek_msk = new global::System.Data.DataColumn("uek_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuek_msk);
            this.columnuel_msk = new global::System.Data.DataColumn("uel_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuel_msk);
            this.columnuem_msk = new global::System.Data.DataColumn("uem_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuem_msk);
            this.columnuen_msk = new global::System.Data.DataColumn("uen_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuen_msk);
            this.columnte5_msk = new global::System.Data.DataColumn("te5_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte5_msk);
            this.columnte6_msk = new global::System.Data.DataColumn("te6_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte6_msk);
            this.columnte7_msk = new global::System.Data.DataColumn("te7_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte7_msk);
            this.columnte8_msk = new global::System.Data.DataColumn("te8_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte8_msk);
            this.columnte9_msk = new global::System.Data.DataColumn("te9_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnte9_msk);
            // dat_zmena breaks the run of string columns as the only DateTime column.
            this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columndat_zmena);
            this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnzmenu_prov);
            this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnaktivita);
            this.columnnks_msk = new global::System.Data.DataColumn("nks_msk", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnnks_msk);
            this.columnuetex2_od = new global::System.Data.DataColumn("uetex2_od", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuetex2_od);
            this.columnuetex2_do = new global::System.Data.DataColumn("uetex2_do", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnuetex2_do);
            // Passing true makes this unique constraint the table's primary key, which Find uses.
            // The seven columns together must be unique: two rows may share rok and ico as long as
            // one of the other five key values differs. Inside GEkosmsrDataSet, whose
            // EnforceConstraints is false, this uniqueness is not checked as rows are added.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                            this.columnrok,
                            this.columnico,
                            this.columnucs,
                            this.columnuetex_od,
                            this.columnuetex_do,
                            this.columnuetex2_od,
                            this.columnuetex2_do}, true));
            // Non-null rules cover all seven key columns plus dat_zmena, zmenu_prov and aktivita.
            this.columnrok.AllowDBNull = false;
            this.columnico.AllowDBNull = false;
            // Only ico and ucs (10) and zmenu_prov and nks_msk (12) get a MaxLength. The rest keep
            // -1, which the SeznamRow getters pass on as 65535 after their ushort cast.
            this.columnico.MaxLength = 10;
            this.columnucs.AllowDBNull = false;
            this.columnucs.MaxLength = 10;
            this.columnuetex_od.AllowDBNull = false;
            this.columnuetex_do.AllowDBNull = false;
            this.columndat_zmena.AllowDBNull = false;
            this.columnzmenu_prov.AllowDBNull = false;
            this.columnzmenu_prov.MaxLength = 12;
            this.columnaktivita.AllowDBNull = false;
            // nks_msk has a length limit but no non-null rule, unlike the other three limited
            // columns.
            this.columnnks_msk.MaxLength = 12;
            this.columnuetex2_od.AllowDBNull = false;
            this.columnuetex2_do.AllowDBNull = false;
        }
        
        /// <summary>
        /// NewRow routes through NewRowFromBuilder, so the cast to SeznamRow holds; the row stays
        /// detached until it is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamRow NewSeznamRow() {
            return ((SeznamRow)(this.NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this for each row it creates, including rows made while loading or
        /// merging, so all rows here are SeznamRow instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new SeznamRow(builder);
        }
        
        /// <summary>
        /// Raises the base RowChanged event first, then the typed SeznamRowChanged with the same
        /// row and action; the other three overrides keep the same order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            // Typed handlers are optional; with none attached only the base event fires.
            if ((this.SeznamRowChanged != null)) {
                this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// e.Action carries the DataRowAction supplied by the base class, such as Add or Change,
        /// into the typed event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.SeznamRowChanging != null)) {
                this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Fires after deletion, when the typed properties can no longer read the row because the
        /// DataRow indexer rejects deleted rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.SeznamRowDeleted != null)) {
                this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Fires before deletion, while the row's values can still be read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.SeznamRowDeleting != null)) {
                this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Hands the row to the Remove method of the Rows wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveSeznamRow(SeznamRow row) {
            this.Rows.Remove(row);
        }
        
        /// <summary>
        /// Schema hook named by XmlSchemaProviderAttribute on this class. It returns a complex type
        /// describing a table as an optional inline XSD part plus a diffgram part. It also
        /// registers the whole data set schema in xs unless the comparison below finds a matching
        /// copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // A full GEkosmsrDataSet is built only to read its Namespace and to produce its
            // schema.
            GEkosmsrDataSet ds = new GEkosmsrDataSet();
            // Zero or more elements from the XML Schema namespace; decimal.MaxValue is how
            // XmlSchemaParticle represents unbounded.
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // At least one diffgram element; MaxOccurs keeps its default of 1, so exactly one is
            // allowed.
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Fixed attributes record the data set namespace and the table type name
            // SeznamDataTable.
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "SeznamDataTable";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            // Produced by GetSchemaSerializable, so it reflects a freshly constructed data set
            // rather than any caller's instance.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Schemas are compared only when xs already holds some for the same target namespace;
            // otherwise the schema is added straight away.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                // s1 receives the new schema's bytes once; s2 is truncated and refilled for each
                // candidate.
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        s2.SetLength(0);
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        current.Write(s2);
                        // Bytes are compared only when the lengths match, e.g. a 4000-byte
                        // candidate against a 4000-byte schema; a 3999-byte candidate is passed
                        // over unread.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop stops at the end of s1 or at the first unequal byte pair.
                            // Reaching the end of s1 is taken as a match, and the type is returned
                            // without adding dsSchema again.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed on every exit from the try, including the early
                    // return.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no candidate was taken as a match or none existed.
            xs.Add(dsSchema);
            return type;
        }

		/// <summary>
		/// Hides DataTable.Rows with a typed wrapper around base.Rows, built anew on each access.
		/// Members here that use this.Rows, such as Count, Find, Add and Remove, go through it,
		/// while base.Rows remains the untyped collection.
		/// </summary>
		public new Telvovio.General.GDataRowCollection<GEkosmsrDataSet.SeznamRow> Rows => new Telvovio.General.GDataRowCollection<GEkosmsrDataSet.SeznamRow>(base.Rows);

		/// <summary>
		/// Builds a row from G-typed values given in column order and adds it. A null argument
		/// becomes a null array entry; otherwise the value's DbValue, read through the GDbType
		/// cast, is stored.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamRow AddSeznamRow(
				Telvovio.General.GInt16 rok, 
				Telvovio.General.GString ico, 
				Telvovio.General.GString ucs, 
				Telvovio.General.GString uetex_od, 
				Telvovio.General.GString uetex_do, 
				Telvovio.General.GString te0_msk, 
				Telvovio.General.GString te1_msk, 
				Telvovio.General.GString te2_msk, 
				Telvovio.General.GString te3_msk, 
				Telvovio.General.GString te4_msk, 
				Telvovio.General.GString uea_msk, 
				Telvovio.General.GString ueb_msk, 
				Telvovio.General.GString uec_msk, 
				Telvovio.General.GString ued_msk, 
				Telvovio.General.GString uee_msk, 
				Telvovio.General.GString uef_msk, 
				Telvovio.General.GString ueg_msk, 
				Telvovio.General.GString ueh_msk, 
				Telvovio.General.GString uei_msk, 
				Telvovio.General.GString uej_msk, 
				Telvovio.General.GString uek_msk, 
				Telvovio.General.GString uel_msk, 
				Telvovio.General.GString uem_msk, 
				Telvovio.General.GString uen_msk, 
				Telvovio.General.GString te5_msk, 
				Telvovio.General.GString te6_msk, 
				Telvovio.General.GString te7_msk, 
				Telvovio.General.GString te8_msk, 
				Telvovio.General.GString te9_msk, 
				Telvovio.General.GDateTime dat_zmena, 
				Telvovio.General.GString zmenu_prov, 
				Telvovio.General.GInt16 aktivita, 
				Telvovio.General.GString nks_msk, 
				Telvovio.General.GString uetex2_od, 
				Telvovio.General.GString uetex2_do) {
			SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
			// The array must list exactly thirty-five values in InitClass column order, since
			// ItemArray assigns by position; swapping uetex_od and uetex_do here would store each
			// in the other's column.
			object[] columnValuesArray = new object[] {
					((rok == null)
							? null
							: ((Telvovio.General.GDbType) rok).DbValue),
					((ico == null)
							? null
							: ((Telvovio.General.GDbType) ico).DbValue),
					((ucs == null)
							? null
							: ((Telvovio.General.GDbType) ucs).DbValue),
					((uetex_od == null)
							? null
							: ((Telvovio.General.GDbType) uetex_od).DbValue),
					((uetex_do == null)
							? null
							: ((Telvovio.General.GDbType) uetex_do).DbValue),
					((te0_msk == null)
							? null
							: ((Telvovio.General.GDbType) te0_msk).DbValue),
					((te1_msk == null)
							? null
							: ((Telvovio.General.GDbType) te1_msk).DbValue),
					((te2_msk == null)
							? null
							: ((Telvovio.General.GDbType) te2_msk).DbValue),
					((te3_msk == null)
							? null
							: ((Telvovio.General.GDbType) te3_msk).DbValue),
					((te4_msk == null)
							? null
							: ((Telvovio.General.GDbType) te4_msk).DbValue),
					((uea_msk == null)
							? null
							: ((Telvovio.General.GDbType) uea_msk).DbValue),
					((ueb_msk == null)
							? null
							: ((Telvovio.General.GDbType) ueb_msk).DbValue),
					((uec_msk == null)
							? null
							: ((Telvovio.General.GDbType) uec_msk).DbValue),
					((ued_msk == null)
							? null
							: ((Telvovio.General.GDbType) ued_msk).DbValue),
					((uee_msk == null)
							? null
							: ((Telvovio.General.GDbType) uee_msk).DbValue),
					((uef_msk == null)
							? null
							: ((Telvovio.General.GDbType) uef_msk).DbValue),
					((ueg_msk == null)
							? null
							: ((Telvovio.General.GDbType) ueg_msk).DbValue),
					((ueh_msk == null)
							? null
							: ((Telvovio.General.GDbType) ueh_msk).DbValue),
					((uei_msk == null)
							? null
							: ((Telvovio.General.GDbType) uei_msk).DbValue),
					((uej_msk == null)
							? null
							: ((Telvovio.General.GDbType) uej_msk).DbValue),
					((uek_msk == null)
							? null
							: ((Telvovio.General.GDbType) uek_msk).DbValue),
					((uel_msk == null)
							? null
							: ((Telvovio.General.GDbType) uel_msk).DbValue),
					((uem_msk == null)
							? null
							: ((Telvovio.General.GDbType) uem_msk).DbValue),
					((uen_msk == null)
							? null
							: ((Telvovio.General.GDbType) uen_msk).DbValue),
					((te5_msk == null)
							? null
							: ((Telvovio.General.GDbType) te5_msk).DbValue),
					((te6_msk == null)
							? null
							: ((Telvovio.General.GDbType) te6_msk).DbValue),
					((te7_msk == null)
							? null
							: ((Telvovio.General.GDbType) te7_msk).DbValue),
					((te8_msk == null)
							? null
							: ((Telvovio.General.GDbType) te8_msk).DbValue),
					((te9_msk == null)
							? null
							: ((Telvovio.General.GDbType) te9_msk).DbValue),
					((dat_zmena == null)
							? null
							: ((Telvovio.General.GDbType) dat_zmena).DbValue),
					((zmenu_prov == null)
							? null
							: ((Telvovio.General.GDbType) zmenu_prov).DbValue),
					((aktivita == null)
							? null
							: ((Telvovio.General.GDbType) aktivita).DbValue),
					((nks_msk == null)
							? null
							: ((Telvovio.General.GDbType) nks_msk).DbValue),
					((uetex2_od == null)
							? null
							: ((Telvovio.General.GDbType) uetex2_od).DbValue),
					((uetex2_do == null)
							? null
							: ((Telvovio.General.GDbType) uetex2_do).DbValue)};
			// ItemArray leaves a column at its default when the entry is null, and no column sets
			// a DefaultValue, so null arguments end up as DBNull cells.
			rowSeznamRow.ItemArray = columnValuesArray;
			// Added through the Rows wrapper; the row is returned so the caller can keep working
			// with it.
			this.Rows.Add(rowSeznamRow);
			return rowSeznamRow;
		}
		
		/// <summary>
		/// Adds a row holding only column defaults, DBNull in every cell, so the key and other
		/// non-null columns still have to be filled through the SeznamRow properties.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamRow AddSeznamRow() {
			SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
			this.Rows.Add(rowSeznamRow);
			return rowSeznamRow;
		}

		/// <summary>
		/// Typed enumeration also delegates to the Rows wrapper; being virtual, a subclass may
		/// replace it.
		/// </summary>
		public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
			return this.Rows.GetEnumerator();
		}
	}
	}
}
