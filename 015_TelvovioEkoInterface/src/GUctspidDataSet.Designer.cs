namespace Telvovio.Eko.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GUctspidDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GUctspidDataSet : Telvovio.General.GDataSet , Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GUctspidDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GUctspidDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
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
            GUctspidDataSet cln = ((GUctspidDataSet)(base.Clone()));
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
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GUctspidDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Uct.GUctUctspid/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            base.m_ixsxme = "Uct.GUctUctspid";
            base.m_xmeta_ver = 1;
            base.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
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
            GUctspidDataSet ds = new GUctspidDataSet();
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnucs;
            
            private global::System.Data.DataColumn columnnks;
            
            private global::System.Data.DataColumn columnixp_den;
            
            private global::System.Data.DataColumn columnac;
            
            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columnmesic;
            
            private global::System.Data.DataColumn columnden;
            
            private global::System.Data.DataColumn columndat_prij_pod;
            
            private global::System.Data.DataColumn columnixs_typ;
            
            private global::System.Data.DataColumn columnktg_typ;
            
            private global::System.Data.DataColumn columneko_akt;
            
            private global::System.Data.DataColumn columndat_evid;
            
            private global::System.Data.DataColumn columndat_zau;
            
            private global::System.Data.DataColumn columns_zau;
            
            private global::System.Data.DataColumn columns_sto;
            
            private global::System.Data.DataColumn columnac_ixe;
            
            private global::System.Data.DataColumn columnstav_ac_ixe;
            
            private global::System.Data.DataColumn columndrd;
            
            private global::System.Data.DataColumn columnc;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columntyp_ag;
            
            private global::System.Data.DataColumn columnixs_fun_akt;
            
            private global::System.Data.DataColumn columnrok_dph;
            
            private global::System.Data.DataColumn columnmesic_dph;
            
            private global::System.Data.DataColumn columnbu_vl;
            
            private global::System.Data.DataColumn columnsk_vl;
            
            private global::System.Data.DataColumn columnpriz_view;
            
            private global::System.Data.DataColumn columnac_ag;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnuus;
            
            private global::System.Data.DataColumn columncis_real;
            
            private global::System.Data.DataColumn columnixs_fun_vyriz;
            
            private global::System.Data.DataColumn columnstav;
            
            private global::System.Data.DataColumn columnac_akt;
            
            private global::System.Data.DataColumn columnfik;
            
            private global::System.Data.DataColumn columnuck;
            
            private global::System.Data.DataColumn columnint_dok;
            
            private global::System.Data.DataColumn columnpreevid;
            
            private global::System.Data.DataColumn columnzauctovanoPolozek;
            
            private global::System.Data.DataColumn columnc1;
            
            private global::System.Data.DataColumn columnc0;
            
            private global::System.Data.DataColumn columnixs_fun_nazev;
            
            private global::System.Data.DataColumn columnpoc_epri;
            
            private global::System.Data.DataColumn columns_ele;
            
            private global::System.Data.DataColumn columns_sgn;
            
            private global::System.Data.DataColumn columns_fyz;
            
            private global::System.Data.DataColumn columnstav_dist;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columnixs_fun;
            
            private global::System.Data.DataColumn columnstav_txt;
            
            private global::System.Data.DataColumn columnnovakniha;
            
            private global::System.Data.DataColumn columnktgTypNazev;
            
            private global::System.Data.DataColumn columnbanklimit_c0;
            
            private global::System.Data.DataColumn columnbanklimit_c1;
            
            private global::System.Data.DataColumn columnicoesu;
            
            private global::System.Data.DataColumn columnstupen_ver;
            
            private global::System.Data.DataColumn columnsubrada;
            
            private global::System.Data.DataColumn columnixp_zauct;
            
            private global::System.Data.DataColumn columnpriz_euct;
            
            private global::System.Data.DataColumn columnixs_fun_ooup;
            
            private global::System.Data.DataColumn columnixs_fun_oozu;
            
            private global::System.Data.DataColumn columnixp_spis_prir;
            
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
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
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
            public global::System.Data.DataColumn nksColumn {
                get {
                    return this.columnnks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_denColumn {
                get {
                    return this.columnixp_den;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acColumn {
                get {
                    return this.columnac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mesicColumn {
                get {
                    return this.columnmesic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn denColumn {
                get {
                    return this.columnden;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prij_podColumn {
                get {
                    return this.columndat_prij_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typColumn {
                get {
                    return this.columnktg_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eko_aktColumn {
                get {
                    return this.columneko_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_evidColumn {
                get {
                    return this.columndat_evid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zauColumn {
                get {
                    return this.columndat_zau;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_zauColumn {
                get {
                    return this.columns_zau;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_stoColumn {
                get {
                    return this.columns_sto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ac_ixeColumn {
                get {
                    return this.columnac_ixe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_ac_ixeColumn {
                get {
                    return this.columnstav_ac_ixe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn drdColumn {
                get {
                    return this.columndrd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cColumn {
                get {
                    return this.columnc;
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
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_dphColumn {
                get {
                    return this.columnrok_dph;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mesic_dphColumn {
                get {
                    return this.columnmesic_dph;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bu_vlColumn {
                get {
                    return this.columnbu_vl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sk_vlColumn {
                get {
                    return this.columnsk_vl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_viewColumn {
                get {
                    return this.columnpriz_view;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ac_agColumn {
                get {
                    return this.columnac_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uusColumn {
                get {
                    return this.columnuus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cis_realColumn {
                get {
                    return this.columncis_real;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_vyrizColumn {
                get {
                    return this.columnixs_fun_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stavColumn {
                get {
                    return this.columnstav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ac_aktColumn {
                get {
                    return this.columnac_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fikColumn {
                get {
                    return this.columnfik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uckColumn {
                get {
                    return this.columnuck;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn int_dokColumn {
                get {
                    return this.columnint_dok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn preevidColumn {
                get {
                    return this.columnpreevid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zauctovanoPolozekColumn {
                get {
                    return this.columnzauctovanoPolozek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c1Column {
                get {
                    return this.columnc1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c0Column {
                get {
                    return this.columnc0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_nazevColumn {
                get {
                    return this.columnixs_fun_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_epriColumn {
                get {
                    return this.columnpoc_epri;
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
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_txtColumn {
                get {
                    return this.columnstav_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn novaknihaColumn {
                get {
                    return this.columnnovakniha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktgTypNazevColumn {
                get {
                    return this.columnktgTypNazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn banklimit_c0Column {
                get {
                    return this.columnbanklimit_c0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn banklimit_c1Column {
                get {
                    return this.columnbanklimit_c1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoesuColumn {
                get {
                    return this.columnicoesu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stupen_verColumn {
                get {
                    return this.columnstupen_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subradaColumn {
                get {
                    return this.columnsubrada;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_zauctColumn {
                get {
                    return this.columnixp_zauct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_euctColumn {
                get {
                    return this.columnpriz_euct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_ooupColumn {
                get {
                    return this.columnixs_fun_ooup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_oozuColumn {
                get {
                    return this.columnixs_fun_oozu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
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
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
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
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixp(string ixp) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnpopis = base.Columns["popis"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnnks = base.Columns["nks"];
                this.columnixp_den = base.Columns["ixp_den"];
                this.columnac = base.Columns["ac"];
                this.columnrok = base.Columns["rok"];
                this.columnmesic = base.Columns["mesic"];
                this.columnden = base.Columns["den"];
                this.columndat_prij_pod = base.Columns["dat_prij_pod"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnktg_typ = base.Columns["ktg_typ"];
                this.columneko_akt = base.Columns["eko_akt"];
                this.columndat_evid = base.Columns["dat_evid"];
                this.columndat_zau = base.Columns["dat_zau"];
                this.columns_zau = base.Columns["s_zau"];
                this.columns_sto = base.Columns["s_sto"];
                this.columnac_ixe = base.Columns["ac_ixe"];
                this.columnstav_ac_ixe = base.Columns["stav_ac_ixe"];
                this.columndrd = base.Columns["drd"];
                this.columnc = base.Columns["c"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnrok_dph = base.Columns["rok_dph"];
                this.columnmesic_dph = base.Columns["mesic_dph"];
                this.columnbu_vl = base.Columns["bu_vl"];
                this.columnsk_vl = base.Columns["sk_vl"];
                this.columnpriz_view = base.Columns["priz_view"];
                this.columnac_ag = base.Columns["ac_ag"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnuus = base.Columns["uus"];
                this.columncis_real = base.Columns["cis_real"];
                this.columnixs_fun_vyriz = base.Columns["ixs_fun_vyriz"];
                this.columnstav = base.Columns["stav"];
                this.columnac_akt = base.Columns["ac_akt"];
                this.columnfik = base.Columns["fik"];
                this.columnuck = base.Columns["uck"];
                this.columnint_dok = base.Columns["int_dok"];
                this.columnpreevid = base.Columns["preevid"];
                this.columnzauctovanoPolozek = base.Columns["zauctovanoPolozek"];
                this.columnc1 = base.Columns["c1"];
                this.columnc0 = base.Columns["c0"];
                this.columnixs_fun_nazev = base.Columns["ixs_fun_nazev"];
                this.columnpoc_epri = base.Columns["poc_epri"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnstav_txt = base.Columns["stav_txt"];
                this.columnnovakniha = base.Columns["novakniha"];
                this.columnktgTypNazev = base.Columns["ktgTypNazev"];
                this.columnbanklimit_c0 = base.Columns["banklimit_c0"];
                this.columnbanklimit_c1 = base.Columns["banklimit_c1"];
                this.columnicoesu = base.Columns["icoesu"];
                this.columnstupen_ver = base.Columns["stupen_ver"];
                this.columnsubrada = base.Columns["subrada"];
                this.columnixp_zauct = base.Columns["ixp_zauct"];
                this.columnpriz_euct = base.Columns["priz_euct"];
                this.columnixs_fun_ooup = base.Columns["ixs_fun_ooup"];
                this.columnixs_fun_oozu = base.Columns["ixs_fun_oozu"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnnks = new global::System.Data.DataColumn("nks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks);
                this.columnixp_den = new global::System.Data.DataColumn("ixp_den", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den);
                this.columnac = new global::System.Data.DataColumn("ac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnmesic = new global::System.Data.DataColumn("mesic", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesic);
                this.columnden = new global::System.Data.DataColumn("den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnden);
                this.columndat_prij_pod = new global::System.Data.DataColumn("dat_prij_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_pod);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnktg_typ = new global::System.Data.DataColumn("ktg_typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ);
                this.columneko_akt = new global::System.Data.DataColumn("eko_akt", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneko_akt);
                this.columndat_evid = new global::System.Data.DataColumn("dat_evid", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_evid);
                this.columndat_zau = new global::System.Data.DataColumn("dat_zau", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zau);
                this.columns_zau = new global::System.Data.DataColumn("s_zau", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_zau);
                this.columns_sto = new global::System.Data.DataColumn("s_sto", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sto);
                this.columnac_ixe = new global::System.Data.DataColumn("ac_ixe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_ixe);
                this.columnstav_ac_ixe = new global::System.Data.DataColumn("stav_ac_ixe", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_ac_ixe);
                this.columndrd = new global::System.Data.DataColumn("drd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndrd);
                this.columnc = new global::System.Data.DataColumn("c", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnrok_dph = new global::System.Data.DataColumn("rok_dph", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_dph);
                this.columnmesic_dph = new global::System.Data.DataColumn("mesic_dph", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesic_dph);
                this.columnbu_vl = new global::System.Data.DataColumn("bu_vl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_vl);
                this.columnsk_vl = new global::System.Data.DataColumn("sk_vl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_vl);
                this.columnpriz_view = new global::System.Data.DataColumn("priz_view", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_view);
                this.columnac_ag = new global::System.Data.DataColumn("ac_ag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_ag);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnuus = new global::System.Data.DataColumn("uus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus);
                this.columncis_real = new global::System.Data.DataColumn("cis_real", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_real);
                this.columnixs_fun_vyriz = new global::System.Data.DataColumn("ixs_fun_vyriz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_vyriz);
                this.columnstav = new global::System.Data.DataColumn("stav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav);
                this.columnac_akt = new global::System.Data.DataColumn("ac_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac_akt);
                this.columnfik = new global::System.Data.DataColumn("fik", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfik);
                this.columnuck = new global::System.Data.DataColumn("uck", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuck);
                this.columnint_dok = new global::System.Data.DataColumn("int_dok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnint_dok);
                this.columnpreevid = new global::System.Data.DataColumn("preevid", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpreevid);
                this.columnzauctovanoPolozek = new global::System.Data.DataColumn("zauctovanoPolozek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzauctovanoPolozek);
                this.columnc1 = new global::System.Data.DataColumn("c1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1);
                this.columnc0 = new global::System.Data.DataColumn("c0", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc0);
                this.columnixs_fun_nazev = new global::System.Data.DataColumn("ixs_fun_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_nazev);
                this.columnpoc_epri = new global::System.Data.DataColumn("poc_epri", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_epri);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnstav_txt = new global::System.Data.DataColumn("stav_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_txt);
                this.columnnovakniha = new global::System.Data.DataColumn("novakniha", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnovakniha);
                this.columnktgTypNazev = new global::System.Data.DataColumn("ktgTypNazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktgTypNazev);
                this.columnbanklimit_c0 = new global::System.Data.DataColumn("banklimit_c0", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbanklimit_c0);
                this.columnbanklimit_c1 = new global::System.Data.DataColumn("banklimit_c1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbanklimit_c1);
                this.columnicoesu = new global::System.Data.DataColumn("icoesu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnicoesu);
                this.columnstupen_ver = new global::System.Data.DataColumn("stupen_ver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstupen_ver);
                this.columnsubrada = new global::System.Data.DataColumn("subrada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubrada);
                this.columnixp_zauct = new global::System.Data.DataColumn("ixp_zauct", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_zauct);
                this.columnpriz_euct = new global::System.Data.DataColumn("priz_euct", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_euct);
                this.columnixs_fun_ooup = new global::System.Data.DataColumn("ixs_fun_ooup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_ooup);
                this.columnixs_fun_oozu = new global::System.Data.DataColumn("ixs_fun_oozu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_oozu);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp}, true));
                this.columnixp.AllowDBNull = false;
                this.columnixp.Unique = true;
                this.columnixp.MaxLength = 12;
                this.columnlic.MaxLength = 4;
                this.columnpopis.MaxLength = 254;
                this.columnico.MaxLength = 10;
                this.columnucs.MaxLength = 10;
                this.columnnks.MaxLength = 12;
                this.columnixp_den.MaxLength = 12;
                this.columnac.MaxLength = 20;
                this.columnixs_typ.MaxLength = 12;
                this.columnac_ixe.MaxLength = 20;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnbu_vl.MaxLength = 34;
                this.columnsk_vl.MaxLength = 11;
                this.columnac_ag.MaxLength = 20;
                this.columnixs_esu.MaxLength = 12;
                this.columnuus.MaxLength = 10;
                this.columncis_real.MaxLength = 6;
                this.columnixs_fun_vyriz.MaxLength = 12;
                this.columnc1.Caption = "c0";
                this.columnicoesu.Caption = "ico";
                this.columnicoesu.MaxLength = 10;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUctspidDataSet ds = new GUctspidDataSet();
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
                attribute2.FixedValue = "SeznamDataTable";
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
            
            /// <summary>
            /// Typed collection of table rows.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Public function for add a row of typed values (including values for primary keys).
            /// A null argument leaves the column at its default value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixp, Telvovio.General.GString lic, Telvovio.General.GString popis, Telvovio.General.GString ico, Telvovio.General.GString ucs, Telvovio.General.GString nks, Telvovio.General.GString ixp_den, Telvovio.General.GString ac, Telvovio.General.GInt16 rok, Telvovio.General.GInt16 mesic, Telvovio.General.GInt16 den, Telvovio.General.GDateTime dat_prij_pod, Telvovio.General.GString ixs_typ, Telvovio.General.GInt16 ktg_typ, Telvovio.General.GInt16 eko_akt, Telvovio.General.GDate dat_evid, Telvovio.General.GDate dat_zau, Telvovio.General.GInt16 s_zau, Telvovio.General.GInt16 s_sto, Telvovio.General.GString ac_ixe, Telvovio.General.GInt16 stav_ac_ixe, Telvovio.General.GInt16 drd, Telvovio.General.GDecimal c, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 typ_ag, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GInt16 rok_dph, Telvovio.General.GInt16 mesic_dph, Telvovio.General.GString bu_vl, Telvovio.General.GString sk_vl, Telvovio.General.GInt16 priz_view, Telvovio.General.GString ac_ag, Telvovio.General.GString ixs_esu, Telvovio.General.GString uus, Telvovio.General.GString cis_real, Telvovio.General.GString ixs_fun_vyriz, Telvovio.General.GInt16 stav, Telvovio.General.GString ac_akt, Telvovio.General.GInt16 fik, Telvovio.General.GInt16 uck, Telvovio.General.GInt16 int_dok, Telvovio.General.GInt16 preevid, Telvovio.General.GInt32 zauctovanoPolozek, Telvovio.General.GDecimal c1, Telvovio.General.GDecimal c0, Telvovio.General.GString ixs_fun_nazev, Telvovio.General.GInt16 poc_epri, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_sgn, Telvovio.General.GInt16 s_fyz, Telvovio.General.GInt16 stav_dist, Telvovio.General.GInt16 priz_spis, Telvovio.General.GString ixs_fun, Telvovio.General.GString stav_txt, Telvovio.General.GString novakniha, Telvovio.General.GString ktgTypNazev, Telvovio.General.GDecimal banklimit_c0, Telvovio.General.GDecimal banklimit_c1, Telvovio.General.GString icoesu, Telvovio.General.GInt16 stupen_ver, Telvovio.General.GInt32 subrada, Telvovio.General.GString ixp_zauct, Telvovio.General.GInt16 priz_euct, Telvovio.General.GString ixs_fun_ooup, Telvovio.General.GString ixs_fun_oozu, Telvovio.General.GString ixp_spis_prir) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp == null) ? null : ((Telvovio.General.GDbType)ixp).DbValue),
                        ((lic == null) ? null : ((Telvovio.General.GDbType)lic).DbValue),
                        ((popis == null) ? null : ((Telvovio.General.GDbType)popis).DbValue),
                        ((ico == null) ? null : ((Telvovio.General.GDbType)ico).DbValue),
                        ((ucs == null) ? null : ((Telvovio.General.GDbType)ucs).DbValue),
                        ((nks == null) ? null : ((Telvovio.General.GDbType)nks).DbValue),
                        ((ixp_den == null) ? null : ((Telvovio.General.GDbType)ixp_den).DbValue),
                        ((ac == null) ? null : ((Telvovio.General.GDbType)ac).DbValue),
                        ((rok == null) ? null : ((Telvovio.General.GDbType)rok).DbValue),
                        ((mesic == null) ? null : ((Telvovio.General.GDbType)mesic).DbValue),
                        ((den == null) ? null : ((Telvovio.General.GDbType)den).DbValue),
                        ((dat_prij_pod == null) ? null : ((Telvovio.General.GDbType)dat_prij_pod).DbValue),
                        ((ixs_typ == null) ? null : ((Telvovio.General.GDbType)ixs_typ).DbValue),
                        ((ktg_typ == null) ? null : ((Telvovio.General.GDbType)ktg_typ).DbValue),
                        ((eko_akt == null) ? null : ((Telvovio.General.GDbType)eko_akt).DbValue),
                        ((dat_evid == null) ? null : dat_evid.DbValue),
                        ((dat_zau == null) ? null : dat_zau.DbValue),
                        ((s_zau == null) ? null : ((Telvovio.General.GDbType)s_zau).DbValue),
                        ((s_sto == null) ? null : ((Telvovio.General.GDbType)s_sto).DbValue),
                        ((ac_ixe == null) ? null : ((Telvovio.General.GDbType)ac_ixe).DbValue),
                        ((stav_ac_ixe == null) ? null : ((Telvovio.General.GDbType)stav_ac_ixe).DbValue),
                        ((drd == null) ? null : ((Telvovio.General.GDbType)drd).DbValue),
                        ((c == null) ? null : ((Telvovio.General.GDbType)c).DbValue),
                        ((dat_zmena == null) ? null : ((Telvovio.General.GDbType)dat_zmena).DbValue),
                        ((zmenu_prov == null) ? null : ((Telvovio.General.GDbType)zmenu_prov).DbValue),
                        ((typ_ag == null) ? null : ((Telvovio.General.GDbType)typ_ag).DbValue),
                        ((ixs_fun_akt == null) ? null : ((Telvovio.General.GDbType)ixs_fun_akt).DbValue),
                        ((rok_dph == null) ? null : ((Telvovio.General.GDbType)rok_dph).DbValue),
                        ((mesic_dph == null) ? null : ((Telvovio.General.GDbType)mesic_dph).DbValue),
                        ((bu_vl == null) ? null : ((Telvovio.General.GDbType)bu_vl).DbValue),
                        ((sk_vl == null) ? null : ((Telvovio.General.GDbType)sk_vl).DbValue),
                        ((priz_view == null) ? null : ((Telvovio.General.GDbType)priz_view).DbValue),
                        ((ac_ag == null) ? null : ((Telvovio.General.GDbType)ac_ag).DbValue),
                        ((ixs_esu == null) ? null : ((Telvovio.General.GDbType)ixs_esu).DbValue),
                        ((uus == null) ? null : ((Telvovio.General.GDbType)uus).DbValue),
                        ((cis_real == null) ? null : ((Telvovio.General.GDbType)cis_real).DbValue),
                        ((ixs_fun_vyriz == null) ? null : ((Telvovio.General.GDbType)ixs_fun_vyriz).DbValue),
                        ((stav == null) ? null : ((Telvovio.General.GDbType)stav).DbValue),
                        ((ac_akt == null) ? null : ((Telvovio.General.GDbType)ac_akt).DbValue),
                        ((fik == null) ? null : ((Telvovio.General.GDbType)fik).DbValue),
                        ((uck == null) ? null : ((Telvovio.General.GDbType)uck).DbValue),
                        ((int_dok == null) ? null : ((Telvovio.General.GDbType)int_dok).DbValue),
                        ((preevid == null) ? null : ((Telvovio.General.GDbType)preevid).DbValue),
                        ((zauctovanoPolozek == null) ? null : ((Telvovio.General.GDbType)zauctovanoPolozek).DbValue),
                        ((c1 == null) ? null : ((Telvovio.General.GDbType)c1).DbValue),
                        ((c0 == null) ? null : ((Telvovio.General.GDbType)c0).DbValue),
                        ((ixs_fun_nazev == null) ? null : ((Telvovio.General.GDbType)ixs_fun_nazev).DbValue),
                        ((poc_epri == null) ? null : ((Telvovio.General.GDbType)poc_epri).DbValue),
                        ((s_ele == null) ? null : ((Telvovio.General.GDbType)s_ele).DbValue),
                        ((s_sgn == null) ? null : ((Telvovio.General.GDbType)s_sgn).DbValue),
                        ((s_fyz == null) ? null : ((Telvovio.General.GDbType)s_fyz).DbValue),
                        ((stav_dist == null) ? null : ((Telvovio.General.GDbType)stav_dist).DbValue),
                        ((priz_spis == null) ? null : ((Telvovio.General.GDbType)priz_spis).DbValue),
                        ((ixs_fun == null) ? null : ((Telvovio.General.GDbType)ixs_fun).DbValue),
                        ((stav_txt == null) ? null : ((Telvovio.General.GDbType)stav_txt).DbValue),
                        ((novakniha == null) ? null : ((Telvovio.General.GDbType)novakniha).DbValue),
                        ((ktgTypNazev == null) ? null : ((Telvovio.General.GDbType)ktgTypNazev).DbValue),
                        ((banklimit_c0 == null) ? null : ((Telvovio.General.GDbType)banklimit_c0).DbValue),
                        ((banklimit_c1 == null) ? null : ((Telvovio.General.GDbType)banklimit_c1).DbValue),
                        ((icoesu == null) ? null : ((Telvovio.General.GDbType)icoesu).DbValue),
                        ((stupen_ver == null) ? null : ((Telvovio.General.GDbType)stupen_ver).DbValue),
                        ((subrada == null) ? null : ((Telvovio.General.GDbType)subrada).DbValue),
                        ((ixp_zauct == null) ? null : ((Telvovio.General.GDbType)ixp_zauct).DbValue),
                        ((priz_euct == null) ? null : ((Telvovio.General.GDbType)priz_euct).DbValue),
                        ((ixs_fun_ooup == null) ? null : ((Telvovio.General.GDbType)ixs_fun_ooup).DbValue),
                        ((ixs_fun_oozu == null) ? null : ((Telvovio.General.GDbType)ixs_fun_oozu).DbValue),
                        ((ixp_spis_prir == null) ? null : ((Telvovio.General.GDbType)ixp_spis_prir).DbValue)};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Public function for add a row of default values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Get enumerator.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				// Get table
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], ((ushort)(this.tableSeznam.ixpColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixpColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4, 0)]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.licColumn], ((ushort)(this.tableSeznam.licColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.licColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.licColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], ((ushort)(this.tableSeznam.popisColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.popisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.popisColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], ((ushort)(this.tableSeznam.icoColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.icoColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.icoColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString ucs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ucsColumn], ((ushort)(this.tableSeznam.ucsColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ucsColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ucsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ucsColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString nks {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nksColumn], ((ushort)(this.tableSeznam.nksColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.nksColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nksColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.nksColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]

            public Telvovio.General.GString ixp_den {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_denColumn], ((ushort)(this.tableSeznam.ixp_denColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixp_denColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_denColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixp_denColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString ac {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.acColumn], ((ushort)(this.tableSeznam.acColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.acColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.acColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.acColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.rokColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.rokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.rokColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 mesic {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.mesicColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.mesicColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.mesicColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.mesicColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 den {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.denColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.denColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.denColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.denColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_prij_pod {
                get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_prij_podColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.dat_prij_podColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_prij_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime convValue = ((global::System.DateTime)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (convValue != ((global::System.DateTime)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.dat_prij_podColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_typ {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_typColumn], ((ushort)(this.tableSeznam.ixs_typColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixs_typColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_typColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_typ {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_typColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ktg_typColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ktg_typColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 eko_akt {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.eko_aktColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.eko_aktColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.eko_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.eko_aktColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_evid {
                get {
					return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_evidColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.dat_evidColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_evidColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime convValue = ((global::System.DateTime)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (convValue != ((global::System.DateTime)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.dat_evidColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_zau {
                get {
					return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_zauColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.dat_zauColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zauColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime convValue = ((global::System.DateTime)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (convValue != ((global::System.DateTime)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.dat_zauColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_zau {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_zauColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.s_zauColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_zauColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.s_zauColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sto {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_stoColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.s_stoColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_stoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.s_stoColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString ac_ixe {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ac_ixeColumn], ((ushort)(this.tableSeznam.ac_ixeColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ac_ixeColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ac_ixeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ac_ixeColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_ac_ixe {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_ac_ixeColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.stav_ac_ixeColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_ac_ixeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.stav_ac_ixeColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 drd {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.drdColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.drdColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.drdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.drdColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.cColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.cColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.cColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal convValue = ((decimal)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(decimal)) 
                                    || (convValue != ((decimal)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.cColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime convValue = ((global::System.DateTime)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (convValue != ((global::System.DateTime)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.dat_zmenaColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.zmenu_provColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.typ_agColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.typ_agColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn], ((ushort)(this.tableSeznam.ixs_fun_aktColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixs_fun_aktColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_dph {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_dphColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.rok_dphColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.rok_dphColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.rok_dphColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 mesic_dph {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.mesic_dphColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.mesic_dphColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.mesic_dphColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.mesic_dphColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(34, 0)]
            public Telvovio.General.GString bu_vl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bu_vlColumn], ((ushort)(this.tableSeznam.bu_vlColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.bu_vlColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.bu_vlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.bu_vlColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(11, 0)]
            public Telvovio.General.GString sk_vl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sk_vlColumn], ((ushort)(this.tableSeznam.sk_vlColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.sk_vlColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.sk_vlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.sk_vlColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_view {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_viewColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.priz_viewColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_viewColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.priz_viewColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(20, 0)]
            public Telvovio.General.GString ac_ag {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ac_agColumn], ((ushort)(this.tableSeznam.ac_agColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ac_agColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ac_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ac_agColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esuColumn], ((ushort)(this.tableSeznam.ixs_esuColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixs_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_esuColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString uus {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uusColumn], ((ushort)(this.tableSeznam.uusColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.uusColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uusColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.uusColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(6, 0)]
            public Telvovio.General.GString cis_real {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cis_realColumn], ((ushort)(this.tableSeznam.cis_realColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.cis_realColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.cis_realColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.cis_realColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_fun_vyriz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_vyrizColumn], ((ushort)(this.tableSeznam.ixs_fun_vyrizColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixs_fun_vyrizColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_vyrizColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_fun_vyrizColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stavColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.stavColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.stavColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ac_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ac_aktColumn], ((ushort)(this.tableSeznam.ac_aktColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ac_aktColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ac_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ac_aktColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 fik {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.fikColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.fikColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.fikColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.fikColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 uck {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.uckColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.uckColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uckColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.uckColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 int_dok {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.int_dokColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.int_dokColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.int_dokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.int_dokColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 preevid {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.preevidColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.preevidColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.preevidColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.preevidColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 zauctovanoPolozek {
                get {
					return Telvovio.General.GInt32.Parse(this[this.tableSeznam.zauctovanoPolozekColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.zauctovanoPolozekColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zauctovanoPolozekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int convValue = ((int)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(int)) 
                                    || (convValue != ((int)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.zauctovanoPolozekColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c1 {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c1Column]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.c1Column];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal convValue = ((decimal)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(decimal)) 
                                    || (convValue != ((decimal)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.c1Column] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c0 {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c0Column]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.c0Column];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal convValue = ((decimal)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(decimal)) 
                                    || (convValue != ((decimal)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.c0Column] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_nazevColumn], ((ushort)(this.tableSeznam.ixs_fun_nazevColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixs_fun_nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_fun_nazevColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 poc_epri {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.poc_epriColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.poc_epriColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poc_epriColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.poc_epriColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.s_eleColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.s_eleColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_sgnColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.s_sgnColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.s_sgnColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.s_fyzColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.s_fyzColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dist {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_distColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.stav_distColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_distColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.stav_distColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.priz_spisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.priz_spisColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_funColumn], ((ushort)(this.tableSeznam.ixs_funColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixs_funColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_funColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stav_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.stav_txtColumn], ((ushort)(this.tableSeznam.stav_txtColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.stav_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stav_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.stav_txtColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString novakniha {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.novaknihaColumn], ((ushort)(this.tableSeznam.novaknihaColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.novaknihaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.novaknihaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.novaknihaColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ktgTypNazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ktgTypNazevColumn], ((ushort)(this.tableSeznam.ktgTypNazevColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ktgTypNazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ktgTypNazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ktgTypNazevColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal banklimit_c0 {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.banklimit_c0Column]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.banklimit_c0Column];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.banklimit_c0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal convValue = ((decimal)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(decimal)) 
                                    || (convValue != ((decimal)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.banklimit_c0Column] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal banklimit_c1 {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.banklimit_c1Column]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.banklimit_c1Column];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.banklimit_c1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal convValue = ((decimal)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(decimal)) 
                                    || (convValue != ((decimal)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.banklimit_c1Column] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString icoesu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.icoesuColumn], ((ushort)(this.tableSeznam.icoesuColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.icoesuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.icoesuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.icoesuColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stupen_ver {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stupen_verColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.stupen_verColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.stupen_verColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.stupen_verColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 subrada {
                get {
					return Telvovio.General.GInt32.Parse(this[this.tableSeznam.subradaColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.subradaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.subradaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int convValue = ((int)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(int)) 
                                    || (convValue != ((int)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.subradaColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public Telvovio.General.GString ixp_zauct {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_zauctColumn], ((ushort)(this.tableSeznam.ixp_zauctColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixp_zauctColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_zauctColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixp_zauctColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_euct {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_euctColumn]);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.priz_euctColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_euctColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short convValue = ((short)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(short)) 
                                    || (convValue != ((short)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.priz_euctColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun_ooup {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_ooupColumn], ((ushort)(this.tableSeznam.ixs_fun_ooupColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixs_fun_ooupColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_ooupColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_fun_ooupColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_fun_oozu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_oozuColumn], ((ushort)(this.tableSeznam.ixs_fun_oozuColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixs_fun_oozuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_oozuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixs_fun_oozuColumn] = convValue;
                        }
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public Telvovio.General.GString ixp_spis_prir {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_spis_prirColumn], ((ushort)(this.tableSeznam.ixp_spis_prirColumn.MaxLength)), true);
                }
                set {
                    // Get old value
                    object oldValue = this[this.tableSeznam.ixp_spis_prirColumn];
                    if ((value == null) || value.IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_spis_prirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string convValue = ((string)value.BaseValue);
                        if ((((oldValue.GetType() != typeof(string)) 
                                    || (convValue != ((string)(oldValue)))) 
                                    || (oldValue == global::System.DBNull.Value))) {
                            this[this.tableSeznam.ixp_spis_prirColumn] = convValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs , Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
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
        /// Represent columns names.
        /// </summary>
        public enum ColSeznam {
        
            ixp,
        
            lic,
        
            popis,
        
            ico,
        
            ucs,
        
            nks,
        
            ixp_den,
        
            ac,
        
            rok,
        
            mesic,
        
            den,
        
            dat_prij_pod,
        
            ixs_typ,
        
            ktg_typ,
        
            eko_akt,
        
            dat_evid,
        
            dat_zau,
        
            s_zau,
        
            s_sto,
        
            ac_ixe,
        
            stav_ac_ixe,
        
            drd,
        
            c,
        
            dat_zmena,
        
            zmenu_prov,
        
            typ_ag,
        
            ixs_fun_akt,
        
            rok_dph,
        
            mesic_dph,
        
            bu_vl,
        
            sk_vl,
        
            priz_view,
        
            ac_ag,
        
            ixs_esu,
        
            uus,
        
            cis_real,
        
            ixs_fun_vyriz,
        
            stav,
        
            ac_akt,
        
            fik,
        
            uck,
        
            int_dok,
        
            preevid,
        
            zauctovanoPolozek,
        
            c1,
        
            c0,
        
            ixs_fun_nazev,
        
            poc_epri,
        
            s_ele,
        
            s_sgn,
        
            s_fyz,
        
            stav_dist,
        
            priz_spis,
        
            ixs_fun,
        
            stav_txt,
        
            novakniha,
        
            ktgTypNazev,
        
            banklimit_c0,
        
            banklimit_c1,
        
            icoesu,
        
            stupen_ver,
        
            subrada,
        
            ixp_zauct,
        
            priz_euct,
        
            ixs_fun_ooup,
        
            ixs_fun_oozu,
        
            ixp_spis_prir,
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
