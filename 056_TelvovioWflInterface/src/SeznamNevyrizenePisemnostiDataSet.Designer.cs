namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamNevyrizenePisemnostiDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class SeznamNevyrizenePisemnostiDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private NevyrizenePisemnostiDataTable tableNevyrizenePisemnosti;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NevyrizenePisemnostiDataTable NevyrizenePisemnosti {
            get {
                return this.tableNevyrizenePisemnosti;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamNevyrizenePisemnostiDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamNevyrizenePisemnostiDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["NevyrizenePisemnosti"] != null)) {
                    base.Tables.Add(new NevyrizenePisemnostiDataTable(ds.Tables["NevyrizenePisemnosti"]));
                }
                base.DataSetName = ds.DataSetName;
                base.Prefix = ds.Prefix;
                base.Namespace = ds.Namespace;
                base.Locale = ds.Locale;
                base.CaseSensitive = ds.CaseSensitive;
                base.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamNevyrizenePisemnostiDataSet cln = ((SeznamNevyrizenePisemnostiDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["NevyrizenePisemnosti"] != null)) {
                    base.Tables.Add(new NevyrizenePisemnostiDataTable(ds.Tables["NevyrizenePisemnosti"]));
                }
                base.DataSetName = ds.DataSetName;
                base.Prefix = ds.Prefix;
                base.Namespace = ds.Namespace;
                base.Locale = ds.Locale;
                base.CaseSensitive = ds.CaseSensitive;
                base.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            tableNevyrizenePisemnosti = ((NevyrizenePisemnostiDataTable)(base.Tables["NevyrizenePisemnosti"]));
            if ((initTable == true)) {
                if ((this.tableNevyrizenePisemnosti != null)) {
                    this.tableNevyrizenePisemnosti.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamNevyrizenePisemnostiDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.GWflWflspid/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableNevyrizenePisemnosti = new NevyrizenePisemnostiDataTable();
            base.Tables.Add(this.tableNevyrizenePisemnosti);
            this.m_ixsxme = "Wfl.GWflWflspid";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeNevyrizenePisemnosti() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamNevyrizenePisemnostiDataSet ds = new SeznamNevyrizenePisemnostiDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class NevyrizenePisemnostiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<NevyrizenePisemnostiRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnixp_spis;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columnixs_fun_akt;
            
            private global::System.Data.DataColumn columnixs_su_akt;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columnstav_dist;
            
            private global::System.Data.DataColumn columnstav_pis;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnktg_typ;
            
            private global::System.Data.DataColumn columnixs_typ;
            
            private global::System.Data.DataColumn columns_prij;
            
            private global::System.Data.DataColumn columns_ssl;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columnmisto_vzniku;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columncs_akt_znacka;
            
            private global::System.Data.DataColumn columnpriz_view_ssl;
            
            private global::System.Data.DataColumn columnuzo;
            
            private global::System.Data.DataColumn columnvsk_nazev;
            
            private global::System.Data.DataColumn columnvsk_spis_znak;
            
            private global::System.Data.DataColumn columnspis_pl;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columnixs_fun_wfl;
            
            private global::System.Data.DataColumn columns_uloz;
            
            private global::System.Data.DataColumn columndat_uloz;
            
            private global::System.Data.DataColumn columnixs_su_wfl;
            
            private global::System.Data.DataColumn columns_odes;
            
            private global::System.Data.DataColumn columndat_mpd0;
            
            private global::System.Data.DataColumn columnpriz_cj;
            
            private global::System.Data.DataColumn columndat_vyriz;
            
            private global::System.Data.DataColumn columnixs_cj;
            
            private global::System.Data.DataColumn columnixs_lpc;
            
            private global::System.Data.DataColumn columnpuvod;
            
            private global::System.Data.DataColumn columns_schval;
            
            private global::System.Data.DataColumn columnuziv_sl_1;
            
            private global::System.Data.DataColumn columnuziv_sl_2;
            
            private global::System.Data.DataColumn columnuziv_sl_3;
            
            private global::System.Data.DataColumn columnuziv_sl_4;
            
            private global::System.Data.DataColumn columnuziv_sl_5;
            
            private global::System.Data.DataColumn columnuziv_sl_6;
            
            private global::System.Data.DataColumn columndat_vyriz_do;
            
            private global::System.Data.DataColumn columnucel_dist;
            
            private global::System.Data.DataColumn columnixs_fun_cil;
            
            private global::System.Data.DataColumn columndat_prij_pod;
            
            private global::System.Data.DataColumn columnixs_typ_txt;
            
            private global::System.Data.DataColumn columndat_dtermin;
            
            private global::System.Data.DataColumn columndoctype_bitmap;
            
            private global::System.Data.DataColumn columnel_bitmap;
            
            private global::System.Data.DataColumn columnnova_redi_bitmap;
            
            private global::System.Data.DataColumn columnImg_vyr;
            
            private global::System.Data.DataColumn columntyp_entity_ico;
            
            private global::System.Data.DataColumn columnvlastnictvi_doruceni_ico;
            
            private global::System.Data.DataColumn columntechnicke_vlastnosti_ico;
            
            private global::System.Data.DataColumn columnstav_zpracovani_ico;
            
            private global::System.Data.DataColumn columnvlastnik;
            
            private global::System.Data.DataColumn columndilci_termin;
            
            private global::System.Data.DataColumn columnpriz_cj_txt;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnstav_epk_txt;
            
            private global::System.Data.DataColumn columntyp_pozad_pod_txt;
            
            private global::System.Data.DataColumn columntyp_esu;
            
            private global::System.Data.DataColumn columncj_spis;
            
            private global::System.Data.DataColumn columnpriz_kop;
            
            private global::System.Data.DataColumn columnpriz_kopie;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spisColumn {
                get {
                    return this.columnixp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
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
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typColumn {
                get {
                    return this.columnktg_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sslColumn {
                get {
                    return this.columns_ssl;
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
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_akt_znackaColumn {
                get {
                    return this.columncs_akt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_view_sslColumn {
                get {
                    return this.columnpriz_view_ssl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_nazevColumn {
                get {
                    return this.columnvsk_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_spis_znakColumn {
                get {
                    return this.columnvsk_spis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_wflColumn {
                get {
                    return this.columnixs_fun_wfl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_ulozColumn {
                get {
                    return this.columns_uloz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_ulozColumn {
                get {
                    return this.columndat_uloz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_wflColumn {
                get {
                    return this.columnixs_su_wfl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_odesColumn {
                get {
                    return this.columns_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpd0Column {
                get {
                    return this.columndat_mpd0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_cjColumn {
                get {
                    return this.columnpriz_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyrizColumn {
                get {
                    return this.columndat_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cjColumn {
                get {
                    return this.columnixs_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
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
            public global::System.Data.DataColumn dat_vyriz_doColumn {
                get {
                    return this.columndat_vyriz_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucel_distColumn {
                get {
                    return this.columnucel_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_cilColumn {
                get {
                    return this.columnixs_fun_cil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prij_podColumn {
                get {
                    return this.columndat_prij_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_dterminColumn {
                get {
                    return this.columndat_dtermin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_bitmapColumn {
                get {
                    return this.columnel_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nova_redi_bitmapColumn {
                get {
                    return this.columnnova_redi_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn img_vyrColumn {
                get {
                    return this.columnImg_vyr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnictvi_doruceni_icoColumn {
                get {
                    return this.columnvlastnictvi_doruceni_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn technicke_vlastnosti_icoColumn {
                get {
                    return this.columntechnicke_vlastnosti_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zpracovani_icoColumn {
                get {
                    return this.columnstav_zpracovani_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dilci_terminColumn {
                get {
                    return this.columndilci_termin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_cj_txtColumn {
                get {
                    return this.columnpriz_cj_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_epk_txtColumn {
                get {
                    return this.columnstav_epk_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pozad_pod_txtColumn {
                get {
                    return this.columntyp_pozad_pod_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cj_spisColumn {
                get {
                    return this.columncj_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_kopColumn {
                get {
                    return this.columnpriz_kop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_kopieColumn {
                get {
                    return this.columnpriz_kopie;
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
            public NevyrizenePisemnostiRow this[int index] {
                get {
                    return ((NevyrizenePisemnostiRow)(this.Rows[index]));
                }
            }
            
            public event NevyrizenePisemnostiRowChangeEventHandler NevyrizenePisemnostiRowChanging;
            
            public event NevyrizenePisemnostiRowChangeEventHandler NevyrizenePisemnostiRowChanged;
            
            public event NevyrizenePisemnostiRowChangeEventHandler NevyrizenePisemnostiRowDeleting;
            
            public event NevyrizenePisemnostiRowChangeEventHandler NevyrizenePisemnostiRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NevyrizenePisemnostiDataTable() {
                this.TableName = "NevyrizenePisemnosti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NevyrizenePisemnostiDataTable(global::System.Data.DataTable table) {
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
            protected NevyrizenePisemnostiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddNevyrizenePisemnostiRow(NevyrizenePisemnostiRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NevyrizenePisemnostiRow FindByixp(string ixp) {
                return ((NevyrizenePisemnostiRow)(this.Rows.Find(new object[] {
                            ixp})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                NevyrizenePisemnostiDataTable cln = ((NevyrizenePisemnostiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new NevyrizenePisemnostiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnixp_spis = base.Columns["ixp_spis"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnnazev = base.Columns["nazev"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnktg_typ = base.Columns["ktg_typ"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_ssl = base.Columns["s_ssl"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columncs_akt_znacka = base.Columns["cs_akt_znacka"];
                this.columnpriz_view_ssl = base.Columns["priz_view_ssl"];
                this.columnuzo = base.Columns["uzo"];
                this.columnvsk_nazev = base.Columns["vsk_nazev"];
                this.columnvsk_spis_znak = base.Columns["vsk_spis_znak"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnixs_fun_wfl = base.Columns["ixs_fun_wfl"];
                this.columns_uloz = base.Columns["s_uloz"];
                this.columndat_uloz = base.Columns["dat_uloz"];
                this.columnixs_su_wfl = base.Columns["ixs_su_wfl"];
                this.columns_odes = base.Columns["s_odes"];
                this.columndat_mpd0 = base.Columns["dat_mpd0"];
                this.columnpriz_cj = base.Columns["priz_cj"];
                this.columndat_vyriz = base.Columns["dat_vyriz"];
                this.columnixs_cj = base.Columns["ixs_cj"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnpuvod = base.Columns["puvod"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
                this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
                this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
                this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
                this.columnuziv_sl_5 = base.Columns["uziv_sl_5"];
                this.columnuziv_sl_6 = base.Columns["uziv_sl_6"];
                this.columndat_vyriz_do = base.Columns["dat_vyriz_do"];
                this.columnucel_dist = base.Columns["ucel_dist"];
                this.columnixs_fun_cil = base.Columns["ixs_fun_cil"];
                this.columndat_prij_pod = base.Columns["dat_prij_pod"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columndat_dtermin = base.Columns["dat_dtermin"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnel_bitmap = base.Columns["el_bitmap"];
                this.columnnova_redi_bitmap = base.Columns["nova_redi_bitmap"];
                this.columnImg_vyr = base.Columns["img_vyr"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnvlastnictvi_doruceni_ico = base.Columns["vlastnictvi_doruceni_ico"];
                this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columndilci_termin = base.Columns["dilci_termin"];
                this.columnpriz_cj_txt = base.Columns["priz_cj_txt"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnstav_epk_txt = base.Columns["stav_epk_txt"];
                this.columntyp_pozad_pod_txt = base.Columns["typ_pozad_pod_txt"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columncj_spis = base.Columns["cj_spis"];
                this.columnpriz_kop = base.Columns["priz_kop"];
                this.columnpriz_kopie = base.Columns["priz_kopie"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnixp_spis = new global::System.Data.DataColumn("ixp_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnktg_typ = new global::System.Data.DataColumn("ktg_typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columns_ssl = new global::System.Data.DataColumn("s_ssl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ssl);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columncs_akt_znacka = new global::System.Data.DataColumn("cs_akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_akt_znacka);
                this.columnpriz_view_ssl = new global::System.Data.DataColumn("priz_view_ssl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_view_ssl);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columnvsk_nazev = new global::System.Data.DataColumn("vsk_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_nazev);
                this.columnvsk_spis_znak = new global::System.Data.DataColumn("vsk_spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_spis_znak);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnixs_fun_wfl = new global::System.Data.DataColumn("ixs_fun_wfl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_wfl);
                this.columns_uloz = new global::System.Data.DataColumn("s_uloz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_uloz);
                this.columndat_uloz = new global::System.Data.DataColumn("dat_uloz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uloz);
                this.columnixs_su_wfl = new global::System.Data.DataColumn("ixs_su_wfl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_wfl);
                this.columns_odes = new global::System.Data.DataColumn("s_odes", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_odes);
                this.columndat_mpd0 = new global::System.Data.DataColumn("dat_mpd0", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd0);
                this.columnpriz_cj = new global::System.Data.DataColumn("priz_cj", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_cj);
                this.columndat_vyriz = new global::System.Data.DataColumn("dat_vyriz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz);
                this.columnixs_cj = new global::System.Data.DataColumn("ixs_cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cj);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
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
                this.columndat_vyriz_do = new global::System.Data.DataColumn("dat_vyriz_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_do);
                this.columnucel_dist = new global::System.Data.DataColumn("ucel_dist", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist);
                this.columnixs_fun_cil = new global::System.Data.DataColumn("ixs_fun_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_cil);
                this.columndat_prij_pod = new global::System.Data.DataColumn("dat_prij_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_pod);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columndat_dtermin = new global::System.Data.DataColumn("dat_dtermin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_dtermin);
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnel_bitmap = new global::System.Data.DataColumn("el_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_bitmap);
                this.columnnova_redi_bitmap = new global::System.Data.DataColumn("nova_redi_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnova_redi_bitmap);
                this.columnImg_vyr = new global::System.Data.DataColumn("img_vyr", typeof(int), null, global::System.Data.MappingType.Element);
                this.columnImg_vyr.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "columnImg_vyr");
                this.columnImg_vyr.ExtendedProperties.Add("Generator_UserColumnName", "img_vyr");
                base.Columns.Add(this.columnImg_vyr);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnvlastnictvi_doruceni_ico = new global::System.Data.DataColumn("vlastnictvi_doruceni_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnictvi_doruceni_ico);
                this.columntechnicke_vlastnosti_ico = new global::System.Data.DataColumn("technicke_vlastnosti_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntechnicke_vlastnosti_ico);
                this.columnstav_zpracovani_ico = new global::System.Data.DataColumn("stav_zpracovani_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zpracovani_ico);
                this.columnvlastnik = new global::System.Data.DataColumn("vlastnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columndilci_termin = new global::System.Data.DataColumn("dilci_termin", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndilci_termin);
                this.columnpriz_cj_txt = new global::System.Data.DataColumn("priz_cj_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_cj_txt);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnstav_epk_txt = new global::System.Data.DataColumn("stav_epk_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_epk_txt);
                this.columntyp_pozad_pod_txt = new global::System.Data.DataColumn("typ_pozad_pod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pozad_pod_txt);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columncj_spis = new global::System.Data.DataColumn("cj_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj_spis);
                this.columnpriz_kop = new global::System.Data.DataColumn("priz_kop", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kop);
                this.columnpriz_kopie = new global::System.Data.DataColumn("priz_kopie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kopie);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp}, true));
                this.columnixp.AllowDBNull = false;
                this.columnixp.Unique = true;
                this.columnixp.MaxLength = 12;
                this.columnlic.MaxLength = 4;
                this.columnixp_spis.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnixs_su_akt.MaxLength = 12;
                this.columnnazev.MaxLength = 100;
                this.columnakt_znacka.MaxLength = 50;
                this.columnixs_typ.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnmisto_vzniku.MaxLength = 100;
                this.columncs_akt_znacka.MaxLength = 50;
                this.columnuzo.MaxLength = 1;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnixs_fun_wfl.MaxLength = 12;
                this.columnixs_su_wfl.MaxLength = 12;
                this.columnixs_cj.MaxLength = 12;
                this.columnixs_lpc.MaxLength = 12;
                this.columnixs_fun_cil.MaxLength = 12;
                this.columnixs_typ_txt.MaxLength = 50;
                this.columnvlastnik.MaxLength = 50;
                this.columnpriz_cj_txt.MaxLength = 1;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NevyrizenePisemnostiRow NewNevyrizenePisemnostiRow() {
                return ((NevyrizenePisemnostiRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NevyrizenePisemnostiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.NevyrizenePisemnostiRowChanged != null)) {
                    this.NevyrizenePisemnostiRowChanged(this, new NevyrizenePisemnostiRowChangeEvent(((NevyrizenePisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NevyrizenePisemnostiRowChanging != null)) {
                    this.NevyrizenePisemnostiRowChanging(this, new NevyrizenePisemnostiRowChangeEvent(((NevyrizenePisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.NevyrizenePisemnostiRowDeleted != null)) {
                    this.NevyrizenePisemnostiRowDeleted(this, new NevyrizenePisemnostiRowChangeEvent(((NevyrizenePisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NevyrizenePisemnostiRowDeleting != null)) {
                    this.NevyrizenePisemnostiRowDeleting(this, new NevyrizenePisemnostiRowChangeEvent(((NevyrizenePisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveNevyrizenePisemnostiRow(NevyrizenePisemnostiRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamNevyrizenePisemnostiDataSet ds = new SeznamNevyrizenePisemnostiDataSet();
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
                attribute2.FixedValue = "NevyrizenePisemnostiDataTable";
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
            
            public Telvovio.General.GDataRowCollection<NevyrizenePisemnostiRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<NevyrizenePisemnostiRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NevyrizenePisemnostiRow AddNevyrizenePisemnostiRow(Telvovio.General.GString ixp, Telvovio.General.GString lic, Telvovio.General.GString ixp_spis, Telvovio.General.GInt16 priz_spis, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GString ixs_su_akt, Telvovio.General.GString nazev, Telvovio.General.GString akt_znacka, Telvovio.General.GInt16 stav_dist, Telvovio.General.GInt16 stav_pis, Telvovio.General.GInt16 typ_ag, Telvovio.General.GInt16 ktg_typ, Telvovio.General.GString ixs_typ, Telvovio.General.GInt16 s_prij, Telvovio.General.GInt16 s_ssl, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_fyz, Telvovio.General.GString misto_vzniku, Telvovio.General.GInt16 s_sgn, Telvovio.General.GDateTime dat_pod, Telvovio.General.GString cs_akt_znacka, Telvovio.General.GInt16 priz_view_ssl, Telvovio.General.GString uzo, Telvovio.General.GString vsk_nazev, Telvovio.General.GString vsk_spis_znak, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, Telvovio.General.GString ixs_fun_wfl, Telvovio.General.GInt16 s_uloz, Telvovio.General.GDate dat_uloz, Telvovio.General.GString ixs_su_wfl, Telvovio.General.GInt16 s_odes, Telvovio.General.GDateTime dat_mpd0, Telvovio.General.GInt16 priz_cj, Telvovio.General.GDate dat_vyriz, Telvovio.General.GString ixs_cj, Telvovio.General.GString ixs_lpc, Telvovio.General.GInt16 puvod, Telvovio.General.GInt16 s_schval, Telvovio.General.GString uziv_sl_1, Telvovio.General.GString uziv_sl_2, Telvovio.General.GString uziv_sl_3, Telvovio.General.GString uziv_sl_4, Telvovio.General.GString uziv_sl_5, Telvovio.General.GString uziv_sl_6, Telvovio.General.GDateTime dat_vyriz_do, Telvovio.General.GInt32 ucel_dist, Telvovio.General.GString ixs_fun_cil, Telvovio.General.GDateTime dat_prij_pod, Telvovio.General.GString ixs_typ_txt, Telvovio.General.GDateTime dat_dtermin, Telvovio.General.GInt32 doctype_bitmap, Telvovio.General.GInt32 el_bitmap, Telvovio.General.GInt32 nova_redi_bitmap, Telvovio.General.GInt32 img_vyr, Telvovio.General.GInt32 typ_entity_ico, Telvovio.General.GInt32 vlastnictvi_doruceni_ico, Telvovio.General.GInt32 technicke_vlastnosti_ico, Telvovio.General.GInt32 stav_zpracovani_ico, Telvovio.General.GString vlastnik, Telvovio.General.GInt32 dilci_termin, Telvovio.General.GString priz_cj_txt, Telvovio.General.GString ixs_esu, Telvovio.General.GString stav_epk_txt, Telvovio.General.GString typ_pozad_pod_txt, Telvovio.General.GInt16 typ_esu, Telvovio.General.GString cj_spis, Telvovio.General.GInt16 priz_kop, Telvovio.General.GString priz_kopie) {
                NevyrizenePisemnostiRow rowNevyrizenePisemnostiRow = ((NevyrizenePisemnostiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixp == null ? null : ((Telvovio.General.GDbType)(ixp)).DbValue),
                        (lic == null ? null : ((Telvovio.General.GDbType)(lic)).DbValue),
                        (ixp_spis == null ? null : ((Telvovio.General.GDbType)(ixp_spis)).DbValue),
                        (priz_spis == null ? null : ((Telvovio.General.GDbType)(priz_spis)).DbValue),
                        (ixs_fun_akt == null ? null : ((Telvovio.General.GDbType)(ixs_fun_akt)).DbValue),
                        (ixs_su_akt == null ? null : ((Telvovio.General.GDbType)(ixs_su_akt)).DbValue),
                        (nazev == null ? null : ((Telvovio.General.GDbType)(nazev)).DbValue),
                        (akt_znacka == null ? null : ((Telvovio.General.GDbType)(akt_znacka)).DbValue),
                        (stav_dist == null ? null : ((Telvovio.General.GDbType)(stav_dist)).DbValue),
                        (stav_pis == null ? null : ((Telvovio.General.GDbType)(stav_pis)).DbValue),
                        (typ_ag == null ? null : ((Telvovio.General.GDbType)(typ_ag)).DbValue),
                        (ktg_typ == null ? null : ((Telvovio.General.GDbType)(ktg_typ)).DbValue),
                        (ixs_typ == null ? null : ((Telvovio.General.GDbType)(ixs_typ)).DbValue),
                        (s_prij == null ? null : ((Telvovio.General.GDbType)(s_prij)).DbValue),
                        (s_ssl == null ? null : ((Telvovio.General.GDbType)(s_ssl)).DbValue),
                        (dat_zmena == null ? null : ((Telvovio.General.GDbType)(dat_zmena)).DbValue),
                        (zmenu_prov == null ? null : ((Telvovio.General.GDbType)(zmenu_prov)).DbValue),
                        (s_ele == null ? null : ((Telvovio.General.GDbType)(s_ele)).DbValue),
                        (s_fyz == null ? null : ((Telvovio.General.GDbType)(s_fyz)).DbValue),
                        (misto_vzniku == null ? null : ((Telvovio.General.GDbType)(misto_vzniku)).DbValue),
                        (s_sgn == null ? null : ((Telvovio.General.GDbType)(s_sgn)).DbValue),
                        (dat_pod == null ? null : ((Telvovio.General.GDbType)(dat_pod)).DbValue),
                        (cs_akt_znacka == null ? null : ((Telvovio.General.GDbType)(cs_akt_znacka)).DbValue),
                        (priz_view_ssl == null ? null : ((Telvovio.General.GDbType)(priz_view_ssl)).DbValue),
                        (uzo == null ? null : ((Telvovio.General.GDbType)(uzo)).DbValue),
                        (vsk_nazev == null ? null : ((Telvovio.General.GDbType)(vsk_nazev)).DbValue),
                        (vsk_spis_znak == null ? null : ((Telvovio.General.GDbType)(vsk_spis_znak)).DbValue),
                        (spis_pl == null ? null : ((Telvovio.General.GDbType)(spis_pl)).DbValue),
                        (spis_znak == null ? null : ((Telvovio.General.GDbType)(spis_znak)).DbValue),
                        (ixs_fun_wfl == null ? null : ((Telvovio.General.GDbType)(ixs_fun_wfl)).DbValue),
                        (s_uloz == null ? null : ((Telvovio.General.GDbType)(s_uloz)).DbValue),
                        (dat_uloz == null ? null : ((dat_uloz).DbValue)),
                        (ixs_su_wfl == null ? null : ((Telvovio.General.GDbType)(ixs_su_wfl)).DbValue),
                        (s_odes == null ? null : ((Telvovio.General.GDbType)(s_odes)).DbValue),
                        (dat_mpd0 == null ? null : ((Telvovio.General.GDbType)(dat_mpd0)).DbValue),
                        (priz_cj == null ? null : ((Telvovio.General.GDbType)(priz_cj)).DbValue),
                        (dat_vyriz == null ? null : ((dat_vyriz).DbValue)),
                        (ixs_cj == null ? null : ((Telvovio.General.GDbType)(ixs_cj)).DbValue),
                        (ixs_lpc == null ? null : ((Telvovio.General.GDbType)(ixs_lpc)).DbValue),
                        (puvod == null ? null : ((Telvovio.General.GDbType)(puvod)).DbValue),
                        (s_schval == null ? null : ((Telvovio.General.GDbType)(s_schval)).DbValue),
                        (uziv_sl_1 == null ? null : ((Telvovio.General.GDbType)(uziv_sl_1)).DbValue),
                        (uziv_sl_2 == null ? null : ((Telvovio.General.GDbType)(uziv_sl_2)).DbValue),
                        (uziv_sl_3 == null ? null : ((Telvovio.General.GDbType)(uziv_sl_3)).DbValue),
                        (uziv_sl_4 == null ? null : ((Telvovio.General.GDbType)(uziv_sl_4)).DbValue),
                        (uziv_sl_5 == null ? null : ((Telvovio.General.GDbType)(uziv_sl_5)).DbValue),
                        (uziv_sl_6 == null ? null : ((Telvovio.General.GDbType)(uziv_sl_6)).DbValue),
                        (dat_vyriz_do == null ? null : ((Telvovio.General.GDbType)(dat_vyriz_do)).DbValue),
                        (ucel_dist == null ? null : ((Telvovio.General.GDbType)(ucel_dist)).DbValue),
                        (ixs_fun_cil == null ? null : ((Telvovio.General.GDbType)(ixs_fun_cil)).DbValue),
                        (dat_prij_pod == null ? null : ((Telvovio.General.GDbType)(dat_prij_pod)).DbValue),
                        (ixs_typ_txt == null ? null : ((Telvovio.General.GDbType)(ixs_typ_txt)).DbValue),
                        (dat_dtermin == null ? null : ((Telvovio.General.GDbType)(dat_dtermin)).DbValue),
                        (doctype_bitmap == null ? null : ((Telvovio.General.GDbType)(doctype_bitmap)).DbValue),
                        (el_bitmap == null ? null : ((Telvovio.General.GDbType)(el_bitmap)).DbValue),
                        (nova_redi_bitmap == null ? null : ((Telvovio.General.GDbType)(nova_redi_bitmap)).DbValue),
                        (img_vyr == null ? null : ((Telvovio.General.GDbType)(img_vyr)).DbValue),
                        (typ_entity_ico == null ? null : ((Telvovio.General.GDbType)(typ_entity_ico)).DbValue),
                        (vlastnictvi_doruceni_ico == null ? null : ((Telvovio.General.GDbType)(vlastnictvi_doruceni_ico)).DbValue),
                        (technicke_vlastnosti_ico == null ? null : ((Telvovio.General.GDbType)(technicke_vlastnosti_ico)).DbValue),
                        (stav_zpracovani_ico == null ? null : ((Telvovio.General.GDbType)(stav_zpracovani_ico)).DbValue),
                        (vlastnik == null ? null : ((Telvovio.General.GDbType)(vlastnik)).DbValue),
                        (dilci_termin == null ? null : ((Telvovio.General.GDbType)(dilci_termin)).DbValue),
                        (priz_cj_txt == null ? null : ((Telvovio.General.GDbType)(priz_cj_txt)).DbValue),
                        (ixs_esu == null ? null : ((Telvovio.General.GDbType)(ixs_esu)).DbValue),
                        (stav_epk_txt == null ? null : ((Telvovio.General.GDbType)(stav_epk_txt)).DbValue),
                        (typ_pozad_pod_txt == null ? null : ((Telvovio.General.GDbType)(typ_pozad_pod_txt)).DbValue),
                        (typ_esu == null ? null : ((Telvovio.General.GDbType)(typ_esu)).DbValue),
                        (cj_spis == null ? null : ((Telvovio.General.GDbType)(cj_spis)).DbValue),
                        (priz_kop == null ? null : ((Telvovio.General.GDbType)(priz_kop)).DbValue),
                        (priz_kopie == null ? null : ((Telvovio.General.GDbType)(priz_kopie)).DbValue)};
                rowNevyrizenePisemnostiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowNevyrizenePisemnostiRow);
                return rowNevyrizenePisemnostiRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NevyrizenePisemnostiRow AddNevyrizenePisemnostiRow() {
                NevyrizenePisemnostiRow rowNevyrizenePisemnostiRow = ((NevyrizenePisemnostiRow)(this.NewRow()));
                this.Rows.Add(rowNevyrizenePisemnostiRow);
                return rowNevyrizenePisemnostiRow;
            }
            
            public virtual System.Collections.Generic.IEnumerator<NevyrizenePisemnostiRow> GetEnumerator() { return this.Rows.GetEnumerator(); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class NevyrizenePisemnostiRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private NevyrizenePisemnostiDataTable tableNevyrizenePisemnosti;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NevyrizenePisemnostiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNevyrizenePisemnosti = ((NevyrizenePisemnostiDataTable)(this.Table));
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixpColumn],((ushort)(this.tableNevyrizenePisemnosti.ixpColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixpColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(4, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.licColumn],((ushort)(this.tableNevyrizenePisemnosti.licColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.licColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.licColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp_spis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixp_spisColumn],((ushort)(this.tableNevyrizenePisemnosti.ixp_spisColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixp_spisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixp_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixp_spisColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.priz_spisColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.priz_spisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.priz_spisColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixs_fun_aktColumn],((ushort)(this.tableNevyrizenePisemnosti.ixs_fun_aktColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixs_fun_aktColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixs_fun_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixs_fun_aktColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_su_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixs_su_aktColumn],((ushort)(this.tableNevyrizenePisemnosti.ixs_su_aktColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixs_su_aktColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixs_su_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixs_su_aktColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(100, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.nazevColumn],((ushort)(this.tableNevyrizenePisemnosti.nazevColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.nazevColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.akt_znackaColumn],((ushort)(this.tableNevyrizenePisemnosti.akt_znackaColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.akt_znackaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.akt_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.akt_znackaColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dist {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.stav_distColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.stav_distColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.stav_distColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.stav_distColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_pis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.stav_pisColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.stav_pisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.stav_pisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.stav_pisColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.typ_agColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.typ_agColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.typ_agColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_typ {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.ktg_typColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ktg_typColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ktg_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.ktg_typColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_typ {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixs_typColumn],((ushort)(this.tableNevyrizenePisemnosti.ixs_typColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixs_typColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixs_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixs_typColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_prij {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.s_prijColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.s_prijColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.s_prijColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.s_prijColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ssl {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.s_sslColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.s_sslColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.s_sslColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.s_sslColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableNevyrizenePisemnosti.dat_zmenaColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val2 = value.BaseValue;
                        if ((typeof(System.DateTime) != val1.GetType() || val2 != (System.DateTime)val1))
                            this[this.tableNevyrizenePisemnosti.dat_zmenaColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.zmenu_provColumn],((ushort)(this.tableNevyrizenePisemnosti.zmenu_provColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.zmenu_provColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.s_eleColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.s_eleColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.s_eleColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.s_fyzColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.s_fyzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.s_fyzColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(100, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString misto_vzniku {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.misto_vznikuColumn],((ushort)(this.tableNevyrizenePisemnosti.misto_vznikuColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.misto_vznikuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.misto_vznikuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.misto_vznikuColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.s_sgnColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.s_sgnColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.s_sgnColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableNevyrizenePisemnosti.dat_podColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.dat_podColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val2 = value.BaseValue;
                        if ((typeof(System.DateTime) != val1.GetType() || val2 != (System.DateTime)val1))
                            this[this.tableNevyrizenePisemnosti.dat_podColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cs_akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.cs_akt_znackaColumn],((ushort)(this.tableNevyrizenePisemnosti.cs_akt_znackaColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.cs_akt_znackaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.cs_akt_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.cs_akt_znackaColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_view_ssl {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.priz_view_sslColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.priz_view_sslColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.priz_view_sslColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.priz_view_sslColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(1, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uzo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.uzoColumn],((ushort)(this.tableNevyrizenePisemnosti.uzoColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.uzoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.uzoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.uzoColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vsk_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.vsk_nazevColumn],((ushort)(this.tableNevyrizenePisemnosti.vsk_nazevColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.vsk_nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.vsk_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.vsk_nazevColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vsk_spis_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.vsk_spis_znakColumn],((ushort)(this.tableNevyrizenePisemnosti.vsk_spis_znakColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.vsk_spis_znakColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.vsk_spis_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.vsk_spis_znakColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(5, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString spis_pl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.spis_plColumn],((ushort)(this.tableNevyrizenePisemnosti.spis_plColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.spis_plColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.spis_plColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.spis_plColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString spis_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.spis_znakColumn],((ushort)(this.tableNevyrizenePisemnosti.spis_znakColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.spis_znakColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.spis_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.spis_znakColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun_wfl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixs_fun_wflColumn],((ushort)(this.tableNevyrizenePisemnosti.ixs_fun_wflColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixs_fun_wflColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixs_fun_wflColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixs_fun_wflColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_uloz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.s_ulozColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.s_ulozColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.s_ulozColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.s_ulozColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_uloz {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableNevyrizenePisemnosti.dat_ulozColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.dat_ulozColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.dat_ulozColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val2 = value.BaseValue;
                        if ((typeof(System.DateTime) != val1.GetType() || val2 != (System.DateTime)val1))
                            this[this.tableNevyrizenePisemnosti.dat_ulozColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_su_wfl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixs_su_wflColumn],((ushort)(this.tableNevyrizenePisemnosti.ixs_su_wflColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixs_su_wflColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixs_su_wflColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixs_su_wflColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_odes {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.s_odesColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.s_odesColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.s_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.s_odesColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_mpd0 {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableNevyrizenePisemnosti.dat_mpd0Column]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.dat_mpd0Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.dat_mpd0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val2 = value.BaseValue;
                        if ((typeof(System.DateTime) != val1.GetType() || val2 != (System.DateTime)val1))
                            this[this.tableNevyrizenePisemnosti.dat_mpd0Column] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_cj {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.priz_cjColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.priz_cjColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.priz_cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.priz_cjColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_vyriz {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableNevyrizenePisemnosti.dat_vyrizColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.dat_vyrizColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.dat_vyrizColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val2 = value.BaseValue;
                        if ((typeof(System.DateTime) != val1.GetType() || val2 != (System.DateTime)val1))
                            this[this.tableNevyrizenePisemnosti.dat_vyrizColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_cj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixs_cjColumn],((ushort)(this.tableNevyrizenePisemnosti.ixs_cjColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixs_cjColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixs_cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixs_cjColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_lpc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixs_lpcColumn],((ushort)(this.tableNevyrizenePisemnosti.ixs_lpcColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixs_lpcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixs_lpcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixs_lpcColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 puvod {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.puvodColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.puvodColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.puvodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.puvodColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_schval {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.s_schvalColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.s_schvalColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.s_schvalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.s_schvalColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.uziv_sl_1Column],((ushort)(this.tableNevyrizenePisemnosti.uziv_sl_1Column.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.uziv_sl_1Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.uziv_sl_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.uziv_sl_1Column] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.uziv_sl_2Column],((ushort)(this.tableNevyrizenePisemnosti.uziv_sl_2Column.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.uziv_sl_2Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.uziv_sl_2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.uziv_sl_2Column] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.uziv_sl_3Column],((ushort)(this.tableNevyrizenePisemnosti.uziv_sl_3Column.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.uziv_sl_3Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.uziv_sl_3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.uziv_sl_3Column] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.uziv_sl_4Column],((ushort)(this.tableNevyrizenePisemnosti.uziv_sl_4Column.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.uziv_sl_4Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.uziv_sl_4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.uziv_sl_4Column] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_5 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.uziv_sl_5Column],((ushort)(this.tableNevyrizenePisemnosti.uziv_sl_5Column.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.uziv_sl_5Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.uziv_sl_5Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.uziv_sl_5Column] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uziv_sl_6 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.uziv_sl_6Column],((ushort)(this.tableNevyrizenePisemnosti.uziv_sl_6Column.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.uziv_sl_6Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.uziv_sl_6Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.uziv_sl_6Column] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz_do {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableNevyrizenePisemnosti.dat_vyriz_doColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.dat_vyriz_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.dat_vyriz_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val2 = value.BaseValue;
                        if ((typeof(System.DateTime) != val1.GetType() || val2 != (System.DateTime)val1))
                            this[this.tableNevyrizenePisemnosti.dat_vyriz_doColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ucel_dist {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableNevyrizenePisemnosti.ucel_distColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ucel_distColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ucel_distColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = value.BaseValue;
                        if ((typeof(int) != val1.GetType() || val2 != (int)val1))
                            this[this.tableNevyrizenePisemnosti.ucel_distColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(12, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun_cil {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixs_fun_cilColumn],((ushort)(this.tableNevyrizenePisemnosti.ixs_fun_cilColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixs_fun_cilColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixs_fun_cilColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixs_fun_cilColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_prij_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableNevyrizenePisemnosti.dat_prij_podColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.dat_prij_podColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.dat_prij_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val2 = value.BaseValue;
                        if ((typeof(System.DateTime) != val1.GetType() || val2 != (System.DateTime)val1))
                            this[this.tableNevyrizenePisemnosti.dat_prij_podColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_typ_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixs_typ_txtColumn],((ushort)(this.tableNevyrizenePisemnosti.ixs_typ_txtColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixs_typ_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixs_typ_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixs_typ_txtColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_dtermin {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableNevyrizenePisemnosti.dat_dterminColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.dat_dterminColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.dat_dterminColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime val2 = value.BaseValue;
                        if ((typeof(System.DateTime) != val1.GetType() || val2 != (System.DateTime)val1))
                            this[this.tableNevyrizenePisemnosti.dat_dterminColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableNevyrizenePisemnosti.doctype_bitmapColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.doctype_bitmapColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.doctype_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = value.BaseValue;
                        if ((typeof(int) != val1.GetType() || val2 != (int)val1))
                            this[this.tableNevyrizenePisemnosti.doctype_bitmapColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 el_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableNevyrizenePisemnosti.el_bitmapColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.el_bitmapColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.el_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = value.BaseValue;
                        if ((typeof(int) != val1.GetType() || val2 != (int)val1))
                            this[this.tableNevyrizenePisemnosti.el_bitmapColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 nova_redi_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableNevyrizenePisemnosti.nova_redi_bitmapColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.nova_redi_bitmapColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.nova_redi_bitmapColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = value.BaseValue;
                        if ((typeof(int) != val1.GetType() || val2 != (int)val1))
                            this[this.tableNevyrizenePisemnosti.nova_redi_bitmapColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 img_vyr {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableNevyrizenePisemnosti.img_vyrColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.img_vyrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.img_vyrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = value.BaseValue;
                        if ((typeof(int) != val1.GetType() || val2 != (int)val1))
                            this[this.tableNevyrizenePisemnosti.img_vyrColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableNevyrizenePisemnosti.typ_entity_icoColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.typ_entity_icoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.typ_entity_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = value.BaseValue;
                        if ((typeof(int) != val1.GetType() || val2 != (int)val1))
                            this[this.tableNevyrizenePisemnosti.typ_entity_icoColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 vlastnictvi_doruceni_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableNevyrizenePisemnosti.vlastnictvi_doruceni_icoColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.vlastnictvi_doruceni_icoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.vlastnictvi_doruceni_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = value.BaseValue;
                        if ((typeof(int) != val1.GetType() || val2 != (int)val1))
                            this[this.tableNevyrizenePisemnosti.vlastnictvi_doruceni_icoColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 technicke_vlastnosti_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableNevyrizenePisemnosti.technicke_vlastnosti_icoColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.technicke_vlastnosti_icoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.technicke_vlastnosti_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = value.BaseValue;
                        if ((typeof(int) != val1.GetType() || val2 != (int)val1))
                            this[this.tableNevyrizenePisemnosti.technicke_vlastnosti_icoColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableNevyrizenePisemnosti.stav_zpracovani_icoColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.stav_zpracovani_icoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.stav_zpracovani_icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = value.BaseValue;
                        if ((typeof(int) != val1.GetType() || val2 != (int)val1))
                            this[this.tableNevyrizenePisemnosti.stav_zpracovani_icoColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(50, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vlastnik {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.vlastnikColumn],((ushort)(this.tableNevyrizenePisemnosti.vlastnikColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.vlastnikColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.vlastnikColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.vlastnikColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 dilci_termin {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableNevyrizenePisemnosti.dilci_terminColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.dilci_terminColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.dilci_terminColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val2 = value.BaseValue;
                        if ((typeof(int) != val1.GetType() || val2 != (int)val1))
                            this[this.tableNevyrizenePisemnosti.dilci_terminColumn] = val2;
                    }
                }
            }

            [Telvovio.General.GLength(1, 0)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString priz_cj_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.priz_cj_txtColumn],((ushort)(this.tableNevyrizenePisemnosti.priz_cj_txtColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.priz_cj_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.priz_cj_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.priz_cj_txtColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.ixs_esuColumn],((ushort)(this.tableNevyrizenePisemnosti.ixs_esuColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.ixs_esuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.ixs_esuColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stav_epk_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.stav_epk_txtColumn],((ushort)(this.tableNevyrizenePisemnosti.stav_epk_txtColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.stav_epk_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.stav_epk_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.stav_epk_txtColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_pozad_pod_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.typ_pozad_pod_txtColumn],((ushort)(this.tableNevyrizenePisemnosti.typ_pozad_pod_txtColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.typ_pozad_pod_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.typ_pozad_pod_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.typ_pozad_pod_txtColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.typ_esuColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.typ_esuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.typ_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.typ_esuColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cj_spis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.cj_spisColumn],((ushort)(this.tableNevyrizenePisemnosti.cj_spisColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.cj_spisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.cj_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.cj_spisColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_kop {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableNevyrizenePisemnosti.priz_kopColumn]);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.priz_kopColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.priz_kopColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val2 = value.BaseValue;
                        if ((typeof(short) != val1.GetType() || val2 != (short)val1))
                            this[this.tableNevyrizenePisemnosti.priz_kopColumn] = val2;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString priz_kopie {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableNevyrizenePisemnosti.priz_kopieColumn],((ushort)(this.tableNevyrizenePisemnosti.priz_kopieColumn.MaxLength)),true);
                }
                set {
                    object val1 = this[this.tableNevyrizenePisemnosti.priz_kopieColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val1 != global::System.DBNull.Value)) {
                            this[this.tableNevyrizenePisemnosti.priz_kopieColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val2 = value.BaseValue;
                        if ((typeof(string) != val1.GetType() || val2 != (string)val1))
                            this[this.tableNevyrizenePisemnosti.priz_kopieColumn] = val2;
                    }
                }
            }
        }
        
        public enum ColNevyrizenePisemnosti
        {
            ixp = 0,
            lic = 1,
            ixp_spis = 2,
            priz_spis = 3,
            ixs_fun_akt = 4,
            ixs_su_akt = 5,
            nazev = 6,
            akt_znacka = 7,
            stav_dist = 8,
            stav_pis = 9,
            typ_ag = 10,
            ktg_typ = 11,
            ixs_typ = 12,
            s_prij = 13,
            s_ssl = 14,
            dat_zmena = 15,
            zmenu_prov = 16,
            s_ele = 17,
            s_fyz = 18,
            misto_vzniku = 19,
            s_sgn = 20,
            dat_pod = 21,
            cs_akt_znacka = 22,
            priz_view_ssl = 23,
            uzo = 24,
            vsk_nazev = 25,
            vsk_spis_znak = 26,
            spis_pl = 27,
            spis_znak = 28,
            ixs_fun_wfl = 29,
            s_uloz = 30,
            dat_uloz = 31,
            ixs_su_wfl = 32,
            s_odes = 33,
            dat_mpd0 = 34,
            priz_cj = 35,
            dat_vyriz = 36,
            ixs_cj = 37,
            ixs_lpc = 38,
            puvod = 39,
            s_schval = 40,
            uziv_sl_1 = 41,
            uziv_sl_2 = 42,
            uziv_sl_3 = 43,
            uziv_sl_4 = 44,
            uziv_sl_5 = 45,
            uziv_sl_6 = 46,
            dat_vyriz_do = 47,
            ucel_dist = 48,
            ixs_fun_cil = 49,
            dat_prij_pod = 50,
            ixs_typ_txt = 51,
            dat_dtermin = 52,
            doctype_bitmap = 53,
            el_bitmap = 54,
            nova_redi_bitmap = 55,
            img_vyr = 56,
            typ_entity_ico = 57,
            vlastnictvi_doruceni_ico = 58,
            technicke_vlastnosti_ico = 59,
            stav_zpracovani_ico = 60,
            vlastnik = 61,
            dilci_termin = 62,
            priz_cj_txt = 63,
            ixs_esu = 64,
            stav_epk_txt = 65,
            typ_pozad_pod_txt = 66,
            typ_esu = 67,
            cj_spis = 68,
            priz_kop = 69,
            priz_kopie = 70,
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class NevyrizenePisemnostiRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private NevyrizenePisemnostiRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NevyrizenePisemnostiRowChangeEvent(NevyrizenePisemnostiRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NevyrizenePisemnostiRow Row {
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
        
        /// <summary>
        ///Represents the method that will handle the <see cref="NevyrizenePisemnostiDataTable.NevyrizenePisemnostiRowChanging"/> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void NevyrizenePisemnostiRowChangeEventHandler(object sender, NevyrizenePisemnostiRowChangeEvent e);
    }
}
