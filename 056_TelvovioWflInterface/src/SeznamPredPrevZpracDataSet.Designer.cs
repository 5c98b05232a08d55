namespace Telvovio.Wfl.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPredPrevZpracDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class SeznamPredPrevZpracDataSet : Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private PredPrevZpracDataTable tablePredPrevZprac;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PredPrevZpracDataTable PredPrevZprac {
            get {
                return this.tablePredPrevZprac;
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
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamPredPrevZpracDataSet() {
            BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
            EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamPredPrevZpracDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler;
                this.Relations.CollectionChanged += schemaChangedHandler;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["PredPrevZprac"] != null)) {
                    this.Tables.Add(new PredPrevZpracDataTable(ds.Tables["PredPrevZprac"]));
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
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler1;
            Relations.CollectionChanged += schemaChangedHandler1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamPredPrevZpracDataSet cln = ((SeznamPredPrevZpracDataSet)(base.Clone()));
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
                if ((ds.Tables["PredPrevZprac"] != null)) {
                    this.Tables.Add(new PredPrevZpracDataTable(ds.Tables["PredPrevZprac"]));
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
            this.tablePredPrevZprac = ((PredPrevZpracDataTable)(base.Tables["PredPrevZprac"]));
            if ((initTable == true)) {
                if ((this.tablePredPrevZprac != null)) {
                    this.tablePredPrevZprac.InitVars();
                }
            }
UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamPredPrevZpracDataSet";
            this.Prefix = @"";
            this.Namespace = @"http://www.vendor.example/TR/data/Wfl.GWflWflspid/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePredPrevZprac = new PredPrevZpracDataTable();
            base.Tables.Add(this.tablePredPrevZprac);
            this.m_ixsxme = @"Wfl.GWflWflspid";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePredPrevZprac() {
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
            SeznamPredPrevZpracDataSet ds = new SeznamPredPrevZpracDataSet();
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class PredPrevZpracDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<PredPrevZpracRow> {
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columnlic;
            private global::System.Data.DataColumn columnixp_spis;
            private global::System.Data.DataColumn columnpriz_spis;
            private global::System.Data.DataColumn columnixs_fun_akt;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnakt_znacka;
            private global::System.Data.DataColumn columnixp_spis_prir;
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
            private global::System.Data.DataColumn columnspis_pl;
            private global::System.Data.DataColumn columnspis_znak;
            private global::System.Data.DataColumn columnixs_fun_wfl;
            private global::System.Data.DataColumn columns_uloz;
            private global::System.Data.DataColumn columndat_uloz;
            private global::System.Data.DataColumn columnixs_su_wfl;
            private global::System.Data.DataColumn columns_odes;
            private global::System.Data.DataColumn columndat_mpd0;
            private global::System.Data.DataColumn columndat_vyriz;
            private global::System.Data.DataColumn columnixs_cj;
            private global::System.Data.DataColumn columnixs_lpc;
            private global::System.Data.DataColumn columnpuvod;
            private global::System.Data.DataColumn columns_schval;
            private global::System.Data.DataColumn columnuziv_sl_1;
            private global::System.Data.DataColumn columnuziv_sl_2;
            private global::System.Data.DataColumn columnuziv_sl_3;
            private global::System.Data.DataColumn columnuziv_sl_4;
            private global::System.Data.DataColumn columndat_vyriz_do;
            private global::System.Data.DataColumn columnucel_dist;
            private global::System.Data.DataColumn columnucel_dist_txt;
            private global::System.Data.DataColumn columnixs_fun_cil;
            private global::System.Data.DataColumn columndat_prij_pod;
            private global::System.Data.DataColumn columnixs_typ_txt;
            private global::System.Data.DataColumn columnnazev_su_cil;
            private global::System.Data.DataColumn columnnazev_su_do;
            private global::System.Data.DataColumn columnm_vyber;
            private global::System.Data.DataColumn columndoctype_bitmap;
            private global::System.Data.DataColumn columnel_bitmap;
            private global::System.Data.DataColumn columnpozice_spis_ico;
            private global::System.Data.DataColumn columnm_err;
            private global::System.Data.DataColumn columnnova_redi_bitmap;
            private global::System.Data.DataColumn columnimg_vyr;
            private global::System.Data.DataColumn columntyp_spis;
            private global::System.Data.DataColumn columntyp_entity_ico;
            private global::System.Data.DataColumn columnvlastnictvi_doruceni_ico;
            private global::System.Data.DataColumn columntechnicke_vlastnosti_ico;
            private global::System.Data.DataColumn columnstav_zpracovani_ico;
            private global::System.Data.DataColumn columnnazev_fun_akt;
            private global::System.Data.DataColumn columnvlastnik;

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
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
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
            public global::System.Data.DataColumn ucel_dist_txtColumn {
                get {
                    return this.columnucel_dist_txt;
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
            public global::System.Data.DataColumn nazev_su_cilColumn {
                get {
                    return this.columnnazev_su_cil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_doColumn {
                get {
                    return this.columnnazev_su_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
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
            public global::System.Data.DataColumn pozice_spis_icoColumn {
                get {
                    return this.columnpozice_spis_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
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
                    return this.columnimg_vyr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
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
            public global::System.Data.DataColumn nazev_fun_aktColumn {
                get {
                    return this.columnnazev_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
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
            public PredPrevZpracRow this[int index] {
                get {
                    return ((PredPrevZpracRow)(this.Rows[index]));
                }
            }
            
            public event PredPrevZpracRowChangeEventHandler PredPrevZpracRowChanging;
            
            public event PredPrevZpracRowChangeEventHandler PredPrevZpracRowChanged;
            
            public event PredPrevZpracRowChangeEventHandler PredPrevZpracRowDeleting;
            
            public event PredPrevZpracRowChangeEventHandler PredPrevZpracRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PredPrevZpracDataTable() {
                this.TableName = "PredPrevZprac";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PredPrevZpracDataTable(global::System.Data.DataTable table) {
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
            protected PredPrevZpracDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPredPrevZpracRow(PredPrevZpracRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PredPrevZpracRow FindByixp(string ixp) {
                return ((PredPrevZpracRow)(this.Rows.Find(new object[] {
                            ixp})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PredPrevZpracDataTable cln = ((PredPrevZpracDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PredPrevZpracDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnixp_spis = base.Columns["ixp_spis"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnnazev = base.Columns["nazev"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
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
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnixs_fun_wfl = base.Columns["ixs_fun_wfl"];
                this.columns_uloz = base.Columns["s_uloz"];
                this.columndat_uloz = base.Columns["dat_uloz"];
                this.columnixs_su_wfl = base.Columns["ixs_su_wfl"];
                this.columns_odes = base.Columns["s_odes"];
                this.columndat_mpd0 = base.Columns["dat_mpd0"];
                this.columndat_vyriz = base.Columns["dat_vyriz"];
                this.columnixs_cj = base.Columns["ixs_cj"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnpuvod = base.Columns["puvod"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
                this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
                this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
                this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
                this.columndat_vyriz_do = base.Columns["dat_vyriz_do"];
                this.columnucel_dist = base.Columns["ucel_dist"];
                this.columnucel_dist_txt = base.Columns["ucel_dist_txt"];
                this.columnixs_fun_cil = base.Columns["ixs_fun_cil"];
                this.columndat_prij_pod = base.Columns["dat_prij_pod"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnnazev_su_cil = base.Columns["nazev_su_cil"];
                this.columnnazev_su_do = base.Columns["nazev_su_do"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnel_bitmap = base.Columns["el_bitmap"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columnm_err = base.Columns["m_err"];
                this.columnnova_redi_bitmap = base.Columns["nova_redi_bitmap"];
                this.columnimg_vyr = base.Columns["img_vyr"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnvlastnictvi_doruceni_ico = base.Columns["vlastnictvi_doruceni_ico"];
                this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
                this.columnnazev_fun_akt = base.Columns["nazev_fun_akt"];
                this.columnvlastnik = base.Columns["vlastnik"];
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
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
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
                this.columndat_vyriz_do = new global::System.Data.DataColumn("dat_vyriz_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_do);
                this.columnucel_dist = new global::System.Data.DataColumn("ucel_dist", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist);
                this.columnucel_dist_txt = new global::System.Data.DataColumn("ucel_dist_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucel_dist_txt);
                this.columnixs_fun_cil = new global::System.Data.DataColumn("ixs_fun_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_cil);
                this.columndat_prij_pod = new global::System.Data.DataColumn("dat_prij_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_pod);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnnazev_su_cil = new global::System.Data.DataColumn("nazev_su_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_cil);
                this.columnnazev_su_do = new global::System.Data.DataColumn("nazev_su_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_do);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnel_bitmap = new global::System.Data.DataColumn("el_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_bitmap);
                this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnnova_redi_bitmap = new global::System.Data.DataColumn("nova_redi_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnova_redi_bitmap);
                this.columnimg_vyr = new global::System.Data.DataColumn("img_vyr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimg_vyr);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnvlastnictvi_doruceni_ico = new global::System.Data.DataColumn("vlastnictvi_doruceni_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnictvi_doruceni_ico);
                this.columntechnicke_vlastnosti_ico = new global::System.Data.DataColumn("technicke_vlastnosti_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntechnicke_vlastnosti_ico);
                this.columnstav_zpracovani_ico = new global::System.Data.DataColumn("stav_zpracovani_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zpracovani_ico);
                this.columnnazev_fun_akt = new global::System.Data.DataColumn("nazev_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun_akt);
                this.columnvlastnik = new global::System.Data.DataColumn("vlastnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp}, true));
                this.columnixp.AllowDBNull = false;
                this.columnixp.Unique = true;
                this.columnixp.MaxLength = 12;
                this.columnlic.MaxLength = 4;
                this.columnixp_spis.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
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
                this.columnuziv_sl_1.MaxLength = 100;
                this.columnuziv_sl_2.MaxLength = 100;
                this.columnuziv_sl_3.MaxLength = 100;
                this.columnuziv_sl_4.MaxLength = 100;
                this.columnixs_fun_cil.MaxLength = 12;
                this.columnixs_typ_txt.MaxLength = 50;
                this.columnm_vyber.DefaultValue = ((short)(0));
                this.columndoctype_bitmap.DefaultValue = ((int)(0));
                this.columnel_bitmap.DefaultValue = ((int)(0));
                this.columnpozice_spis_ico.DefaultValue = ((int)(0));
                this.columnnova_redi_bitmap.DefaultValue = ((int)(0));
                this.columnimg_vyr.DefaultValue = ((int)(0));
                this.columntyp_spis.DefaultValue = ((short)(0));
                this.columnvlastnik.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PredPrevZpracRow NewPredPrevZpracRow() {
                return ((PredPrevZpracRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PredPrevZpracRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PredPrevZpracRowChanged != null)) {
                    this.PredPrevZpracRowChanged(this, new PredPrevZpracRowChangeEvent(((PredPrevZpracRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PredPrevZpracRowChanging != null)) {
                    this.PredPrevZpracRowChanging(this, new PredPrevZpracRowChangeEvent(((PredPrevZpracRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PredPrevZpracRowDeleted != null)) {
                    this.PredPrevZpracRowDeleted(this, new PredPrevZpracRowChangeEvent(((PredPrevZpracRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PredPrevZpracRowDeleting != null)) {
                    this.PredPrevZpracRowDeleting(this, new PredPrevZpracRowChangeEvent(((PredPrevZpracRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePredPrevZpracRow(PredPrevZpracRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamPredPrevZpracDataSet ds = new SeznamPredPrevZpracDataSet();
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
                attribute2.FixedValue = "PredPrevZpracDataTable";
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
            #region Strongly typed rows
            public Telvovio.General.GDataRowCollection<PredPrevZpracRow> Rows {
                get { return new Telvovio.General.GDataRowCollection<PredPrevZpracRow>(base.Rows); }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PredPrevZpracRow AddPredPrevZpracRow(Telvovio.General.GString ixp, Telvovio.General.GString lic, Telvovio.General.GString ixp_spis, Telvovio.General.GInt16 priz_spis, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GString nazev, Telvovio.General.GString akt_znacka, Telvovio.General.GString ixp_spis_prir, Telvovio.General.GInt16 stav_dist, Telvovio.General.GInt16 stav_pis, Telvovio.General.GInt16 typ_ag, Telvovio.General.GInt16 ktg_typ, Telvovio.General.GString ixs_typ, Telvovio.General.GInt16 s_prij, Telvovio.General.GInt16 s_ssl, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_fyz, Telvovio.General.GString misto_vzniku, Telvovio.General.GInt16 s_sgn, Telvovio.General.GDateTime dat_pod, Telvovio.General.GString cs_akt_znacka, Telvovio.General.GInt16 priz_view_ssl, Telvovio.General.GString uzo, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, Telvovio.General.GString ixs_fun_wfl, Telvovio.General.GInt16 s_uloz, Telvovio.General.GDate dat_uloz, Telvovio.General.GString ixs_su_wfl, Telvovio.General.GInt16 s_odes, Telvovio.General.GDateTime dat_mpd0, Telvovio.General.GDate dat_vyriz, Telvovio.General.GString ixs_cj, Telvovio.General.GString ixs_lpc, Telvovio.General.GInt16 puvod, Telvovio.General.GInt16 s_schval, Telvovio.General.GString uziv_sl_1, Telvovio.General.GString uziv_sl_2, Telvovio.General.GString uziv_sl_3, Telvovio.General.GString uziv_sl_4, Telvovio.General.GDateTime dat_vyriz_do, Telvovio.General.GInt32 ucel_dist, Telvovio.General.GString ucel_dist_txt, Telvovio.General.GString ixs_fun_cil, Telvovio.General.GDateTime dat_prij_pod, Telvovio.General.GString ixs_typ_txt, Telvovio.General.GString nazev_su_cil, Telvovio.General.GString nazev_su_do, Telvovio.General.GInt16 m_vyber, Telvovio.General.GInt32 doctype_bitmap, Telvovio.General.GInt32 el_bitmap, Telvovio.General.GInt32 pozice_spis_ico, Telvovio.General.GString m_err, Telvovio.General.GInt32 nova_redi_bitmap, Telvovio.General.GInt32 img_vyr, Telvovio.General.GInt16 typ_spis, Telvovio.General.GInt32 typ_entity_ico, Telvovio.General.GInt32 vlastnictvi_doruceni_ico, Telvovio.General.GInt32 technicke_vlastnosti_ico, Telvovio.General.GInt32 stav_zpracovani_ico, Telvovio.General.GString nazev_fun_akt, Telvovio.General.GString vlastnik) {
                PredPrevZpracRow rowPredPrevZpracRow = ((PredPrevZpracRow)(this.NewRow()));
                object[] columnValuesArray = new object[64];
                if ((ixp != null))
                    columnValuesArray[0] = ixp.DbValue;
                if ((lic != null))
                    columnValuesArray[1] = lic.DbValue;
                if ((ixp_spis != null))
                    columnValuesArray[2] = ixp_spis.DbValue;
                if ((priz_spis != null))
                    columnValuesArray[3] = priz_spis.DbValue;
                if ((ixs_fun_akt != null))
                    columnValuesArray[4] = ixs_fun_akt.DbValue;
                if ((nazev != null))
                    columnValuesArray[5] = nazev.DbValue;
                if ((akt_znacka != null))
                    columnValuesArray[6] = akt_znacka.DbValue;
                if ((ixp_spis_prir != null))
                    columnValuesArray[7] = ixp_spis_prir.DbValue;
                if ((stav_dist != null))
                    columnValuesArray[8] = stav_dist.DbValue;
                if ((stav_pis != null))
                    columnValuesArray[9] = stav_pis.DbValue;
                if ((typ_ag != null))
                    columnValuesArray[10] = typ_ag.DbValue;
                if ((ktg_typ != null))
                    columnValuesArray[11] = ktg_typ.DbValue;
                if ((ixs_typ != null))
                    columnValuesArray[12] = ixs_typ.DbValue;
                if ((s_prij != null))
                    columnValuesArray[13] = s_prij.DbValue;
                if ((s_ssl != null))
                    columnValuesArray[14] = s_ssl.DbValue;
                if ((dat_zmena != null))
                    columnValuesArray[15] = dat_zmena.DbValue;
                if ((zmenu_prov != null))
                    columnValuesArray[16] = zmenu_prov.DbValue;
                if ((s_ele != null))
                    columnValuesArray[17] = s_ele.DbValue;
                if ((s_fyz != null))
                    columnValuesArray[18] = s_fyz.DbValue;
                if ((misto_vzniku != null))
                    columnValuesArray[19] = misto_vzniku.DbValue;
                if ((s_sgn != null))
                    columnValuesArray[20] = s_sgn.DbValue;
                if ((dat_pod != null))
                    columnValuesArray[21] = dat_pod.DbValue;
                if ((cs_akt_znacka != null))
                    columnValuesArray[22] = cs_akt_znacka.DbValue;
                if ((priz_view_ssl != null))
                    columnValuesArray[23] = priz_view_ssl.DbValue;
                if ((uzo != null))
                    columnValuesArray[24] = uzo.DbValue;
                if ((spis_pl != null))
                    columnValuesArray[25] = spis_pl.DbValue;
                if ((spis_znak != null))
                    columnValuesArray[26] = spis_znak.DbValue;
                if ((ixs_fun_wfl != null))
                    columnValuesArray[27] = ixs_fun_wfl.DbValue;
                if ((s_uloz != null))
                    columnValuesArray[28] = s_uloz.DbValue;
                if ((dat_uloz != null))
                    columnValuesArray[29] = dat_uloz.DbValue;
                if ((ixs_su_wfl != null))
                    columnValuesArray[30] = ixs_su_wfl.DbValue;
                if ((s_odes != null))
                    columnValuesArray[31] = s_odes.DbValue;
                if ((dat_mpd0 != null))
                    columnValuesArray[32] = dat_mpd0.DbValue;
                if ((dat_vyriz != null))
                    columnValuesArray[33] = dat_vyriz.DbValue;
                if ((ixs_cj != null))
                    columnValuesArray[34] = ixs_cj.DbValue;
                if ((ixs_lpc != null))
                    columnValuesArray[35] = ixs_lpc.DbValue;
                if ((puvod != null))
                    columnValuesArray[36] = puvod.DbValue;
                if ((s_schval != null))
                    columnValuesArray[37] = s_schval.DbValue;
                if ((uziv_sl_1 != null))
                    columnValuesArray[38] = uziv_sl_1.DbValue;
                if ((uziv_sl_2 != null))
                    columnValuesArray[39] = uziv_sl_2.DbValue;
                if ((uziv_sl_3 != null))
                    columnValuesArray[40] = uziv_sl_3.DbValue;
                if ((uziv_sl_4 != null))
                    columnValuesArray[41] = uziv_sl_4.DbValue;
                if ((dat_vyriz_do != null))
                    columnValuesArray[42] = dat_vyriz_do.DbValue;
                if ((ucel_dist != null))
                    columnValuesArray[43] = ucel_dist.DbValue;
                if ((ucel_dist_txt != null))
                    columnValuesArray[44] = ucel_dist_txt.DbValue;
                if ((ixs_fun_cil != null))
                    columnValuesArray[45] = ixs_fun_cil.DbValue;
                if ((dat_prij_pod != null))
                    columnValuesArray[46] = dat_prij_pod.DbValue;
                if ((ixs_typ_txt != null))
                    columnValuesArray[47] = ixs_typ_txt.DbValue;
                if ((nazev_su_cil != null))
                    columnValuesArray[48] = nazev_su_cil.DbValue;
                if ((nazev_su_do != null))
                    columnValuesArray[49] = nazev_su_do.DbValue;
                if ((m_vyber != null))
                    columnValuesArray[50] = m_vyber.DbValue;
                if ((doctype_bitmap != null))
                    columnValuesArray[51] = doctype_bitmap.DbValue;
                if ((el_bitmap != null))
                    columnValuesArray[52] = el_bitmap.DbValue;
                if ((pozice_spis_ico != null))
                    columnValuesArray[53] = pozice_spis_ico.DbValue;
                if ((m_err != null))
                    columnValuesArray[54] = m_err.DbValue;
                if ((nova_redi_bitmap != null))
                    columnValuesArray[55] = nova_redi_bitmap.DbValue;
                if ((img_vyr != null))
                    columnValuesArray[56] = img_vyr.DbValue;
                if ((typ_spis != null))
                    columnValuesArray[57] = typ_spis.DbValue;
                if ((typ_entity_ico != null))
                    columnValuesArray[58] = typ_entity_ico.DbValue;
                if ((vlastnictvi_doruceni_ico != null))
                    columnValuesArray[59] = vlastnictvi_doruceni_ico.DbValue;
                if ((technicke_vlastnosti_ico != null))
                    columnValuesArray[60] = technicke_vlastnosti_ico.DbValue;
                if ((stav_zpracovani_ico != null))
                    columnValuesArray[61] = stav_zpracovani_ico.DbValue;
                if ((nazev_fun_akt != null))
                    columnValuesArray[62] = nazev_fun_akt.DbValue;
                if ((vlastnik != null))
                    columnValuesArray[63] = vlastnik.DbValue;
                rowPredPrevZpracRow.ItemArray = columnValuesArray;
                Rows.Add(rowPredPrevZpracRow);
                return rowPredPrevZpracRow;
            }
            
///<summary>
///Returns an empty strongly typed <see cref="PredPrevZpracRow" />.
///</summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public PredPrevZpracRow AddPredPrevZpracRow() {
    PredPrevZpracRow rowPredPrevZpracRow = ((PredPrevZpracRow)(this.NewRow()));
    Rows.Add(rowPredPrevZpracRow);
                return rowPredPrevZpracRow;
}
            #endregion
            public virtual global::System.Collections.Generic.IEnumerator<PredPrevZpracRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class PredPrevZpracRow : Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private PredPrevZpracDataTable tablePredPrevZprac;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PredPrevZpracRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePredPrevZprac = ((PredPrevZpracDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixpColumn], (ushort)(this.tablePredPrevZprac.ixpColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixpColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixpColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixpColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4)]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.licColumn], (ushort)(this.tablePredPrevZprac.licColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.licColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.licColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.licColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixp_spis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixp_spisColumn], (ushort)(this.tablePredPrevZprac.ixp_spisColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixp_spisColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixp_spisColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixp_spisColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.priz_spisColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.priz_spisColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.priz_spisColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.priz_spisColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_fun_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixs_fun_aktColumn], (ushort)(this.tablePredPrevZprac.ixs_fun_aktColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixs_fun_aktColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixs_fun_aktColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixs_fun_aktColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.nazevColumn], (ushort)(this.tablePredPrevZprac.nazevColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.nazevColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.nazevColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.nazevColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50)]
            public Telvovio.General.GString akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.akt_znackaColumn], (ushort)(this.tablePredPrevZprac.akt_znackaColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.akt_znackaColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.akt_znackaColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.akt_znackaColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp_spis_prir {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixp_spis_prirColumn], (ushort)(this.tablePredPrevZprac.ixp_spis_prirColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixp_spis_prirColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixp_spis_prirColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixp_spis_prirColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dist {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.stav_distColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.stav_distColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.stav_distColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.stav_distColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_pis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.stav_pisColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.stav_pisColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.stav_pisColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.stav_pisColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.typ_agColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.typ_agColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.typ_agColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.typ_agColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_typ {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.ktg_typColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ktg_typColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ktg_typColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.ktg_typColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_typ {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixs_typColumn], (ushort)(this.tablePredPrevZprac.ixs_typColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixs_typColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixs_typColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixs_typColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_prij {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.s_prijColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.s_prijColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.s_prijColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.s_prijColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ssl {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.s_sslColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.s_sslColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.s_sslColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.s_sslColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tablePredPrevZprac.dat_zmenaColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.dat_zmenaColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.dat_zmenaColumn] = System.DBNull.Value;
        }
    } else {
		System.DateTime newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oValue) {
					this[this.tablePredPrevZprac.dat_zmenaColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.zmenu_provColumn], (ushort)(this.tablePredPrevZprac.zmenu_provColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.zmenu_provColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.zmenu_provColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.zmenu_provColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.s_eleColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.s_eleColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.s_eleColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.s_eleColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.s_fyzColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.s_fyzColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.s_fyzColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.s_fyzColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100)]
            public Telvovio.General.GString misto_vzniku {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.misto_vznikuColumn], (ushort)(this.tablePredPrevZprac.misto_vznikuColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.misto_vznikuColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.misto_vznikuColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.misto_vznikuColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.s_sgnColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.s_sgnColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.s_sgnColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.s_sgnColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tablePredPrevZprac.dat_podColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.dat_podColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.dat_podColumn] = System.DBNull.Value;
        }
    } else {
		System.DateTime newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oValue) {
					this[this.tablePredPrevZprac.dat_podColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50)]
            public Telvovio.General.GString cs_akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.cs_akt_znackaColumn], (ushort)(this.tablePredPrevZprac.cs_akt_znackaColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.cs_akt_znackaColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.cs_akt_znackaColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.cs_akt_znackaColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_view_ssl {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.priz_view_sslColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.priz_view_sslColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.priz_view_sslColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.priz_view_sslColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(1)]
            public Telvovio.General.GString uzo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.uzoColumn], (ushort)(this.tablePredPrevZprac.uzoColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.uzoColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.uzoColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.uzoColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(5)]
            public Telvovio.General.GString spis_pl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.spis_plColumn], (ushort)(this.tablePredPrevZprac.spis_plColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.spis_plColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.spis_plColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.spis_plColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50)]
            public Telvovio.General.GString spis_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.spis_znakColumn], (ushort)(this.tablePredPrevZprac.spis_znakColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.spis_znakColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.spis_znakColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.spis_znakColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_fun_wfl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixs_fun_wflColumn], (ushort)(this.tablePredPrevZprac.ixs_fun_wflColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixs_fun_wflColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixs_fun_wflColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixs_fun_wflColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_uloz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.s_ulozColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.s_ulozColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.s_ulozColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.s_ulozColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_uloz {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tablePredPrevZprac.dat_ulozColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.dat_ulozColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.dat_ulozColumn] = System.DBNull.Value;
        }
    } else {
		System.DateTime newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oValue) {
					this[this.tablePredPrevZprac.dat_ulozColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_su_wfl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixs_su_wflColumn], (ushort)(this.tablePredPrevZprac.ixs_su_wflColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixs_su_wflColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixs_su_wflColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixs_su_wflColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_odes {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.s_odesColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.s_odesColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.s_odesColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.s_odesColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_mpd0 {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tablePredPrevZprac.dat_mpd0Column]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.dat_mpd0Column];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.dat_mpd0Column] = System.DBNull.Value;
        }
    } else {
		System.DateTime newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oValue) {
					this[this.tablePredPrevZprac.dat_mpd0Column] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_vyriz {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tablePredPrevZprac.dat_vyrizColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.dat_vyrizColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.dat_vyrizColumn] = System.DBNull.Value;
        }
    } else {
		System.DateTime newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oValue) {
					this[this.tablePredPrevZprac.dat_vyrizColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_cj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixs_cjColumn], (ushort)(this.tablePredPrevZprac.ixs_cjColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixs_cjColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixs_cjColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixs_cjColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_lpc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixs_lpcColumn], (ushort)(this.tablePredPrevZprac.ixs_lpcColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixs_lpcColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixs_lpcColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixs_lpcColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 puvod {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.puvodColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.puvodColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.puvodColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.puvodColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_schval {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.s_schvalColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.s_schvalColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.s_schvalColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.s_schvalColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100)]
            public Telvovio.General.GString uziv_sl_1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.uziv_sl_1Column], (ushort)(this.tablePredPrevZprac.uziv_sl_1Column.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.uziv_sl_1Column];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.uziv_sl_1Column] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.uziv_sl_1Column] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100)]
            public Telvovio.General.GString uziv_sl_2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.uziv_sl_2Column], (ushort)(this.tablePredPrevZprac.uziv_sl_2Column.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.uziv_sl_2Column];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.uziv_sl_2Column] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.uziv_sl_2Column] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100)]
            public Telvovio.General.GString uziv_sl_3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.uziv_sl_3Column], (ushort)(this.tablePredPrevZprac.uziv_sl_3Column.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.uziv_sl_3Column];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.uziv_sl_3Column] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.uziv_sl_3Column] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100)]
            public Telvovio.General.GString uziv_sl_4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.uziv_sl_4Column], (ushort)(this.tablePredPrevZprac.uziv_sl_4Column.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.uziv_sl_4Column];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.uziv_sl_4Column] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.uziv_sl_4Column] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz_do {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tablePredPrevZprac.dat_vyriz_doColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.dat_vyriz_doColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.dat_vyriz_doColumn] = System.DBNull.Value;
        }
    } else {
		System.DateTime newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oValue) {
					this[this.tablePredPrevZprac.dat_vyriz_doColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ucel_dist {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePredPrevZprac.ucel_distColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ucel_distColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ucel_distColumn] = System.DBNull.Value;
        }
    } else {
		int newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(int) || newValue != (int)oValue) {
					this[this.tablePredPrevZprac.ucel_distColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ucel_dist_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ucel_dist_txtColumn], (ushort)(this.tablePredPrevZprac.ucel_dist_txtColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ucel_dist_txtColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ucel_dist_txtColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ucel_dist_txtColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_fun_cil {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixs_fun_cilColumn], (ushort)(this.tablePredPrevZprac.ixs_fun_cilColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixs_fun_cilColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixs_fun_cilColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixs_fun_cilColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_prij_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tablePredPrevZprac.dat_prij_podColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.dat_prij_podColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.dat_prij_podColumn] = System.DBNull.Value;
        }
    } else {
		System.DateTime newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oValue) {
					this[this.tablePredPrevZprac.dat_prij_podColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50)]
            public Telvovio.General.GString ixs_typ_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.ixs_typ_txtColumn], (ushort)(this.tablePredPrevZprac.ixs_typ_txtColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.ixs_typ_txtColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.ixs_typ_txtColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.ixs_typ_txtColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_su_cil {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.nazev_su_cilColumn], (ushort)(this.tablePredPrevZprac.nazev_su_cilColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.nazev_su_cilColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.nazev_su_cilColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.nazev_su_cilColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_su_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.nazev_su_doColumn], (ushort)(this.tablePredPrevZprac.nazev_su_doColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.nazev_su_doColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.nazev_su_doColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.nazev_su_doColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 m_vyber {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.m_vyberColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.m_vyberColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.m_vyberColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.m_vyberColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePredPrevZprac.doctype_bitmapColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.doctype_bitmapColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.doctype_bitmapColumn] = System.DBNull.Value;
        }
    } else {
		int newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(int) || newValue != (int)oValue) {
					this[this.tablePredPrevZprac.doctype_bitmapColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 el_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePredPrevZprac.el_bitmapColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.el_bitmapColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.el_bitmapColumn] = System.DBNull.Value;
        }
    } else {
		int newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(int) || newValue != (int)oValue) {
					this[this.tablePredPrevZprac.el_bitmapColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pozice_spis_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePredPrevZprac.pozice_spis_icoColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.pozice_spis_icoColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.pozice_spis_icoColumn] = System.DBNull.Value;
        }
    } else {
		int newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(int) || newValue != (int)oValue) {
					this[this.tablePredPrevZprac.pozice_spis_icoColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString m_err {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.m_errColumn], (ushort)(this.tablePredPrevZprac.m_errColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.m_errColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.m_errColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.m_errColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 nova_redi_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePredPrevZprac.nova_redi_bitmapColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.nova_redi_bitmapColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.nova_redi_bitmapColumn] = System.DBNull.Value;
        }
    } else {
		int newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(int) || newValue != (int)oValue) {
					this[this.tablePredPrevZprac.nova_redi_bitmapColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 img_vyr {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePredPrevZprac.img_vyrColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.img_vyrColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.img_vyrColumn] = System.DBNull.Value;
        }
    } else {
		int newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(int) || newValue != (int)oValue) {
					this[this.tablePredPrevZprac.img_vyrColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tablePredPrevZprac.typ_spisColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.typ_spisColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.typ_spisColumn] = System.DBNull.Value;
        }
    } else {
		short newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(short) || newValue != (short)oValue) {
					this[this.tablePredPrevZprac.typ_spisColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePredPrevZprac.typ_entity_icoColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.typ_entity_icoColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.typ_entity_icoColumn] = System.DBNull.Value;
        }
    } else {
		int newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(int) || newValue != (int)oValue) {
					this[this.tablePredPrevZprac.typ_entity_icoColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 vlastnictvi_doruceni_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePredPrevZprac.vlastnictvi_doruceni_icoColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.vlastnictvi_doruceni_icoColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.vlastnictvi_doruceni_icoColumn] = System.DBNull.Value;
        }
    } else {
		int newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(int) || newValue != (int)oValue) {
					this[this.tablePredPrevZprac.vlastnictvi_doruceni_icoColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 technicke_vlastnosti_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePredPrevZprac.technicke_vlastnosti_icoColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.technicke_vlastnosti_icoColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.technicke_vlastnosti_icoColumn] = System.DBNull.Value;
        }
    } else {
		int newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(int) || newValue != (int)oValue) {
					this[this.tablePredPrevZprac.technicke_vlastnosti_icoColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tablePredPrevZprac.stav_zpracovani_icoColumn]);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.stav_zpracovani_icoColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.stav_zpracovani_icoColumn] = System.DBNull.Value;
        }
    } else {
		int newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(int) || newValue != (int)oValue) {
					this[this.tablePredPrevZprac.stav_zpracovani_icoColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_fun_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.nazev_fun_aktColumn], (ushort)(this.tablePredPrevZprac.nazev_fun_aktColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.nazev_fun_aktColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.nazev_fun_aktColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.nazev_fun_aktColumn] = newValue;
		}
    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50)]
            public Telvovio.General.GString vlastnik {
                get {
                    return Telvovio.General.GString.Parse(this[this.tablePredPrevZprac.vlastnikColumn], (ushort)(this.tablePredPrevZprac.vlastnikColumn.MaxLength), true);
                }
                set {
                    object oValue = this[this.tablePredPrevZprac.vlastnikColumn];
                    
    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
		if (oValue != System.DBNull.Value) {
			this[this.tablePredPrevZprac.vlastnikColumn] = System.DBNull.Value;
        }
    } else {
		string newValue = value.BaseValue;
        // Do not raise event if the new value is not different
		if (oValue.GetType() != typeof(string) || newValue != (string)oValue) {
					this[this.tablePredPrevZprac.vlastnikColumn] = newValue;
		}
    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class PredPrevZpracRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private PredPrevZpracRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PredPrevZpracRowChangeEvent(PredPrevZpracRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PredPrevZpracRow Row {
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

		public enum ColPredPrevZprac {
			
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixp,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			lic,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixp_spis,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			priz_spis,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixs_fun_akt,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			nazev,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			akt_znacka,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixp_spis_prir,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			stav_dist,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			stav_pis,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			typ_ag,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ktg_typ,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixs_typ,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			s_prij,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			s_ssl,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			dat_zmena,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			zmenu_prov,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			s_ele,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			s_fyz,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			misto_vzniku,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			s_sgn,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			dat_pod,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			cs_akt_znacka,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			priz_view_ssl,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			uzo,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			spis_pl,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			spis_znak,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixs_fun_wfl,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			s_uloz,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			dat_uloz,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixs_su_wfl,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			s_odes,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			dat_mpd0,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			dat_vyriz,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixs_cj,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixs_lpc,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			puvod,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			s_schval,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			uziv_sl_1,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			uziv_sl_2,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			uziv_sl_3,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			uziv_sl_4,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			dat_vyriz_do,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ucel_dist,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ucel_dist_txt,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixs_fun_cil,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			dat_prij_pod,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			ixs_typ_txt,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			nazev_su_cil,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			nazev_su_do,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			m_vyber,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			doctype_bitmap,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			el_bitmap,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			pozice_spis_ico,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			m_err,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			nova_redi_bitmap,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			img_vyr,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			typ_spis,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			typ_entity_ico,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			vlastnictvi_doruceni_ico,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			technicke_vlastnosti_ico,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			stav_zpracovani_ico,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			nazev_fun_akt,
            
            /// <summary>
            ///Represents the strongly named column PredPrevZprac.
			///</summary>
			vlastnik,
		}
        
        /// <summary>
        ///Represents the method that will handle the <see cref="PredPrevZpracRowChanging">PredPrevZpracRowChanging</see>, <see cref="PredPrevZpracRowChanged">PredPrevZpracRowChanged</see>, <see cref="PredPrevZpracRowDeleting">PredPrevZpracRowDeleting</see>, or <see cref="PredPrevZpracRowDeleted">PredPrevZpracRowDeleted</see> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void PredPrevZpracRowChangeEventHandler(object sender, PredPrevZpracRowChangeEvent e);
    }
}

#pragma warning restore 1591
