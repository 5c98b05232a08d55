#pragma warning disable 1591

namespace Telvovio.Report.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GReportListDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        public partial class StrDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<GReportListDataSet.StrRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StrRow this[int index] {
                get {
                    return ((GReportListDataSet.StrRow)(this.Rows[index]));
                }
            }

            public event StrRowChangeEventHandler StrRowChanging;

            public event StrRowChangeEventHandler StrRowChanged;

            public event StrRowChangeEventHandler StrRowDeleting;

            public event StrRowChangeEventHandler StrRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StrDataTable() {
                this.TableName = "Str";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StrDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected StrDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStrRow(StrRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StrRow FindByixs_str(string ixs_str) {
                return ((StrRow)(this.Rows.Find(new object[] {
                            ixs_str})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GReportListDataSet.StrDataTable cln = ((GReportListDataSet.StrDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StrDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_str = base.Columns["ixs_str"];
                this.columnnazev = base.Columns["nazev"];
                this.columnixs_str_nad = base.Columns["ixs_str_nad"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnrokmes_od = base.Columns["rokmes_od"];
                this.columnrokmes_do = base.Columns["rokmes_do"];
                this.columnpriz_dist = base.Columns["priz_dist"];
                this.columntema = base.Columns["tema"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnpriz_root = base.Columns["priz_root"];
                this.columnpoc_pod_tem = base.Columns["poc_pod_tem"];
                this.columnpoc_pod_ses = base.Columns["poc_pod_ses"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnk_v = base.Columns["k_v"];
                this.columnpriz_oper = base.Columns["priz_oper"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_str = new global::System.Data.DataColumn("ixs_str", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_str);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnixs_str_nad = new global::System.Data.DataColumn("ixs_str_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_str_nad);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnrokmes_od = new global::System.Data.DataColumn("rokmes_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_od);
                this.columnrokmes_do = new global::System.Data.DataColumn("rokmes_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_do);
                this.columnpriz_dist = new global::System.Data.DataColumn("priz_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_dist);
                this.columntema = new global::System.Data.DataColumn("tema", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntema);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnpriz_root = new global::System.Data.DataColumn("priz_root", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_root);
                this.columnpoc_pod_tem = new global::System.Data.DataColumn("poc_pod_tem", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_pod_tem);
                this.columnpoc_pod_ses = new global::System.Data.DataColumn("poc_pod_ses", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_pod_ses);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnk_v = new global::System.Data.DataColumn("k_v", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columnpriz_oper = new global::System.Data.DataColumn("priz_oper", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_oper);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_str}, true));
                this.columnixs_str.AllowDBNull = false;
                this.columnixs_str.Unique = true;
                this.columnixs_str.MaxLength = 12;
                this.columnnazev.MaxLength = 25;
                this.columnixs_str_nad.MaxLength = 12;
                this.columnrokmes_od.MaxLength = 6;
                this.columnrokmes_do.MaxLength = 6;
                this.columntema.MaxLength = 15;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StrRow NewStrRow() {
                return ((StrRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StrRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StrRowChanged != null)) {
                    this.StrRowChanged(this, new StrRowChangeEvent(((StrRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StrRowChanging != null)) {
                    this.StrRowChanging(this, new StrRowChangeEvent(((StrRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StrRowDeleted != null)) {
                    this.StrRowDeleted(this, new StrRowChangeEvent(((StrRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StrRowDeleting != null)) {
                    this.StrRowDeleting(this, new StrRowChangeEvent(((StrRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStrRow(StrRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GReportListDataSet ds = new GReportListDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "StrDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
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
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }

            public Telvovio.General.GDataRowCollection<StrRow> Rows { get => new Telvovio.General.GDataRowCollection<StrRow>(base.Rows); }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StrRow AddStrRow(Telvovio.General.GString ixs_str, Telvovio.General.GString nazev, Telvovio.General.GString ixs_str_nad, Telvovio.General.GInt16 aktivita, Telvovio.General.GString rokmes_od, Telvovio.General.GString rokmes_do, Telvovio.General.GInt16 priz_dist, Telvovio.General.GString tema, Telvovio.General.GString poznamka, Telvovio.General.GInt16 priz_root, Telvovio.General.GInt16 poc_pod_tem, Telvovio.General.GInt16 poc_pod_ses, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 k_v, Telvovio.General.GInt16 priz_oper) {
                StrRow rowStrRow = ((StrRow)(this.NewRow()));
                object[] columnValuesArray = new object[16];
                if ((ixs_str != null)) {
                    columnValuesArray[0] = ixs_str.DbValue;
                }
                if ((nazev != null)) {
                    columnValuesArray[1] = nazev.DbValue;
                }
                if ((ixs_str_nad != null)) {
                    columnValuesArray[2] = ixs_str_nad.DbValue;
                }
                if ((aktivita != null)) {
                    columnValuesArray[3] = aktivita.DbValue;
                }
                if ((rokmes_od != null)) {
                    columnValuesArray[4] = rokmes_od.DbValue;
                }
                if ((rokmes_do != null)) {
                    columnValuesArray[5] = rokmes_do.DbValue;
                }
                if ((priz_dist != null)) {
                    columnValuesArray[6] = priz_dist.DbValue;
                }
                if ((tema != null)) {
                    columnValuesArray[7] = tema.DbValue;
                }
                if ((poznamka != null)) {
                    columnValuesArray[8] = poznamka.DbValue;
                }
                if ((priz_root != null)) {
                    columnValuesArray[9] = priz_root.DbValue;
                }
                if ((poc_pod_tem != null)) {
                    columnValuesArray[10] = poc_pod_tem.DbValue;
                }
                if ((poc_pod_ses != null)) {
                    columnValuesArray[11] = poc_pod_ses.DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[12] = dat_zmena.DbValue;
                }
                if ((zmenu_prov != null)) {
                    columnValuesArray[13] = zmenu_prov.DbValue;
                }
                if ((k_v != null)) {
                    columnValuesArray[14] = k_v.DbValue;
                }
                if ((priz_oper != null)) {
                    columnValuesArray[15] = priz_oper.DbValue;
                }
                rowStrRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowStrRow);
                return rowStrRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StrRow AddStrRow() {
                StrRow rowStrRow = ((StrRow)(this.NewRow()));
                
                this.Rows.Add(rowStrRow);
                return rowStrRow;
            }

            public virtual System.Collections.Generic.IEnumerator<StrRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        [global::System.Serializable]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class FrmDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<FrmRow> {
            
            private global::System.Data.DataColumn columnixs_frm;
            
            private global::System.Data.DataColumn columnixs_xme;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnformat_skup;
            
            private global::System.Data.DataColumn columnform_vyst;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnaktivita_v;
            
            private global::System.Data.DataColumn columnrokmes_od;
            
            private global::System.Data.DataColumn columnrokmes_do;

            private global::System.Data.DataColumn columnrokmes_od_v;

            private global::System.Data.DataColumn columnrokmes_do_v;
            
            private global::System.Data.DataColumn columntema;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnfile_name;
            
            private global::System.Data.DataColumn columnxmeta_ver;
            
            private global::System.Data.DataColumn columnxmeta_subver_min;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnzpus_uloz;
            
            private global::System.Data.DataColumn columnpriz_zmeny;
            
            private global::System.Data.DataColumn columnfiltr_frm;
            
            private global::System.Data.DataColumn columnk_v;

            private global::System.Data.DataColumn columnixs_alv;

            private global::System.Data.DataColumn columnid_ses;
            
            private global::System.Data.DataColumn columnnazev_alv;

            private global::System.Data.DataColumn columnprimy_tisk;

            private global::System.Data.DataColumn columnhas_desc;

            private global::System.Data.DataColumn columngplus_poradi;

            private global::System.Data.DataColumn columnktg_typ_pri;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_frmColumn {
                get {
                    return this.columnixs_frm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_xmeColumn {
                get {
                    return this.columnixs_xme;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn format_skupColumn {
                get {
                    return this.columnformat_skup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn form_vystColumn {
                get {
                    return this.columnform_vyst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_vColumn {
                get {
                    return this.columnaktivita_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_odColumn {
                get {
                    return this.columnrokmes_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_doColumn {
                get {
                    return this.columnrokmes_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_od_vColumn {
                get {
                    return this.columnrokmes_od_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_do_vColumn {
                get {
                    return this.columnrokmes_do_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn temaColumn {
                get {
                    return this.columntema;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn file_nameColumn {
                get {
                    return this.columnfile_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xmeta_verColumn {
                get {
                    return this.columnxmeta_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xmeta_subver_minColumn {
                get {
                    return this.columnxmeta_subver_min;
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
            public global::System.Data.DataColumn zpus_ulozColumn {
                get {
                    return this.columnzpus_uloz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_zmenyColumn {
                get {
                    return this.columnpriz_zmeny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn filtr_frmColumn {
                get {
                    return this.columnfiltr_frm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_vColumn {
                get {
                    return this.columnk_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_alvColumn {
                get {
                    return this.columnixs_alv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_sesColumn {
                get {
                    return this.columnid_ses;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_alvColumn {
                get {
                    return this.columnnazev_alv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn primy_tiskColumn {
                get {
                    return this.columnprimy_tisk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn has_descColumn {
                get {
                    return this.columnhas_desc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gplus_poradiColumn {
                get {
                    return this.columngplus_poradi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typ_priColumn {
                get {
                    return this.columnktg_typ_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrmRow this[int index] {
                get {
                    return ((FrmRow)(this.Rows[index]));
                }
            }

            public event FrmRowChangeEventHandler FrmRowChanging;

            public event FrmRowChangeEventHandler FrmRowChanged;

            public event FrmRowChangeEventHandler FrmRowDeleting;

            public event FrmRowChangeEventHandler FrmRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrmDataTable() {
                this.TableName = "Frm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FrmDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected FrmDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFrmRow(FrmRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrmRow FindByixs_frm(string ixs_frm) {
                return ((FrmRow)(this.Rows.Find(new object[] {
                            ixs_frm})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GReportListDataSet.FrmDataTable cln = ((GReportListDataSet.FrmDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FrmDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_frm = base.Columns["ixs_frm"];
                this.columnixs_xme = base.Columns["ixs_xme"];
                this.columnnazev = base.Columns["nazev"];
                this.columnformat_skup = base.Columns["format_skup"];
                this.columnform_vyst = base.Columns["form_vyst"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnaktivita_v = base.Columns["aktivita_v"];
                this.columnrokmes_od = base.Columns["rokmes_od"];
                this.columnrokmes_do = base.Columns["rokmes_do"];
                this.columnrokmes_od_v = base.Columns["rokmes_od_v"];
                this.columnrokmes_do_v = base.Columns["rokmes_do_v"];
                this.columntema = base.Columns["tema"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnfile_name = base.Columns["file_name"];
                this.columnxmeta_ver = base.Columns["xmeta_ver"];
                this.columnxmeta_subver_min = base.Columns["xmeta_subver_min"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzpus_uloz = base.Columns["zpus_uloz"];
                this.columnpriz_zmeny = base.Columns["priz_zmeny"];
                this.columnfiltr_frm = base.Columns["filtr_frm"];
                this.columnk_v = base.Columns["k_v"];
                this.columnixs_alv = base.Columns["ixs_alv"];
                this.columnid_ses = base.Columns["id_ses"];
                this.columnnazev_alv = base.Columns["nazev_alv"];
                this.columnprimy_tisk = base.Columns["primy_tisk"];
                this.columnhas_desc = base.Columns["has_desc"];
                this.columngplus_poradi = base.Columns["gplus_poradi"];
                this.columnktg_typ_pri = base.Columns["ktg_typ_pri"];
            }
        }
    }
}

#pragma warning restore 1591
