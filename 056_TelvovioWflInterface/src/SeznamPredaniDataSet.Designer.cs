namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPredaniDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
    public class SeznamPredaniDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamPredaniDataTable tableSeznamPredani;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;



        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamPredaniDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamPredaniRow> {
            
            private global::System.Data.DataColumn columnixp;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columndat_pod;

            private global::System.Data.DataColumn columnakt_znacka;

            private global::System.Data.DataColumn columnnazev;

            private global::System.Data.DataColumn columnmisto_vzniku;

            private global::System.Data.DataColumn columnucel_dist;

            private global::System.Data.DataColumn columnstav_dist;

            private global::System.Data.DataColumn columnstav_pis;

            private global::System.Data.DataColumn columnpriz_spis;

            private global::System.Data.DataColumn columntyp_spis;

            private global::System.Data.DataColumn columns_ele;

            private global::System.Data.DataColumn columns_sgn;

            private global::System.Data.DataColumn columns_fyz;

            private global::System.Data.DataColumn columns_prij;

            private global::System.Data.DataColumn columns_schval;

            private global::System.Data.DataColumn columnpuvod;

            private global::System.Data.DataColumn columntyp_ag;

            private global::System.Data.DataColumn columnixp_spis_prir;

            private global::System.Data.DataColumn columnnazev_su_do;

            private global::System.Data.DataColumn columnnazev_su_cil;

            private global::System.Data.DataColumn columnucel_dist_txt;

            private global::System.Data.DataColumn columnixs_su_akt;

            private global::System.Data.DataColumn columnnazev_rf_cil;

            private global::System.Data.DataColumn columnixs_typ_txt;

            private global::System.Data.DataColumn columnuzo;

            private global::System.Data.DataColumn columnuziv_sl_1;

            private global::System.Data.DataColumn columnuziv_sl_2;

            private global::System.Data.DataColumn columnuziv_sl_3;

            private global::System.Data.DataColumn columnuziv_sl_4;

            private global::System.Data.DataColumn columnuziv_sl_5;

            private global::System.Data.DataColumn columnuziv_sl_6;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucel_distColumn {
                get {
                    return this.columnucel_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_doColumn {
                get {
                    return this.columnnazev_su_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_cilColumn {
                get {
                    return this.columnnazev_su_cil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucel_dist_txtColumn {
                get {
                    return this.columnucel_dist_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rf_cilColumn {
                get {
                    return this.columnnazev_rf_cil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_1Column {
                get {
                    return this.columnuziv_sl_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_2Column {
                get {
                    return this.columnuziv_sl_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_3Column {
                get {
                    return this.columnuziv_sl_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_4Column {
                get {
                    return this.columnuziv_sl_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_5Column {
                get {
                    return this.columnuziv_sl_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_6Column {
                get {
                    return this.columnuziv_sl_6;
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
            public SeznamPredaniRow this[int index] {
                get {
                    return ((SeznamPredaniRow)(this.Rows[index]));
                }
            }
            
            public event SeznamPredaniRowChangeEventHandler SeznamPredaniRowChanging;
            
            public event SeznamPredaniRowChangeEventHandler SeznamPredaniRowChanged;
            
            public event SeznamPredaniRowChangeEventHandler SeznamPredaniRowDeleting;
            
            public event SeznamPredaniRowChangeEventHandler SeznamPredaniRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPredaniDataTable() {
                this.TableName = "SeznamPredani";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPredaniDataTable(global::System.Data.DataTable table) {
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
            protected SeznamPredaniDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamPredaniRow(SeznamPredaniRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamPredaniDataTable cln = ((SeznamPredaniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamPredaniDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnucel_dist = base.Columns["ucel_dist"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columnnazev_su_do = base.Columns["nazev_su_do"];
                this.columnnazev_su_cil = base.Columns["nazev_su_cil"];
                this.columnucel_dist_txt = base.Columns["ucel_dist_txt"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnnazev_rf_cil = base.Columns["nazev_rf_cil"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnuzo = base.Columns["uzo"];
                this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
                this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
                this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
                this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
                this.columnuziv_sl_5 = base.Columns["uziv_sl_5"];
                this.columnuziv_sl_6 = base.Columns["uziv_sl_6"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columnucel_dist = new global::System.Data.DataColumn("ucel_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columnnazev_su_do = new global::System.Data.DataColumn("nazev_su_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_do);
                this.columnnazev_su_cil = new global::System.Data.DataColumn("nazev_su_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_cil);
                this.columnucel_dist_txt = new global::System.Data.DataColumn("ucel_dist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist_txt);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnnazev_rf_cil = new global::System.Data.DataColumn("nazev_rf_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf_cil);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columnuziv_sl_1 = new global::System.Data.DataColumn("uziv_sl_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_1);
                this.columnuziv_sl_2 = new global::System.Data.DataColumn("uziv_sl_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_2);
                this.columnuziv_sl_3 = new global::System.Data.DataColumn("uziv_sl_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_3);
                this.columnuziv_sl_4 = new global::System.Data.DataColumn("uziv_sl_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_4);
                this.columnuziv_sl_5 = new global::System.Data.DataColumn("uziv_sl_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_5);
                this.columnuziv_sl_6 = new global::System.Data.DataColumn("uziv_sl_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_6);
                this.columnmisto_vzniku.MaxLength = 100;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPredaniRow NewSeznamPredaniRow() {
                return ((SeznamPredaniRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamPredaniRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamPredaniRowChanged != null)) {
                    this.SeznamPredaniRowChanged(this, new SeznamPredaniRowChangeEvent(((SeznamPredaniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamPredaniRowChanging != null)) {
                    this.SeznamPredaniRowChanging(this, new SeznamPredaniRowChangeEvent(((SeznamPredaniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamPredaniRowDeleted != null)) {
                    this.SeznamPredaniRowDeleted(this, new SeznamPredaniRowChangeEvent(((SeznamPredaniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamPredaniRowDeleting != null)) {
                    this.SeznamPredaniRowDeleting(this, new SeznamPredaniRowChangeEvent(((SeznamPredaniRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamPredaniRow(SeznamPredaniRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamPredaniDataSet ds = new SeznamPredaniDataSet();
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
                attribute2.FixedValue = "SeznamPredaniDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
            public Telvovio.General.GDataRowCollection<SeznamPredaniRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamPredaniRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPredaniRow AddSeznamPredaniRow(
                        Telvovio.General.GString ixp, 
                        Telvovio.General.GDateTime dat_zmena, 
                        Telvovio.General.GDateTime dat_pod, 
                        Telvovio.General.GString akt_znacka, 
                        Telvovio.General.GString nazev, 
                        Telvovio.General.GString misto_vzniku, 
                        Telvovio.General.GInt16 ucel_dist, 
                        Telvovio.General.GInt16 stav_dist, 
                        Telvovio.General.GInt16 stav_pis, 
                        Telvovio.General.GInt16 priz_spis, 
                        Telvovio.General.GInt16 typ_spis, 
                        Telvovio.General.GInt16 s_ele, 
                        Telvovio.General.GInt16 s_sgn, 
                        Telvovio.General.GInt16 s_fyz, 
                        Telvovio.General.GInt16 s_prij, 
                        Telvovio.General.GInt16 s_schval, 
                        Telvovio.General.GInt16 puvod, 
                        Telvovio.General.GInt16 typ_ag, 
                        Telvovio.General.GString ixp_spis_prir, 
                        Telvovio.General.GString nazev_su_do, 
                        Telvovio.General.GString nazev_su_cil, 
                        Telvovio.General.GString ucel_dist_txt, 
                        Telvovio.General.GString ixs_su_akt, 
                        Telvovio.General.GString nazev_rf_cil, 
                        Telvovio.General.GString ixs_typ_txt, 
                        Telvovio.General.GString uzo, 
                        Telvovio.General.GString uziv_sl_1, 
                        Telvovio.General.GString uziv_sl_2, 
                        Telvovio.General.GString uziv_sl_3, 
                        Telvovio.General.GString uziv_sl_4, 
                        Telvovio.General.GString uziv_sl_5, 
                        Telvovio.General.GString uziv_sl_6) {
                SeznamPredaniRow rowSeznamPredaniRow = ((SeznamPredaniRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp == null) ? null : ((Telvovio.General.GDbType)ixp).DbValue),
                        ((dat_zmena == null) ? null : ((Telvovio.General.GDbType)dat_zmena).DbValue),
                        ((dat_pod == null) ? null : ((Telvovio.General.GDbType)dat_pod).DbValue),
                        ((akt_znacka == null) ? null : ((Telvovio.General.GDbType)akt_znacka).DbValue),
                        ((nazev == null) ? null : ((Telvovio.General.GDbType)nazev).DbValue),
                        ((misto_vzniku == null) ? null : ((Telvovio.General.GDbType)misto_vzniku).DbValue),
                        ((ucel_dist == null) ? null : ((Telvovio.General.GDbType)ucel_dist).DbValue),
                        ((stav_dist == null) ? null : ((Telvovio.General.GDbType)stav_dist).DbValue),
                        ((stav_pis == null) ? null : ((Telvovio.General.GDbType)stav_pis).DbValue),
                        ((priz_spis == null) ? null : ((Telvovio.General.GDbType)priz_spis).DbValue),
                        ((typ_spis == null) ? null : ((Telvovio.General.GDbType)typ_spis).DbValue),
                        ((s_ele == null) ? null : ((Telvovio.General.GDbType)s_ele).DbValue),
                        ((s_sgn == null) ? null : ((Telvovio.General.GDbType)s_sgn).DbValue),
                        ((s_fyz == null) ? null : ((Telvovio.General.GDbType)s_fyz).DbValue),
                        ((s_prij == null) ? null : ((Telvovio.General.GDbType)s_prij).DbValue),
                        ((s_schval == null) ? null : ((Telvovio.General.GDbType)s_schval).DbValue),
                        ((puvod == null) ? null : ((Telvovio.General.GDbType)puvod).DbValue),
                        ((typ_ag == null) ? null : ((Telvovio.General.GDbType)typ_ag).DbValue),
                        ((ixp_spis_prir == null) ? null : ((Telvovio.General.GDbType)ixp_spis_prir).DbValue),
                        ((nazev_su_do == null) ? null : ((Telvovio.General.GDbType)nazev_su_do).DbValue),
                        ((nazev_su_cil == null) ? null : ((Telvovio.General.GDbType)nazev_su_cil).DbValue),
                        ((ucel_dist_txt == null) ? null : ((Telvovio.General.GDbType)ucel_dist_txt).DbValue),
                        ((ixs_su_akt == null) ? null : ((Telvovio.General.GDbType)ixs_su_akt).DbValue),
                        ((nazev_rf_cil == null) ? null : ((Telvovio.General.GDbType)nazev_rf_cil).DbValue),
                        ((ixs_typ_txt == null) ? null : ((Telvovio.General.GDbType)ixs_typ_txt).DbValue),
                        ((uzo == null) ? null : ((Telvovio.General.GDbType)uzo).DbValue),
                        ((uziv_sl_1 == null) ? null : ((Telvovio.General.GDbType)uziv_sl_1).DbValue),
                        ((uziv_sl_2 == null) ? null : ((Telvovio.General.GDbType)uziv_sl_2).DbValue),
                        ((uziv_sl_3 == null) ? null : ((Telvovio.General.GDbType)uziv_sl_3).DbValue),
                        ((uziv_sl_4 == null) ? null : ((Telvovio.General.GDbType)uziv_sl_4).DbValue),
                        ((uziv_sl_5 == null) ? null : ((Telvovio.General.GDbType)uziv_sl_5).DbValue),
                        ((uziv_sl_6 == null) ? null : ((Telvovio.General.GDbType)uziv_sl_6).DbValue)};
                rowSeznamPredaniRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamPredaniRow);
                return rowSeznamPredaniRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPredaniRow AddSeznamPredaniRow() {
                SeznamPredaniRow rowSeznamPredaniRow = ((SeznamPredaniRow)(this.NewRow()));
                this.Rows.Add(rowSeznamPredaniRow);
                return rowSeznamPredaniRow;
            }
            
            /// <summary>
            ///Implementace foreach
            ///</summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamPredaniRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }


        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamPredaniRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamPredaniDataTable tableSeznamPredani;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPredaniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamPredani = ((SeznamPredaniDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.ixpColumn], ((ushort)(this.tableSeznamPredani.ixpColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.ixpColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamPredani.dat_zmenaColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(global::System.DateTime)) 
                                    || (value1 != ((global::System.DateTime)(value0)))) 
                                    || (value1 != ((global::System.DateTime)(value0))))) {
                            this[this.tableSeznamPredani.dat_zmenaColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamPredani.dat_podColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.dat_podColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(global::System.DateTime)) 
                                    || (value1 != ((global::System.DateTime)(value0)))) 
                                    || (value1 != ((global::System.DateTime)(value0))))) {
                            this[this.tableSeznamPredani.dat_podColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.akt_znackaColumn], ((ushort)(this.tableSeznamPredani.akt_znackaColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.akt_znackaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.akt_znackaColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.nazevColumn], ((ushort)(this.tableSeznamPredani.nazevColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.nazevColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString misto_vzniku {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.misto_vznikuColumn], ((ushort)(this.tableSeznamPredani.misto_vznikuColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.misto_vznikuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.misto_vznikuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.misto_vznikuColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ucel_dist {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.ucel_distColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.ucel_distColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.ucel_distColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.ucel_distColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dist {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.stav_distColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.stav_distColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.stav_distColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.stav_distColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_pis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.stav_pisColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.stav_pisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.stav_pisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.stav_pisColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.priz_spisColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.priz_spisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.priz_spisColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.typ_spisColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.typ_spisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.typ_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.typ_spisColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.s_eleColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.s_eleColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.s_eleColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.s_sgnColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.s_sgnColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.s_sgnColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.s_fyzColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.s_fyzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.s_fyzColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_prij {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.s_prijColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.s_prijColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.s_prijColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.s_prijColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_schval {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.s_schvalColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.s_schvalColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.s_schvalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.s_schvalColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 puvod {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.puvodColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.puvodColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.puvodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.puvodColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamPredani.typ_agColumn]);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.typ_agColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(short)) 
                                    || (value1 != ((short)(value0)))) 
                                    || (value1 != ((short)(value0))))) {
                            this[this.tableSeznamPredani.typ_agColumn] = value1;
                        }
                    }
                }
            }

            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp_spis_prir {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.ixp_spis_prirColumn], ((ushort)(this.tableSeznamPredani.ixp_spis_prirColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.ixp_spis_prirColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.ixp_spis_prirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.ixp_spis_prirColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_su_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.nazev_su_doColumn], ((ushort)(this.tableSeznamPredani.nazev_su_doColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.nazev_su_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.nazev_su_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.nazev_su_doColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_su_cil {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.nazev_su_cilColumn], ((ushort)(this.tableSeznamPredani.nazev_su_cilColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.nazev_su_cilColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.nazev_su_cilColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.nazev_su_cilColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ucel_dist_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.ucel_dist_txtColumn], ((ushort)(this.tableSeznamPredani.ucel_dist_txtColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.ucel_dist_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.ucel_dist_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.ucel_dist_txtColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_su_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.ixs_su_aktColumn], ((ushort)(this.tableSeznamPredani.ixs_su_aktColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.ixs_su_aktColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.ixs_su_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.ixs_su_aktColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_rf_cil {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.nazev_rf_cilColumn], ((ushort)(this.tableSeznamPredani.nazev_rf_cilColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.nazev_rf_cilColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.nazev_rf_cilColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.nazev_rf_cilColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_typ_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.ixs_typ_txtColumn], ((ushort)(this.tableSeznamPredani.ixs_typ_txtColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.ixs_typ_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.ixs_typ_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.ixs_typ_txtColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uzo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.uzoColumn], ((ushort)(this.tableSeznamPredani.uzoColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.uzoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.uzoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.uzoColumn] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.uziv_sl_1Column], ((ushort)(this.tableSeznamPredani.uziv_sl_1Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.uziv_sl_1Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.uziv_sl_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.uziv_sl_1Column] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.uziv_sl_2Column], ((ushort)(this.tableSeznamPredani.uziv_sl_2Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.uziv_sl_2Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.uziv_sl_2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.uziv_sl_2Column] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.uziv_sl_3Column], ((ushort)(this.tableSeznamPredani.uziv_sl_3Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.uziv_sl_3Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.uziv_sl_3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.uziv_sl_3Column] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.uziv_sl_4Column], ((ushort)(this.tableSeznamPredani.uziv_sl_4Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.uziv_sl_4Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.uziv_sl_4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.uziv_sl_4Column] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_5 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.uziv_sl_5Column], ((ushort)(this.tableSeznamPredani.uziv_sl_5Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.uziv_sl_5Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.uziv_sl_5Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.uziv_sl_5Column] = value1;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_6 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamPredani.uziv_sl_6Column], ((ushort)(this.tableSeznamPredani.uziv_sl_6Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznamPredani.uziv_sl_6Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznamPredani.uziv_sl_6Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((((value0.GetType() != typeof(string)) 
                                    || (value1 != ((string)(value0)))) 
                                    || (value1 != ((string)(value0))))) {
                            this[this.tableSeznamPredani.uziv_sl_6Column] = value1;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamPredaniRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamPredaniRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPredaniRowChangeEvent(SeznamPredaniRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPredaniRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        public enum ColSeznamPredani {
            
            ixp,
            
            dat_zmena,
            
            dat_pod,
            
            akt_znacka,
            
            nazev,
            
            misto_vzniku,
            
            ucel_dist,
            
            stav_dist,
            
            stav_pis,
            
            priz_spis,
            
            typ_spis,
            
            s_ele,
            
            s_sgn,
            
            s_fyz,
            
            s_prij,
            
            s_schval,
            
            puvod,
            
            typ_ag,
            
            ixp_spis_prir,
            
            nazev_su_do,
            
            nazev_su_cil,
            
            ucel_dist_txt,
            
            ixs_su_akt,

            nazev_rf_cil,
            
            ixs_typ_txt,
            
            uzo,
            
            uziv_sl_1,
            
            uziv_sl_2,
            
            uziv_sl_3,
            
            uziv_sl_4,
            
            uziv_sl_5,
            
            uziv_sl_6,
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public delegate void SeznamPredaniRowChangeEventHandler(object sender, SeznamPredaniRowChangeEvent e);   
    
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public SeznamPredaniDataTable SeznamPredani {
            get {
                return this.tableSeznamPredani;
            }
        }

	    /// <summary>
	    ///Gets or sets the serialization mode.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SeznamPredaniDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected SeznamPredaniDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamPredani"] != null)) {
                    base.Tables.Add(new SeznamPredaniDataTable(ds.Tables["SeznamPredani"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            SeznamPredaniDataSet cln = ((SeznamPredaniDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamPredani"] != null)) {
                    base.Tables.Add(new SeznamPredaniDataTable(ds.Tables["SeznamPredani"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamPredani = ((SeznamPredaniDataTable)(base.Tables["SeznamPredani"]));
            if ((initTable == true)) {
                if ((this.tableSeznamPredani != null)) {
                    this.tableSeznamPredani.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "SeznamPredaniDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Wfl.SeznamPredani/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamPredani = new SeznamPredaniDataTable();
            base.Tables.Add(this.tableSeznamPredani);
            this.m_ixsxme = "Wfl.SeznamPredani";
            this.m_xmeta_ver = (ushort)1;
            this.m_xmeta_subver = (ushort)0;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamPredani() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamPredaniDataSet ds = new SeznamPredaniDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

        
	    /// <summary>
	    ///Gets the collection of tables contained in the DataSet.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
	    /// <summary>
	    ///Gets the collection of relations contained in the DataSet.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }


    }
}

#pragma warning restore 1591
