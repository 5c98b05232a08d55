#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPrilohPisemnostiDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class SeznamPrilohPisemnostiDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamPrilohPisemnostiDataTable tableSeznamPrilohPisemnosti;

        /// <summary>
        /// Gets the SeznamPrilohPisemnostiDataTable instance representing data table SeznamPrilohPisemnosti.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
        public SeznamPrilohPisemnostiDataTable SeznamPrilohPisemnosti {
            get {
                return this.tableSeznamPrilohPisemnosti;
            }
        }
        
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// Specifies SchemaSerializationMode for data set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Konstruktor třídy SeznamPrilohPisemnostiDataSet. Tato třída reprezentuje datovou sadu. Z této 
        /// datové sady lze získávat veškerá data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamPrilohPisemnostiDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamPrilohPisemnostiDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler1;
                base.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamPrilohPisemnosti"] != null)) {
                    base.Tables.Add(new SeznamPrilohPisemnostiDataTable(ds.Tables["SeznamPrilohPisemnosti"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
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
            SeznamPrilohPisemnostiDataSet cln = ((SeznamPrilohPisemnostiDataSet)(base.Clone()));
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
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamPrilohPisemnosti"] != null)) {
                    base.Tables.Add(new SeznamPrilohPisemnostiDataTable(ds.Tables["SeznamPrilohPisemnosti"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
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
            this.tableSeznamPrilohPisemnosti = ((SeznamPrilohPisemnostiDataTable)(base.Tables["SeznamPrilohPisemnosti"]));
            if ((initTable == true)) {
                if ((this.tableSeznamPrilohPisemnosti != null)) {
                    this.tableSeznamPrilohPisemnosti.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamPrilohPisemnostiDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamPrilohPisemnosti/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamPrilohPisemnosti = new SeznamPrilohPisemnostiDataTable();
            base.Tables.Add(this.tableSeznamPrilohPisemnosti);
            this.m_ixsxme = "Wfl.SeznamPrilohPisemnosti";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamPrilohPisemnosti() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamPrilohPisemnostiDataSet ds = new SeznamPrilohPisemnostiDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        s2.SetLength(0);
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        current.Write(s2);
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
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamPrilohPisemnostiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamPrilohPisemnostiRow> {

            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columnpor_cislo;
            private global::System.Data.DataColumn columnpor_cislo_uziv;
            private global::System.Data.DataColumn columnobsah_text;
            private global::System.Data.DataColumn columnpoznamka;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columns_ele;
            private global::System.Data.DataColumn columnixb;
            private global::System.Data.DataColumn columnaktivita;
            private global::System.Data.DataColumn columnnazev_rf;
            private global::System.Data.DataColumn columnpocet;
            private global::System.Data.DataColumn columns_sgn;
            private global::System.Data.DataColumn columntyp_elp;
            private global::System.Data.DataColumn columnpriz_elp;
            private global::System.Data.DataColumn columnktg_typ_pri;
            private global::System.Data.DataColumn columnktg_typ_pri_txt;
            private global::System.Data.DataColumn columnsoubor_pri;
            private global::System.Data.DataColumn columndop_konv_pdf;
            private global::System.Data.DataColumn columnkov_typ_soub;
            private global::System.Data.DataColumn columnsoubor;
            private global::System.Data.DataColumn columnvelikost;
            private global::System.Data.DataColumn columnaktivita_wflsepx;
            private global::System.Data.DataColumn columnaktivita_wflsixb;
            private global::System.Data.DataColumn columnpriz_arch_ver;
            private global::System.Data.DataColumn columnpriz_plat_ver;
            private global::System.Data.DataColumn columnpriz_check;
            private global::System.Data.DataColumn columnixs_fun_check;
            private global::System.Data.DataColumn columnje_zver;
            private global::System.Data.DataColumn columnje_zver_pos_ver;
            private global::System.Data.DataColumn columnposl_dat_zver;
            private global::System.Data.DataColumn columnixs_ulo;
            private global::System.Data.DataColumn columnixb_orig;
            private global::System.Data.DataColumn columnpronom_id;
            private global::System.Data.DataColumn columnje_ixs_ulo_pre;
            private global::System.Data.DataColumn columnixs_ulo_pre;
            private global::System.Data.DataColumn columnsoubor_pre;
            private global::System.Data.DataColumn columnsoubor_pri_pre;
            private global::System.Data.DataColumn columnvelikost_pre;
            private global::System.Data.DataColumn columnpriz_ro;
            private global::System.Data.DataColumn columnje_in_sgn;
            private global::System.Data.DataColumn columnje_in_cr;
            private global::System.Data.DataColumn columnepk_cnt;
            private global::System.Data.DataColumn columnm_vyber;
            private global::System.Data.DataColumn columnm_err;
            private global::System.Data.DataColumn columnstav_epx_zve;
            private global::System.Data.DataColumn columnstav_ann;
            private global::System.Data.DataColumn columndat_mpd;
            private global::System.Data.DataColumn columnpoc_zadosti_rak;
            private global::System.Data.DataColumn columnpriz_epk;
            private global::System.Data.DataColumn columnktg_typ_pri_rsx;
            private global::System.Data.DataColumn columnvisual_sign;
            private global::System.Data.DataColumn columnixs_dpo;
            private global::System.Data.DataColumn columnktg_duv_podp_txt;
            private global::System.Data.DataColumn columnpriz_arch_form;
            private global::System.Data.DataColumn columnser_cislo_ixb;
            private global::System.Data.DataColumn columncount_ixb;
            private global::System.Data.DataColumn columntyp_prilohy;
            private global::System.Data.DataColumn columntyp_prilohy_txt;
            private global::System.Data.DataColumn columnixs_car;
            private global::System.Data.DataColumn columnforma_prilohy;
            private global::System.Data.DataColumn columnforma_prilohy_txt;
            private global::System.Data.DataColumn columnst_utaj_id;
            private global::System.Data.DataColumn columnst_utaj_id_txt;
            private global::System.Data.DataColumn columnst_utaj_id_duvod;
            private global::System.Data.DataColumn columns_schval;
            private global::System.Data.DataColumn columncontainer_count;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cislo_uzivColumn {
                get {
                    return this.columnpor_cislo_uziv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obsah_textColumn {
                get {
                    return this.columnobsah_text;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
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
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rfColumn {
                get {
                    return this.columnnazev_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocetColumn {
                get {
                    return this.columnpocet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_elpColumn {
                get {
                    return this.columnpriz_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typ_priColumn {
                get {
                    return this.columnktg_typ_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typ_pri_txtColumn {
                get {
                    return this.columnktg_typ_pri_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn soubor_priColumn {
                get {
                    return this.columnsoubor_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dop_konv_pdfColumn {
                get {
                    return this.columndop_konv_pdf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kov_typ_soubColumn {
                get {
                    return this.columnkov_typ_soub;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn velikostColumn {
                get {
                    return this.columnvelikost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_wflsepxColumn {
                get {
                    return this.columnaktivita_wflsepx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_wflsixbColumn {
                get {
                    return this.columnaktivita_wflsixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_arch_verColumn {
                get {
                    return this.columnpriz_arch_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_plat_verColumn {
                get {
                    return this.columnpriz_plat_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_checkColumn {
                get {
                    return this.columnpriz_check;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_checkColumn {
                get {
                    return this.columnixs_fun_check;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn je_zverColumn {
                get {
                    return this.columnje_zver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn je_zver_pos_verColumn {
                get {
                    return this.columnje_zver_pos_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn posl_dat_zverColumn {
                get {
                    return this.columnposl_dat_zver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_origColumn {
                get {
                    return this.columnixb_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pronom_idColumn {
                get {
                    return this.columnpronom_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn je_ixs_ulo_preColumn {
                get {
                    return this.columnje_ixs_ulo_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulo_preColumn {
                get {
                    return this.columnixs_ulo_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn soubor_preColumn {
                get {
                    return this.columnsoubor_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn soubor_pri_preColumn {
                get {
                    return this.columnsoubor_pri_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn velikost_preColumn {
                get {
                    return this.columnvelikost_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_roColumn {
                get {
                    return this.columnpriz_ro;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn je_in_sgnColumn {
                get {
                    return this.columnje_in_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn je_in_crColumn {
                get {
                    return this.columnje_in_cr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn epk_cntColumn {
                get {
                    return this.columnepk_cnt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_epx_zveColumn {
                get {
                    return this.columnstav_epx_zve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_annColumn {
                get {
                    return this.columnstav_ann;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_zadosti_rakColumn {
                get {
                    return this.columnpoc_zadosti_rak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_epkColumn {
                get {
                    return this.columnpriz_epk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typ_pri_rsxColumn {
                get {
                    return this.columnktg_typ_pri_rsx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn visual_signColumn {
                get {
                    return this.columnvisual_sign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_dpoColumn {
                get {
                    return this.columnixs_dpo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_duv_podp_txtColumn {
                get {
                    return this.columnktg_duv_podp_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_arch_formColumn {
                get {
                    return this.columnpriz_arch_form;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ser_cislo_ixbColumn {
                get {
                    return this.columnser_cislo_ixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn count_ixbColumn {
                get {
                    return this.columncount_ixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_prilohyColumn {
                get {
                    return this.columntyp_prilohy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_prilohy_txtColumn {
                get {
                    return this.columntyp_prilohy_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_carColumn {
                get {
                    return this.columnixs_car;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn forma_prilohyColumn {
                get {
                    return this.columnforma_prilohy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn forma_prilohy_txtColumn {
                get {
                    return this.columnforma_prilohy_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st_utaj_idColumn {
                get {
                    return this.columnst_utaj_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st_utaj_id_txtColumn {
                get {
                    return this.columnst_utaj_id_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st_utaj_id_duvodColumn {
                get {
                    return this.columnst_utaj_id_duvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn container_countColumn {
                get {
                    return this.columncontainer_count;
                }
            }
            
            /// <summary>
            /// Atribut vrací počet záznamů v tabulce
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexer vrací záznam DataTabulky SeznamPrilohPisemnosti na zadané pozici
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrilohPisemnostiRow this[int index] {
                get {
                    return this.Rows[index];
                }
            }
            
            public event SeznamPrilohPisemnostiRowChangeEventHandler SeznamPrilohPisemnostiRowChanging;
            
            public event SeznamPrilohPisemnostiRowChangeEventHandler SeznamPrilohPisemnostiRowChanged;
            
            public event SeznamPrilohPisemnostiRowChangeEventHandler SeznamPrilohPisemnostiRowDeleting;
            
            public event SeznamPrilohPisemnostiRowChangeEventHandler SeznamPrilohPisemnostiRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrilohPisemnostiDataTable() {
                this.TableName = "SeznamPrilohPisemnosti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPrilohPisemnostiDataTable(global::System.Data.DataTable table) {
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
            protected SeznamPrilohPisemnostiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamPrilohPisemnostiRow(SeznamPrilohPisemnostiRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamPrilohPisemnostiDataTable cln = ((SeznamPrilohPisemnostiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamPrilohPisemnostiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnpor_cislo_uziv = base.Columns["por_cislo_uziv"];
                this.columnobsah_text = base.Columns["obsah_text"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columns_ele = base.Columns["s_ele"];
                this.columnixb = base.Columns["ixb"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnnazev_rf = base.Columns["nazev_rf"];
                this.columnpocet = base.Columns["pocet"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columnpriz_elp = base.Columns["priz_elp"];
                this.columnktg_typ_pri = base.Columns["ktg_typ_pri"];
                this.columnktg_typ_pri_txt = base.Columns["ktg_typ_pri_txt"];
                this.columnsoubor_pri = base.Columns["soubor_pri"];
                this.columndop_konv_pdf = base.Columns["dop_konv_pdf"];
                this.columnkov_typ_soub = base.Columns["kov_typ_soub"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnvelikost = base.Columns["velikost"];
                this.columnaktivita_wflsepx = base.Columns["aktivita_wflsepx"];
                this.columnaktivita_wflsixb = base.Columns["aktivita_wflsixb"];
                this.columnpriz_arch_ver = base.Columns["priz_arch_ver"];
                this.columnpriz_plat_ver = base.Columns["priz_plat_ver"];
                this.columnpriz_check = base.Columns["priz_check"];
                this.columnixs_fun_check = base.Columns["ixs_fun_check"];
                this.columnje_zver = base.Columns["je_zver"];
                this.columnje_zver_pos_ver = base.Columns["je_zver_pos_ver"];
                this.columnposl_dat_zver = base.Columns["posl_dat_zver"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnixb_orig = base.Columns["ixb_orig"];
                this.columnpronom_id = base.Columns["pronom_id"];
                this.columnje_ixs_ulo_pre = base.Columns["je_ixs_ulo_pre"];
                this.columnixs_ulo_pre = base.Columns["ixs_ulo_pre"];
                this.columnsoubor_pre = base.Columns["soubor_pre"];
                this.columnsoubor_pri_pre = base.Columns["soubor_pri_pre"];
                this.columnvelikost_pre = base.Columns["velikost_pre"];
                this.columnpriz_ro = base.Columns["priz_ro"];
                this.columnje_in_sgn = base.Columns["je_in_sgn"];
                this.columnje_in_cr = base.Columns["je_in_cr"];
                this.columnepk_cnt = base.Columns["epk_cnt"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnm_err = base.Columns["m_err"];
                this.columnstav_epx_zve = base.Columns["stav_epx_zve"];
                this.columnstav_ann = base.Columns["stav_ann"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columnpoc_zadosti_rak = base.Columns["poc_zadosti_rak"];
                this.columnpriz_epk = base.Columns["priz_epk"];
                this.columnktg_typ_pri_rsx = base.Columns["ktg_typ_pri_rsx"];
                this.columnvisual_sign = base.Columns["visual_sign"];
                this.columnixs_dpo = base.Columns["ixs_dpo"];
                this.columnktg_duv_podp_txt = base.Columns["ktg_duv_podp_txt"];
                this.columnpriz_arch_form = base.Columns["priz_arch_form"];
                this.columnser_cislo_ixb = base.Columns["ser_cislo_ixb"];
                this.columncount_ixb = base.Columns["count_ixb"];
                this.columntyp_prilohy = base.Columns["typ_prilohy"];
                this.columntyp_prilohy_txt = base.Columns["typ_prilohy_txt"];
                this.columnixs_car = base.Columns["ixs_car"];
                this.columnforma_prilohy = base.Columns["forma_prilohy"];
                this.columnforma_prilohy_txt = base.Columns["forma_prilohy_txt"];
                this.columnst_utaj_id = base.Columns["st_utaj_id"];
                this.columnst_utaj_id_txt = base.Columns["st_utaj_id_txt"];
                this.columnst_utaj_id_duvod = base.Columns["st_utaj_id_duvod"];
                this.columns_schval = base.Columns["s_schval"];
                this.columncontainer_count = base.Columns["container_count"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnpor_cislo_uziv = new global::System.Data.DataColumn("por_cislo_uziv", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_uziv);
                this.columnobsah_text = new global::System.Data.DataColumn("obsah_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobsah_text);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnnazev_rf = new global::System.Data.DataColumn("nazev_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf);
                this.columnpocet = new global::System.Data.DataColumn("pocet", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp);
                this.columnpriz_elp = new global::System.Data.DataColumn("priz_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_elp);
                this.columnktg_typ_pri = new global::System.Data.DataColumn("ktg_typ_pri", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ_pri);
                this.columnktg_typ_pri_txt = new global::System.Data.DataColumn("ktg_typ_pri_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ_pri_txt);
                this.columnsoubor_pri = new global::System.Data.DataColumn("soubor_pri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_pri);
                this.columndop_konv_pdf = new global::System.Data.DataColumn("dop_konv_pdf", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndop_konv_pdf);
                this.columnkov_typ_soub = new global::System.Data.DataColumn("kov_typ_soub", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkov_typ_soub);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnvelikost = new global::System.Data.DataColumn("velikost", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost);
                this.columnaktivita_wflsepx = new global::System.Data.DataColumn("aktivita_wflsepx", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_wflsepx);
                this.columnaktivita_wflsixb = new global::System.Data.DataColumn("aktivita_wflsixb", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_wflsixb);
                this.columnpriz_arch_ver = new global::System.Data.DataColumn("priz_arch_ver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_arch_ver);
                this.columnpriz_plat_ver = new global::System.Data.DataColumn("priz_plat_ver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_plat_ver);
                this.columnpriz_check = new global::System.Data.DataColumn("priz_check", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_check);
                this.columnixs_fun_check = new global::System.Data.DataColumn("ixs_fun_check", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_check);
                this.columnje_zver = new global::System.Data.DataColumn("je_zver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_zver);
                this.columnje_zver_pos_ver = new global::System.Data.DataColumn("je_zver_pos_ver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_zver_pos_ver);
                this.columnposl_dat_zver = new global::System.Data.DataColumn("posl_dat_zver", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnposl_dat_zver);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnixb_orig = new global::System.Data.DataColumn("ixb_orig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_orig);
                this.columnpronom_id = new global::System.Data.DataColumn("pronom_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpronom_id);
                this.columnje_ixs_ulo_pre = new global::System.Data.DataColumn("je_ixs_ulo_pre", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_ixs_ulo_pre);
                this.columnixs_ulo_pre = new global::System.Data.DataColumn("ixs_ulo_pre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo_pre);
                this.columnsoubor_pre = new global::System.Data.DataColumn("soubor_pre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_pre);
                this.columnsoubor_pri_pre = new global::System.Data.DataColumn("soubor_pri_pre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_pri_pre);
                this.columnvelikost_pre = new global::System.Data.DataColumn("velikost_pre", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost_pre);
                this.columnpriz_ro = new global::System.Data.DataColumn("priz_ro", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ro);
                this.columnje_in_sgn = new global::System.Data.DataColumn("je_in_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_in_sgn);
                this.columnje_in_cr = new global::System.Data.DataColumn("je_in_cr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje_in_cr);
                this.columnepk_cnt = new global::System.Data.DataColumn("epk_cnt", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnepk_cnt);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnstav_epx_zve = new global::System.Data.DataColumn("stav_epx_zve", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_epx_zve);
                this.columnstav_ann = new global::System.Data.DataColumn("stav_ann", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_ann);
                this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columnpoc_zadosti_rak = new global::System.Data.DataColumn("poc_zadosti_rak", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_zadosti_rak);
                this.columnpriz_epk = new global::System.Data.DataColumn("priz_epk", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_epk);
                this.columnktg_typ_pri_rsx = new global::System.Data.DataColumn("ktg_typ_pri_rsx", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ_pri_rsx);
                this.columnvisual_sign = new global::System.Data.DataColumn("visual_sign", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvisual_sign);
                this.columnixs_dpo = new global::System.Data.DataColumn("ixs_dpo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_dpo);
                this.columnktg_duv_podp_txt = new global::System.Data.DataColumn("ktg_duv_podp_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_duv_podp_txt);
                this.columnpriz_arch_form = new global::System.Data.DataColumn("priz_arch_form", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_arch_form);
                this.columnser_cislo_ixb = new global::System.Data.DataColumn("ser_cislo_ixb", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo_ixb);
                this.columncount_ixb = new global::System.Data.DataColumn("count_ixb", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncount_ixb);
                this.columntyp_prilohy = new global::System.Data.DataColumn("typ_prilohy", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_prilohy);
                this.columntyp_prilohy_txt = new global::System.Data.DataColumn("typ_prilohy_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_prilohy_txt);
                this.columnixs_car = new global::System.Data.DataColumn("ixs_car", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_car);
                this.columnforma_prilohy = new global::System.Data.DataColumn("forma_prilohy", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnforma_prilohy);
                this.columnforma_prilohy_txt = new global::System.Data.DataColumn("forma_prilohy_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnforma_prilohy_txt);
                this.columnst_utaj_id = new global::System.Data.DataColumn("st_utaj_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst_utaj_id);
                this.columnst_utaj_id_txt = new global::System.Data.DataColumn("st_utaj_id_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst_utaj_id_txt);
                this.columnst_utaj_id_duvod = new global::System.Data.DataColumn("st_utaj_id_duvod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst_utaj_id_duvod);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
                this.columncontainer_count = new global::System.Data.DataColumn("container_count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontainer_count);
                this.columnixp.MaxLength = 12;
                this.columnobsah_text.MaxLength = 254;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixb.MaxLength = 12;
                this.columnnazev_rf.MaxLength = 200;
                this.columnktg_typ_pri_txt.MaxLength = 50;
                this.columnsoubor_pri.MaxLength = 50;
                this.columnkov_typ_soub.MaxLength = 25;
                this.columnsoubor.MaxLength = 254;
                this.columnixs_fun_check.MaxLength = 12;
                this.columnixs_ulo.MaxLength = 12;
                this.columnixb_orig.MaxLength = 12;
                this.columnixs_ulo_pre.MaxLength = 12;
                this.columnsoubor_pre.MaxLength = 254;
                this.columnsoubor_pri_pre.MaxLength = 50;
                this.columnvisual_sign.MaxLength = 254;
                this.columnixs_dpo.MaxLength = 12;
                this.columnktg_duv_podp_txt.MaxLength = 100;
                this.columntyp_prilohy_txt.MaxLength = 50;
                this.columnixs_car.MaxLength = 12;
                this.columnforma_prilohy_txt.MaxLength = 50;
                this.columnst_utaj_id_txt.MaxLength = 50;
                this.columnst_utaj_id_duvod.MaxLength = 254;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrilohPisemnostiRow NewSeznamPrilohPisemnostiRow() {
                return ((SeznamPrilohPisemnostiRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamPrilohPisemnostiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamPrilohPisemnostiRowChanged != null)) {
                    this.SeznamPrilohPisemnostiRowChanged(this, new SeznamPrilohPisemnostiRowChangeEvent(((SeznamPrilohPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamPrilohPisemnostiRowChanging != null)) {
                    this.SeznamPrilohPisemnostiRowChanging(this, new SeznamPrilohPisemnostiRowChangeEvent(((SeznamPrilohPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamPrilohPisemnostiRowDeleted != null)) {
                    this.SeznamPrilohPisemnostiRowDeleted(this, new SeznamPrilohPisemnostiRowChangeEvent(((SeznamPrilohPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamPrilohPisemnostiRowDeleting != null)) {
                    this.SeznamPrilohPisemnostiRowDeleting(this, new SeznamPrilohPisemnostiRowChangeEvent(((SeznamPrilohPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamPrilohPisemnostiRow(SeznamPrilohPisemnostiRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamPrilohPisemnostiDataSet ds = new SeznamPrilohPisemnostiDataSet();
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
                attribute2.FixedValue = "SeznamPrilohPisemnostiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            s2.SetLength(0);
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            current.Write(s2);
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
            /// Atribut vrací seznam všech záznamů typovaných
            /// s třídou SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow> Rows {
                get {
			        return new Telvovio.General.GDataRowCollection<SeznamPrilohPisemnostiRow>(base.Rows);
                }
            }

            /// <summary>
            /// Metoda vkládá záznam do DataTabulky SeznamPrilohPisemnosti.
            /// Všechny atributy kromě povinných a neautomatických lze zadat jako null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrilohPisemnostiRow AddSeznamPrilohPisemnostiRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GInt32 por_cislo, global::Telvovio.General.GInt16 por_cislo_uziv, global::Telvovio.General.GString obsah_text, global::Telvovio.General.GString poznamka, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GString ixb, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString nazev_rf, global::Telvovio.General.GInt16 pocet, global::Telvovio.General.GInt16 s_sgn, global::Telvovio.General.GInt16 typ_elp, global::Telvovio.General.GInt16 priz_elp, global::Telvovio.General.GInt16 ktg_typ_pri, global::Telvovio.General.GString ktg_typ_pri_txt, global::Telvovio.General.GString soubor_pri, global::Telvovio.General.GInt16 dop_konv_pdf, global::Telvovio.General.GString kov_typ_soub, global::Telvovio.General.GString soubor, global::Telvovio.General.GInt64 velikost, global::Telvovio.General.GInt16 aktivita_wflsepx, global::Telvovio.General.GInt16 aktivita_wflsixb, global::Telvovio.General.GInt16 priz_arch_ver, global::Telvovio.General.GInt16 priz_plat_ver, global::Telvovio.General.GInt16 priz_check, global::Telvovio.General.GString ixs_fun_check, global::Telvovio.General.GInt16 je_zver, global::Telvovio.General.GInt16 je_zver_pos_ver, global::Telvovio.General.GDateTime posl_dat_zver, global::Telvovio.General.GString ixs_ulo, global::Telvovio.General.GString ixb_orig, global::Telvovio.General.GInt16 pronom_id, global::Telvovio.General.GInt32 je_ixs_ulo_pre, global::Telvovio.General.GString ixs_ulo_pre, global::Telvovio.General.GString soubor_pre, global::Telvovio.General.GString soubor_pri_pre, global::Telvovio.General.GInt64 velikost_pre, global::Telvovio.General.GInt16 priz_ro, global::Telvovio.General.GInt16 je_in_sgn, global::Telvovio.General.GInt16 je_in_cr, global::Telvovio.General.GInt16 epk_cnt, global::Telvovio.General.GInt16 m_vyber, global::Telvovio.General.GString m_err, global::Telvovio.General.GInt32 stav_epx_zve, global::Telvovio.General.GInt16 stav_ann, global::Telvovio.General.GDateTime dat_mpd, global::Telvovio.General.GInt32 poc_zadosti_rak, global::Telvovio.General.GInt16 priz_epk, global::Telvovio.General.GInt32 ktg_typ_pri_rsx, global::Telvovio.General.GString visual_sign, global::Telvovio.General.GString ixs_dpo, global::Telvovio.General.GString ktg_duv_podp_txt, global::Telvovio.General.GInt16 priz_arch_form, global::Telvovio.General.GInt32 ser_cislo_ixb, global::Telvovio.General.GInt32 count_ixb, global::Telvovio.General.GInt16 typ_prilohy, global::Telvovio.General.GString typ_prilohy_txt, global::Telvovio.General.GString ixs_car, global::Telvovio.General.GInt16 forma_prilohy, global::Telvovio.General.GString forma_prilohy_txt, global::Telvovio.General.GInt16 st_utaj_id, global::Telvovio.General.GString st_utaj_id_txt, global::Telvovio.General.GString st_utaj_id_duvod, global::Telvovio.General.GInt16 s_schval, global::Telvovio.General.GInt16 container_count) {
                SeznamPrilohPisemnostiRow rowSeznamPrilohPisemnostiRow = ((SeznamPrilohPisemnostiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ixp.DbValue : null),
                        ((por_cislo != null) ? por_cislo.DbValue : null),
                        ((por_cislo_uziv != null) ? por_cislo_uziv.DbValue : null),
                        ((obsah_text != null) ? obsah_text.DbValue : null),
                        ((poznamka != null) ? poznamka.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((zmenu_prov != null) ? zmenu_prov.DbValue : null),
                        ((s_ele != null) ? s_ele.DbValue : null),
                        ((ixb != null) ? ixb.DbValue : null),
                        ((aktivita != null) ? aktivita.DbValue : null),
                        ((nazev_rf != null) ? nazev_rf.DbValue : null),
                        ((pocet != null) ? pocet.DbValue : null),
                        ((s_sgn != null) ? s_sgn.DbValue : null),
                        ((typ_elp != null) ? typ_elp.DbValue : null),
                        ((priz_elp != null) ? priz_elp.DbValue : null),
                        ((ktg_typ_pri != null) ? ktg_typ_pri.DbValue : null),
                        ((ktg_typ_pri_txt != null) ? ktg_typ_pri_txt.DbValue : null),
                        ((soubor_pri != null) ? soubor_pri.DbValue : null),
                        ((dop_konv_pdf != null) ? dop_konv_pdf.DbValue : null),
                        ((kov_typ_soub != null) ? kov_typ_soub.DbValue : null),
                        ((soubor != null) ? soubor.DbValue : null),
                        ((velikost != null) ? velikost.DbValue : null),
                        ((aktivita_wflsepx != null) ? aktivita_wflsepx.DbValue : null),
                        ((aktivita_wflsixb != null) ? aktivita_wflsixb.DbValue : null),
                        ((priz_arch_ver != null) ? priz_arch_ver.DbValue : null),
                        ((priz_plat_ver != null) ? priz_plat_ver.DbValue : null),
                        ((priz_check != null) ? priz_check.DbValue : null),
                        ((ixs_fun_check != null) ? ixs_fun_check.DbValue : null),
                        ((je_zver != null) ? je_zver.DbValue : null),
                        ((je_zver_pos_ver != null) ? je_zver_pos_ver.DbValue : null),
                        ((posl_dat_zver != null) ? posl_dat_zver.DbValue : null),
                        ((ixs_ulo != null) ? ixs_ulo.DbValue : null),
                        ((ixb_orig != null) ? ixb_orig.DbValue : null),
                        ((pronom_id != null) ? pronom_id.DbValue : null),
                        ((je_ixs_ulo_pre != null) ? je_ixs_ulo_pre.DbValue : null),
                        ((ixs_ulo_pre != null) ? ixs_ulo_pre.DbValue : null),
                        ((soubor_pre != null) ? soubor_pre.DbValue : null),
                        ((soubor_pri_pre != null) ? soubor_pri_pre.DbValue : null),
                        ((velikost_pre != null) ? velikost_pre.DbValue : null),
                        ((priz_ro != null) ? priz_ro.DbValue : null),
                        ((je_in_sgn != null) ? je_in_sgn.DbValue : null),
                        ((je_in_cr != null) ? je_in_cr.DbValue : null),
                        ((epk_cnt != null) ? epk_cnt.DbValue : null),
                        ((m_vyber != null) ? m_vyber.DbValue : null),
                        ((m_err != null) ? m_err.DbValue : null),
                        ((stav_epx_zve != null) ? stav_epx_zve.DbValue : null),
                        ((stav_ann != null) ? stav_ann.DbValue : null),
                        ((dat_mpd != null) ? dat_mpd.DbValue : null),
                        ((poc_zadosti_rak != null) ? poc_zadosti_rak.DbValue : null),
                        ((priz_epk != null) ? priz_epk.DbValue : null),
                        ((ktg_typ_pri_rsx != null) ? ktg_typ_pri_rsx.DbValue : null),
                        ((visual_sign != null) ? visual_sign.DbValue : null),
                        ((ixs_dpo != null) ? ixs_dpo.DbValue : null),
                        ((ktg_duv_podp_txt != null) ? ktg_duv_podp_txt.DbValue : null),
                        ((priz_arch_form != null) ? priz_arch_form.DbValue : null),
                        ((ser_cislo_ixb != null) ? ser_cislo_ixb.DbValue : null),
                        ((count_ixb != null) ? count_ixb.DbValue : null),
                        ((typ_prilohy != null) ? typ_prilohy.DbValue : null),
                        ((typ_prilohy_txt != null) ? typ_prilohy_txt.DbValue : null),
                        ((ixs_car != null) ? ixs_car.DbValue : null),
                        ((forma_prilohy != null) ? forma_prilohy.DbValue : null),
                        ((forma_prilohy_txt != null) ? forma_prilohy_txt.DbValue : null),
                        ((st_utaj_id != null) ? st_utaj_id.DbValue : null),
                        ((st_utaj_id_txt != null) ? st_utaj_id_txt.DbValue : null),
                        ((st_utaj_id_duvod != null) ? st_utaj_id_duvod.DbValue : null),
                        ((s_schval != null) ? s_schval.DbValue : null),
                        ((container_count != null) ? container_count.DbValue : null)};
                rowSeznamPrilohPisemnostiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamPrilohPisemnostiRow);
                return rowSeznamPrilohPisemnostiRow;
            }
            
            /// <summary>
            /// Metoda vkládá záznam do DataTabulky SeznamPrilohPisemnosti. Vrací nový záznam.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrilohPisemnostiRow AddSeznamPrilohPisemnostiRow() {
                SeznamPrilohPisemnostiRow rowSeznamPrilohPisemnostiRow = ((SeznamPrilohPisemnostiRow)(this.NewRow()));
                this.Rows.Add(rowSeznamPrilohPisemnostiRow);
                return rowSeznamPrilohPisemnostiRow;
            }

            /// <summary>
            /// Metoda vrací typovaný enumerátor všech záznamů DataTabulky SeznamPrilohPisemnosti
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamPrilohPisemnostiRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamPrilohPisemnostiRow : Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamPrilohPisemnostiDataTable tableSeznamPrilohPisemnosti;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPrilohPisemnostiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamPrilohPisemnosti = ((SeznamPrilohPisemnostiDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.ixpColumn], (ushort)this.tableSeznamPrilohPisemnosti.ixpColumn.MaxLength, true);
                }
                set {
                    object _ixp = (this[this.tableSeznamPrilohPisemnosti.ixpColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ixp != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ixpColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_ixp = value.BaseValue;
                    if (((_ixp.GetType() != typeof(string)) 
                                || (new_ixp != ((string)(_ixp))))) {
                        this[this.tableSeznamPrilohPisemnosti.ixpColumn] = new_ixp;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrilohPisemnosti.por_cisloColumn]);
                }
                set {
                    object _por_cislo = (this[this.tableSeznamPrilohPisemnosti.por_cisloColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_por_cislo != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.por_cisloColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int new_por_cislo = value.BaseValue;
                    if (((_por_cislo.GetType() != typeof(int)) 
                                || (new_por_cislo != ((int)(_por_cislo))))) {
                        this[this.tableSeznamPrilohPisemnosti.por_cisloColumn] = new_por_cislo;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 por_cislo_uziv {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.por_cislo_uzivColumn]);
                }
                set {
                    object _por_cislo_uziv = (this[this.tableSeznamPrilohPisemnosti.por_cislo_uzivColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_por_cislo_uziv != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.por_cislo_uzivColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_por_cislo_uziv = value.BaseValue;
                    if (((_por_cislo_uziv.GetType() != typeof(short)) 
                                || (new_por_cislo_uziv != ((short)(_por_cislo_uziv))))) {
                        this[this.tableSeznamPrilohPisemnosti.por_cislo_uzivColumn] = new_por_cislo_uziv;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString obsah_text {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.obsah_textColumn], (ushort)this.tableSeznamPrilohPisemnosti.obsah_textColumn.MaxLength, true);
                }
                set {
                    object _obsah_text = (this[this.tableSeznamPrilohPisemnosti.obsah_textColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_obsah_text != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.obsah_textColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_obsah_text = value.BaseValue;
                    if (((_obsah_text.GetType() != typeof(string)) 
                                || (new_obsah_text != ((string)(_obsah_text))))) {
                        this[this.tableSeznamPrilohPisemnosti.obsah_textColumn] = new_obsah_text;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.poznamkaColumn], (ushort)this.tableSeznamPrilohPisemnosti.poznamkaColumn.MaxLength, true);
                }
                set {
                    object _poznamka = (this[this.tableSeznamPrilohPisemnosti.poznamkaColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_poznamka != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.poznamkaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_poznamka = value.BaseValue;
                    if (((_poznamka.GetType() != typeof(string)) 
                                || (new_poznamka != ((string)(_poznamka))))) {
                        this[this.tableSeznamPrilohPisemnosti.poznamkaColumn] = new_poznamka;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPrilohPisemnosti.dat_zmenaColumn]);
                }
                set {
                    object _dat_zmena = (this[this.tableSeznamPrilohPisemnosti.dat_zmenaColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_dat_zmena != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.dat_zmenaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime new_dat_zmena = value.BaseValue;
                    if (((_dat_zmena.GetType() != typeof(System.DateTime)) 
                                || (new_dat_zmena != ((global::System.DateTime)(_dat_zmena))))) {
                        this[this.tableSeznamPrilohPisemnosti.dat_zmenaColumn] = new_dat_zmena;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.zmenu_provColumn], (ushort)this.tableSeznamPrilohPisemnosti.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object _zmenu_prov = (this[this.tableSeznamPrilohPisemnosti.zmenu_provColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_zmenu_prov != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.zmenu_provColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_zmenu_prov = value.BaseValue;
                    if (((_zmenu_prov.GetType() != typeof(string)) 
                                || (new_zmenu_prov != ((string)(_zmenu_prov))))) {
                        this[this.tableSeznamPrilohPisemnosti.zmenu_provColumn] = new_zmenu_prov;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.s_eleColumn]);
                }
                set {
                    object _s_ele = (this[this.tableSeznamPrilohPisemnosti.s_eleColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_s_ele != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.s_eleColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_s_ele = value.BaseValue;
                    if (((_s_ele.GetType() != typeof(short)) 
                                || (new_s_ele != ((short)(_s_ele))))) {
                        this[this.tableSeznamPrilohPisemnosti.s_eleColumn] = new_s_ele;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixb {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.ixbColumn], (ushort)this.tableSeznamPrilohPisemnosti.ixbColumn.MaxLength, true);
                }
                set {
                    object _ixb = (this[this.tableSeznamPrilohPisemnosti.ixbColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ixb != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ixbColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_ixb = value.BaseValue;
                    if (((_ixb.GetType() != typeof(string)) 
                                || (new_ixb != ((string)(_ixb))))) {
                        this[this.tableSeznamPrilohPisemnosti.ixbColumn] = new_ixb;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.aktivitaColumn]);
                }
                set {
                    object _aktivita = (this[this.tableSeznamPrilohPisemnosti.aktivitaColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_aktivita != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.aktivitaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_aktivita = value.BaseValue;
                    if (((_aktivita.GetType() != typeof(short)) 
                                || (new_aktivita != ((short)(_aktivita))))) {
                        this[this.tableSeznamPrilohPisemnosti.aktivitaColumn] = new_aktivita;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString nazev_rf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.nazev_rfColumn], (ushort)this.tableSeznamPrilohPisemnosti.nazev_rfColumn.MaxLength, true);
                }
                set {
                    object _nazev_rf = (this[this.tableSeznamPrilohPisemnosti.nazev_rfColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_nazev_rf != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.nazev_rfColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_nazev_rf = value.BaseValue;
                    if (((_nazev_rf.GetType() != typeof(string)) 
                                || (new_nazev_rf != ((string)(_nazev_rf))))) {
                        this[this.tableSeznamPrilohPisemnosti.nazev_rfColumn] = new_nazev_rf;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 pocet {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.pocetColumn]);
                }
                set {
                    object _pocet = (this[this.tableSeznamPrilohPisemnosti.pocetColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_pocet != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.pocetColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_pocet = value.BaseValue;
                    if (((_pocet.GetType() != typeof(short)) 
                                || (new_pocet != ((short)(_pocet))))) {
                        this[this.tableSeznamPrilohPisemnosti.pocetColumn] = new_pocet;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.s_sgnColumn]);
                }
                set {
                    object _s_sgn = (this[this.tableSeznamPrilohPisemnosti.s_sgnColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_s_sgn != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.s_sgnColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_s_sgn = value.BaseValue;
                    if (((_s_sgn.GetType() != typeof(short)) 
                                || (new_s_sgn != ((short)(_s_sgn))))) {
                        this[this.tableSeznamPrilohPisemnosti.s_sgnColumn] = new_s_sgn;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_elp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.typ_elpColumn]);
                }
                set {
                    object _typ_elp = (this[this.tableSeznamPrilohPisemnosti.typ_elpColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_typ_elp != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.typ_elpColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_typ_elp = value.BaseValue;
                    if (((_typ_elp.GetType() != typeof(short)) 
                                || (new_typ_elp != ((short)(_typ_elp))))) {
                        this[this.tableSeznamPrilohPisemnosti.typ_elpColumn] = new_typ_elp;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_elp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.priz_elpColumn]);
                }
                set {
                    object _priz_elp = (this[this.tableSeznamPrilohPisemnosti.priz_elpColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_priz_elp != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.priz_elpColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_priz_elp = value.BaseValue;
                    if (((_priz_elp.GetType() != typeof(short)) 
                                || (new_priz_elp != ((short)(_priz_elp))))) {
                        this[this.tableSeznamPrilohPisemnosti.priz_elpColumn] = new_priz_elp;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ktg_typ_pri {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.ktg_typ_priColumn]);
                }
                set {
                    object _ktg_typ_pri = (this[this.tableSeznamPrilohPisemnosti.ktg_typ_priColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ktg_typ_pri != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ktg_typ_priColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_ktg_typ_pri = value.BaseValue;
                    if (((_ktg_typ_pri.GetType() != typeof(short)) 
                                || (new_ktg_typ_pri != ((short)(_ktg_typ_pri))))) {
                        this[this.tableSeznamPrilohPisemnosti.ktg_typ_priColumn] = new_ktg_typ_pri;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString ktg_typ_pri_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.ktg_typ_pri_txtColumn], (ushort)this.tableSeznamPrilohPisemnosti.ktg_typ_pri_txtColumn.MaxLength, true);
                }
                set {
                    object _ktg_typ_pri_txt = (this[this.tableSeznamPrilohPisemnosti.ktg_typ_pri_txtColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ktg_typ_pri_txt != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ktg_typ_pri_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_ktg_typ_pri_txt = value.BaseValue;
                    if (((_ktg_typ_pri_txt.GetType() != typeof(string)) 
                                || (new_ktg_typ_pri_txt != ((string)(_ktg_typ_pri_txt))))) {
                        this[this.tableSeznamPrilohPisemnosti.ktg_typ_pri_txtColumn] = new_ktg_typ_pri_txt;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString soubor_pri {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.soubor_priColumn], (ushort)this.tableSeznamPrilohPisemnosti.soubor_priColumn.MaxLength, true);
                }
                set {
                    object _soubor_pri = (this[this.tableSeznamPrilohPisemnosti.soubor_priColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_soubor_pri != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.soubor_priColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_soubor_pri = value.BaseValue;
                    if (((_soubor_pri.GetType() != typeof(string)) 
                                || (new_soubor_pri != ((string)(_soubor_pri))))) {
                        this[this.tableSeznamPrilohPisemnosti.soubor_priColumn] = new_soubor_pri;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 dop_konv_pdf {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.dop_konv_pdfColumn]);
                }
                set {
                    object _dop_konv_pdf = (this[this.tableSeznamPrilohPisemnosti.dop_konv_pdfColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_dop_konv_pdf != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.dop_konv_pdfColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_dop_konv_pdf = value.BaseValue;
                    if (((_dop_konv_pdf.GetType() != typeof(short)) 
                                || (new_dop_konv_pdf != ((short)(_dop_konv_pdf))))) {
                        this[this.tableSeznamPrilohPisemnosti.dop_konv_pdfColumn] = new_dop_konv_pdf;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25, 0)]
            public global::Telvovio.General.GString kov_typ_soub {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.kov_typ_soubColumn], (ushort)this.tableSeznamPrilohPisemnosti.kov_typ_soubColumn.MaxLength, true);
                }
                set {
                    object _kov_typ_soub = (this[this.tableSeznamPrilohPisemnosti.kov_typ_soubColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_kov_typ_soub != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.kov_typ_soubColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_kov_typ_soub = value.BaseValue;
                    if (((_kov_typ_soub.GetType() != typeof(string)) 
                                || (new_kov_typ_soub != ((string)(_kov_typ_soub))))) {
                        this[this.tableSeznamPrilohPisemnosti.kov_typ_soubColumn] = new_kov_typ_soub;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString soubor {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.souborColumn], (ushort)this.tableSeznamPrilohPisemnosti.souborColumn.MaxLength, true);
                }
                set {
                    object _soubor = (this[this.tableSeznamPrilohPisemnosti.souborColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_soubor != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.souborColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_soubor = value.BaseValue;
                    if (((_soubor.GetType() != typeof(string)) 
                                || (new_soubor != ((string)(_soubor))))) {
                        this[this.tableSeznamPrilohPisemnosti.souborColumn] = new_soubor;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt64 velikost {
                get {
                    return global::Telvovio.General.GInt64.Parse(this[this.tableSeznamPrilohPisemnosti.velikostColumn]);
                }
                set {
                    object _velikost = (this[this.tableSeznamPrilohPisemnosti.velikostColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_velikost != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.velikostColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    long new_velikost = value.BaseValue;
                    if (((_velikost.GetType() != typeof(long)) 
                                || (new_velikost != ((long)(_velikost))))) {
                        this[this.tableSeznamPrilohPisemnosti.velikostColumn] = new_velikost;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita_wflsepx {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.aktivita_wflsepxColumn]);
                }
                set {
                    object _aktivita_wflsepx = (this[this.tableSeznamPrilohPisemnosti.aktivita_wflsepxColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_aktivita_wflsepx != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.aktivita_wflsepxColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_aktivita_wflsepx = value.BaseValue;
                    if (((_aktivita_wflsepx.GetType() != typeof(short)) 
                                || (new_aktivita_wflsepx != ((short)(_aktivita_wflsepx))))) {
                        this[this.tableSeznamPrilohPisemnosti.aktivita_wflsepxColumn] = new_aktivita_wflsepx;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita_wflsixb {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.aktivita_wflsixbColumn]);
                }
                set {
                    object _aktivita_wflsixb = (this[this.tableSeznamPrilohPisemnosti.aktivita_wflsixbColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_aktivita_wflsixb != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.aktivita_wflsixbColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_aktivita_wflsixb = value.BaseValue;
                    if (((_aktivita_wflsixb.GetType() != typeof(short)) 
                                || (new_aktivita_wflsixb != ((short)(_aktivita_wflsixb))))) {
                        this[this.tableSeznamPrilohPisemnosti.aktivita_wflsixbColumn] = new_aktivita_wflsixb;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_arch_ver {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.priz_arch_verColumn]);
                }
                set {
                    object _priz_arch_ver = (this[this.tableSeznamPrilohPisemnosti.priz_arch_verColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_priz_arch_ver != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.priz_arch_verColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_priz_arch_ver = value.BaseValue;
                    if (((_priz_arch_ver.GetType() != typeof(short)) 
                                || (new_priz_arch_ver != ((short)(_priz_arch_ver))))) {
                        this[this.tableSeznamPrilohPisemnosti.priz_arch_verColumn] = new_priz_arch_ver;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_plat_ver {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.priz_plat_verColumn]);
                }
                set {
                    object _priz_plat_ver = (this[this.tableSeznamPrilohPisemnosti.priz_plat_verColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_priz_plat_ver != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.priz_plat_verColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_priz_plat_ver = value.BaseValue;
                    if (((_priz_plat_ver.GetType() != typeof(short)) 
                                || (new_priz_plat_ver != ((short)(_priz_plat_ver))))) {
                        this[this.tableSeznamPrilohPisemnosti.priz_plat_verColumn] = new_priz_plat_ver;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_check {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.priz_checkColumn]);
                }
                set {
                    object _priz_check = (this[this.tableSeznamPrilohPisemnosti.priz_checkColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_priz_check != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.priz_checkColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_priz_check = value.BaseValue;
                    if (((_priz_check.GetType() != typeof(short)) 
                                || (new_priz_check != ((short)(_priz_check))))) {
                        this[this.tableSeznamPrilohPisemnosti.priz_checkColumn] = new_priz_check;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_fun_check {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.ixs_fun_checkColumn], (ushort)this.tableSeznamPrilohPisemnosti.ixs_fun_checkColumn.MaxLength, true);
                }
                set {
                    object _ixs_fun_check = (this[this.tableSeznamPrilohPisemnosti.ixs_fun_checkColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ixs_fun_check != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ixs_fun_checkColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_ixs_fun_check = value.BaseValue;
                    if (((_ixs_fun_check.GetType() != typeof(string)) 
                                || (new_ixs_fun_check != ((string)(_ixs_fun_check))))) {
                        this[this.tableSeznamPrilohPisemnosti.ixs_fun_checkColumn] = new_ixs_fun_check;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 je_zver {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.je_zverColumn]);
                }
                set {
                    object _je_zver = (this[this.tableSeznamPrilohPisemnosti.je_zverColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_je_zver != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.je_zverColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_je_zver = value.BaseValue;
                    if (((_je_zver.GetType() != typeof(short)) 
                                || (new_je_zver != ((short)(_je_zver))))) {
                        this[this.tableSeznamPrilohPisemnosti.je_zverColumn] = new_je_zver;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 je_zver_pos_ver {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.je_zver_pos_verColumn]);
                }
                set {
                    object _je_zver_pos_ver = (this[this.tableSeznamPrilohPisemnosti.je_zver_pos_verColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_je_zver_pos_ver != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.je_zver_pos_verColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_je_zver_pos_ver = value.BaseValue;
                    if (((_je_zver_pos_ver.GetType() != typeof(short)) 
                                || (new_je_zver_pos_ver != ((short)(_je_zver_pos_ver))))) {
                        this[this.tableSeznamPrilohPisemnosti.je_zver_pos_verColumn] = new_je_zver_pos_ver;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime posl_dat_zver {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPrilohPisemnosti.posl_dat_zverColumn]);
                }
                set {
                    object _posl_dat_zver = (this[this.tableSeznamPrilohPisemnosti.posl_dat_zverColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_posl_dat_zver != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.posl_dat_zverColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime new_posl_dat_zver = value.BaseValue;
                    if (((_posl_dat_zver.GetType() != typeof(System.DateTime)) 
                                || (new_posl_dat_zver != ((global::System.DateTime)(_posl_dat_zver))))) {
                        this[this.tableSeznamPrilohPisemnosti.posl_dat_zverColumn] = new_posl_dat_zver;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_ulo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.ixs_uloColumn], (ushort)this.tableSeznamPrilohPisemnosti.ixs_uloColumn.MaxLength, true);
                }
                set {
                    object _ixs_ulo = (this[this.tableSeznamPrilohPisemnosti.ixs_uloColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ixs_ulo != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ixs_uloColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_ixs_ulo = value.BaseValue;
                    if (((_ixs_ulo.GetType() != typeof(string)) 
                                || (new_ixs_ulo != ((string)(_ixs_ulo))))) {
                        this[this.tableSeznamPrilohPisemnosti.ixs_uloColumn] = new_ixs_ulo;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixb_orig {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.ixb_origColumn], (ushort)this.tableSeznamPrilohPisemnosti.ixb_origColumn.MaxLength, true);
                }
                set {
                    object _ixb_orig = (this[this.tableSeznamPrilohPisemnosti.ixb_origColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ixb_orig != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ixb_origColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_ixb_orig = value.BaseValue;
                    if (((_ixb_orig.GetType() != typeof(string)) 
                                || (new_ixb_orig != ((string)(_ixb_orig))))) {
                        this[this.tableSeznamPrilohPisemnosti.ixb_origColumn] = new_ixb_orig;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 pronom_id {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.pronom_idColumn]);
                }
                set {
                    object _pronom_id = (this[this.tableSeznamPrilohPisemnosti.pronom_idColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_pronom_id != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.pronom_idColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_pronom_id = value.BaseValue;
                    if (((_pronom_id.GetType() != typeof(short)) 
                                || (new_pronom_id != ((short)(_pronom_id))))) {
                        this[this.tableSeznamPrilohPisemnosti.pronom_idColumn] = new_pronom_id;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 je_ixs_ulo_pre {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrilohPisemnosti.je_ixs_ulo_preColumn]);
                }
                set {
                    object _je_ixs_ulo_pre = (this[this.tableSeznamPrilohPisemnosti.je_ixs_ulo_preColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_je_ixs_ulo_pre != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.je_ixs_ulo_preColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int new_je_ixs_ulo_pre = value.BaseValue;
                    if (((_je_ixs_ulo_pre.GetType() != typeof(int)) 
                                || (new_je_ixs_ulo_pre != ((int)(_je_ixs_ulo_pre))))) {
                        this[this.tableSeznamPrilohPisemnosti.je_ixs_ulo_preColumn] = new_je_ixs_ulo_pre;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_ulo_pre {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.ixs_ulo_preColumn], (ushort)this.tableSeznamPrilohPisemnosti.ixs_ulo_preColumn.MaxLength, true);
                }
                set {
                    object _ixs_ulo_pre = (this[this.tableSeznamPrilohPisemnosti.ixs_ulo_preColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ixs_ulo_pre != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ixs_ulo_preColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_ixs_ulo_pre = value.BaseValue;
                    if (((_ixs_ulo_pre.GetType() != typeof(string)) 
                                || (new_ixs_ulo_pre != ((string)(_ixs_ulo_pre))))) {
                        this[this.tableSeznamPrilohPisemnosti.ixs_ulo_preColumn] = new_ixs_ulo_pre;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString soubor_pre {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.soubor_preColumn], (ushort)this.tableSeznamPrilohPisemnosti.soubor_preColumn.MaxLength, true);
                }
                set {
                    object _soubor_pre = (this[this.tableSeznamPrilohPisemnosti.soubor_preColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_soubor_pre != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.soubor_preColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_soubor_pre = value.BaseValue;
                    if (((_soubor_pre.GetType() != typeof(string)) 
                                || (new_soubor_pre != ((string)(_soubor_pre))))) {
                        this[this.tableSeznamPrilohPisemnosti.soubor_preColumn] = new_soubor_pre;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString soubor_pri_pre {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.soubor_pri_preColumn], (ushort)this.tableSeznamPrilohPisemnosti.soubor_pri_preColumn.MaxLength, true);
                }
                set {
                    object _soubor_pri_pre = (this[this.tableSeznamPrilohPisemnosti.soubor_pri_preColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_soubor_pri_pre != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.soubor_pri_preColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_soubor_pri_pre = value.BaseValue;
                    if (((_soubor_pri_pre.GetType() != typeof(string)) 
                                || (new_soubor_pri_pre != ((string)(_soubor_pri_pre))))) {
                        this[this.tableSeznamPrilohPisemnosti.soubor_pri_preColumn] = new_soubor_pri_pre;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt64 velikost_pre {
                get {
                    return global::Telvovio.General.GInt64.Parse(this[this.tableSeznamPrilohPisemnosti.velikost_preColumn]);
                }
                set {
                    object _velikost_pre = (this[this.tableSeznamPrilohPisemnosti.velikost_preColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_velikost_pre != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.velikost_preColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    long new_velikost_pre = value.BaseValue;
                    if (((_velikost_pre.GetType() != typeof(long)) 
                                || (new_velikost_pre != ((long)(_velikost_pre))))) {
                        this[this.tableSeznamPrilohPisemnosti.velikost_preColumn] = new_velikost_pre;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_ro {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.priz_roColumn]);
                }
                set {
                    object _priz_ro = (this[this.tableSeznamPrilohPisemnosti.priz_roColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_priz_ro != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.priz_roColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_priz_ro = value.BaseValue;
                    if (((_priz_ro.GetType() != typeof(short)) 
                                || (new_priz_ro != ((short)(_priz_ro))))) {
                        this[this.tableSeznamPrilohPisemnosti.priz_roColumn] = new_priz_ro;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 je_in_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.je_in_sgnColumn]);
                }
                set {
                    object _je_in_sgn = (this[this.tableSeznamPrilohPisemnosti.je_in_sgnColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_je_in_sgn != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.je_in_sgnColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_je_in_sgn = value.BaseValue;
                    if (((_je_in_sgn.GetType() != typeof(short)) 
                                || (new_je_in_sgn != ((short)(_je_in_sgn))))) {
                        this[this.tableSeznamPrilohPisemnosti.je_in_sgnColumn] = new_je_in_sgn;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 je_in_cr {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.je_in_crColumn]);
                }
                set {
                    object _je_in_cr = (this[this.tableSeznamPrilohPisemnosti.je_in_crColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_je_in_cr != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.je_in_crColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_je_in_cr = value.BaseValue;
                    if (((_je_in_cr.GetType() != typeof(short)) 
                                || (new_je_in_cr != ((short)(_je_in_cr))))) {
                        this[this.tableSeznamPrilohPisemnosti.je_in_crColumn] = new_je_in_cr;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 epk_cnt {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.epk_cntColumn]);
                }
                set {
                    object _epk_cnt = (this[this.tableSeznamPrilohPisemnosti.epk_cntColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_epk_cnt != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.epk_cntColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_epk_cnt = value.BaseValue;
                    if (((_epk_cnt.GetType() != typeof(short)) 
                                || (new_epk_cnt != ((short)(_epk_cnt))))) {
                        this[this.tableSeznamPrilohPisemnosti.epk_cntColumn] = new_epk_cnt;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 m_vyber {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.m_vyberColumn]);
                }
                set {
                    object _m_vyber = (this[this.tableSeznamPrilohPisemnosti.m_vyberColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_m_vyber != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.m_vyberColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_m_vyber = value.BaseValue;
                    if (((_m_vyber.GetType() != typeof(short)) 
                                || (new_m_vyber != ((short)(_m_vyber))))) {
                        this[this.tableSeznamPrilohPisemnosti.m_vyberColumn] = new_m_vyber;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString m_err {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.m_errColumn], (ushort)this.tableSeznamPrilohPisemnosti.m_errColumn.MaxLength, true);
                }
                set {
                    object _m_err = (this[this.tableSeznamPrilohPisemnosti.m_errColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_m_err != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.m_errColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_m_err = value.BaseValue;
                    if (((_m_err.GetType() != typeof(string)) 
                                || (new_m_err != ((string)(_m_err))))) {
                        this[this.tableSeznamPrilohPisemnosti.m_errColumn] = new_m_err;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 stav_epx_zve {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrilohPisemnosti.stav_epx_zveColumn]);
                }
                set {
                    object _stav_epx_zve = (this[this.tableSeznamPrilohPisemnosti.stav_epx_zveColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_stav_epx_zve != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.stav_epx_zveColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int new_stav_epx_zve = value.BaseValue;
                    if (((_stav_epx_zve.GetType() != typeof(int)) 
                                || (new_stav_epx_zve != ((int)(_stav_epx_zve))))) {
                        this[this.tableSeznamPrilohPisemnosti.stav_epx_zveColumn] = new_stav_epx_zve;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_ann {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.stav_annColumn]);
                }
                set {
                    object _stav_ann = (this[this.tableSeznamPrilohPisemnosti.stav_annColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_stav_ann != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.stav_annColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_stav_ann = value.BaseValue;
                    if (((_stav_ann.GetType() != typeof(short)) 
                                || (new_stav_ann != ((short)(_stav_ann))))) {
                        this[this.tableSeznamPrilohPisemnosti.stav_annColumn] = new_stav_ann;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_mpd {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPrilohPisemnosti.dat_mpdColumn]);
                }
                set {
                    object _dat_mpd = (this[this.tableSeznamPrilohPisemnosti.dat_mpdColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_dat_mpd != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.dat_mpdColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime new_dat_mpd = value.BaseValue;
                    if (((_dat_mpd.GetType() != typeof(System.DateTime)) 
                                || (new_dat_mpd != ((global::System.DateTime)(_dat_mpd))))) {
                        this[this.tableSeznamPrilohPisemnosti.dat_mpdColumn] = new_dat_mpd;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 poc_zadosti_rak {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrilohPisemnosti.poc_zadosti_rakColumn]);
                }
                set {
                    object _poc_zadosti_rak = (this[this.tableSeznamPrilohPisemnosti.poc_zadosti_rakColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_poc_zadosti_rak != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.poc_zadosti_rakColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int new_poc_zadosti_rak = value.BaseValue;
                    if (((_poc_zadosti_rak.GetType() != typeof(int)) 
                                || (new_poc_zadosti_rak != ((int)(_poc_zadosti_rak))))) {
                        this[this.tableSeznamPrilohPisemnosti.poc_zadosti_rakColumn] = new_poc_zadosti_rak;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_epk {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.priz_epkColumn]);
                }
                set {
                    object _priz_epk = (this[this.tableSeznamPrilohPisemnosti.priz_epkColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_priz_epk != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.priz_epkColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_priz_epk = value.BaseValue;
                    if (((_priz_epk.GetType() != typeof(short)) 
                                || (new_priz_epk != ((short)(_priz_epk))))) {
                        this[this.tableSeznamPrilohPisemnosti.priz_epkColumn] = new_priz_epk;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 ktg_typ_pri_rsx {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrilohPisemnosti.ktg_typ_pri_rsxColumn]);
                }
                set {
                    object _ktg_typ_pri_rsx = (this[this.tableSeznamPrilohPisemnosti.ktg_typ_pri_rsxColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ktg_typ_pri_rsx != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ktg_typ_pri_rsxColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int new_ktg_typ_pri_rsx = value.BaseValue;
                    if (((_ktg_typ_pri_rsx.GetType() != typeof(int)) 
                                || (new_ktg_typ_pri_rsx != ((int)(_ktg_typ_pri_rsx))))) {
                        this[this.tableSeznamPrilohPisemnosti.ktg_typ_pri_rsxColumn] = new_ktg_typ_pri_rsx;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString visual_sign {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.visual_signColumn], (ushort)this.tableSeznamPrilohPisemnosti.visual_signColumn.MaxLength, true);
                }
                set {
                    object _visual_sign = (this[this.tableSeznamPrilohPisemnosti.visual_signColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_visual_sign != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.visual_signColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_visual_sign = value.BaseValue;
                    if (((_visual_sign.GetType() != typeof(string)) 
                                || (new_visual_sign != ((string)(_visual_sign))))) {
                        this[this.tableSeznamPrilohPisemnosti.visual_signColumn] = new_visual_sign;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_dpo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.ixs_dpoColumn], (ushort)this.tableSeznamPrilohPisemnosti.ixs_dpoColumn.MaxLength, true);
                }
                set {
                    object _ixs_dpo = (this[this.tableSeznamPrilohPisemnosti.ixs_dpoColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ixs_dpo != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ixs_dpoColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_ixs_dpo = value.BaseValue;
                    if (((_ixs_dpo.GetType() != typeof(string)) 
                                || (new_ixs_dpo != ((string)(_ixs_dpo))))) {
                        this[this.tableSeznamPrilohPisemnosti.ixs_dpoColumn] = new_ixs_dpo;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString ktg_duv_podp_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.ktg_duv_podp_txtColumn], (ushort)this.tableSeznamPrilohPisemnosti.ktg_duv_podp_txtColumn.MaxLength, true);
                }
                set {
                    object _ktg_duv_podp_txt = (this[this.tableSeznamPrilohPisemnosti.ktg_duv_podp_txtColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ktg_duv_podp_txt != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ktg_duv_podp_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_ktg_duv_podp_txt = value.BaseValue;
                    if (((_ktg_duv_podp_txt.GetType() != typeof(string)) 
                                || (new_ktg_duv_podp_txt != ((string)(_ktg_duv_podp_txt))))) {
                        this[this.tableSeznamPrilohPisemnosti.ktg_duv_podp_txtColumn] = new_ktg_duv_podp_txt;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_arch_form {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.priz_arch_formColumn]);
                }
                set {
                    object _priz_arch_form = (this[this.tableSeznamPrilohPisemnosti.priz_arch_formColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_priz_arch_form != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.priz_arch_formColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_priz_arch_form = value.BaseValue;
                    if (((_priz_arch_form.GetType() != typeof(short)) 
                                || (new_priz_arch_form != ((short)(_priz_arch_form))))) {
                        this[this.tableSeznamPrilohPisemnosti.priz_arch_formColumn] = new_priz_arch_form;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 ser_cislo_ixb {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrilohPisemnosti.ser_cislo_ixbColumn]);
                }
                set {
                    object _ser_cislo_ixb = (this[this.tableSeznamPrilohPisemnosti.ser_cislo_ixbColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ser_cislo_ixb != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ser_cislo_ixbColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int new_ser_cislo_ixb = value.BaseValue;
                    if (((_ser_cislo_ixb.GetType() != typeof(int)) 
                                || (new_ser_cislo_ixb != ((int)(_ser_cislo_ixb))))) {
                        this[this.tableSeznamPrilohPisemnosti.ser_cislo_ixbColumn] = new_ser_cislo_ixb;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 count_ixb {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPrilohPisemnosti.count_ixbColumn]);
                }
                set {
                    object _count_ixb = (this[this.tableSeznamPrilohPisemnosti.count_ixbColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_count_ixb != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.count_ixbColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int new_count_ixb = value.BaseValue;
                    if (((_count_ixb.GetType() != typeof(int)) 
                                || (new_count_ixb != ((int)(_count_ixb))))) {
                        this[this.tableSeznamPrilohPisemnosti.count_ixbColumn] = new_count_ixb;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_prilohy {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.typ_prilohyColumn]);
                }
                set {
                    object _typ_prilohy = (this[this.tableSeznamPrilohPisemnosti.typ_prilohyColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_typ_prilohy != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.typ_prilohyColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_typ_prilohy = value.BaseValue;
                    if (((_typ_prilohy.GetType() != typeof(short)) 
                                || (new_typ_prilohy != ((short)(_typ_prilohy))))) {
                        this[this.tableSeznamPrilohPisemnosti.typ_prilohyColumn] = new_typ_prilohy;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString typ_prilohy_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.typ_prilohy_txtColumn], (ushort)this.tableSeznamPrilohPisemnosti.typ_prilohy_txtColumn.MaxLength, true);
                }
                set {
                    object _typ_prilohy_txt = (this[this.tableSeznamPrilohPisemnosti.typ_prilohy_txtColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_typ_prilohy_txt != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.typ_prilohy_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_typ_prilohy_txt = value.BaseValue;
                    if (((_typ_prilohy_txt.GetType() != typeof(string)) 
                                || (new_typ_prilohy_txt != ((string)(_typ_prilohy_txt))))) {
                        this[this.tableSeznamPrilohPisemnosti.typ_prilohy_txtColumn] = new_typ_prilohy_txt;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_car {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.ixs_carColumn], (ushort)this.tableSeznamPrilohPisemnosti.ixs_carColumn.MaxLength, true);
                }
                set {
                    object _ixs_car = (this[this.tableSeznamPrilohPisemnosti.ixs_carColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_ixs_car != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.ixs_carColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_ixs_car = value.BaseValue;
                    if (((_ixs_car.GetType() != typeof(string)) 
                                || (new_ixs_car != ((string)(_ixs_car))))) {
                        this[this.tableSeznamPrilohPisemnosti.ixs_carColumn] = new_ixs_car;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 forma_prilohy {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.forma_prilohyColumn]);
                }
                set {
                    object _forma_prilohy = (this[this.tableSeznamPrilohPisemnosti.forma_prilohyColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_forma_prilohy != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.forma_prilohyColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_forma_prilohy = value.BaseValue;
                    if (((_forma_prilohy.GetType() != typeof(short)) 
                                || (new_forma_prilohy != ((short)(_forma_prilohy))))) {
                        this[this.tableSeznamPrilohPisemnosti.forma_prilohyColumn] = new_forma_prilohy;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString forma_prilohy_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.forma_prilohy_txtColumn], (ushort)this.tableSeznamPrilohPisemnosti.forma_prilohy_txtColumn.MaxLength, true);
                }
                set {
                    object _forma_prilohy_txt = (this[this.tableSeznamPrilohPisemnosti.forma_prilohy_txtColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_forma_prilohy_txt != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.forma_prilohy_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_forma_prilohy_txt = value.BaseValue;
                    if (((_forma_prilohy_txt.GetType() != typeof(string)) 
                                || (new_forma_prilohy_txt != ((string)(_forma_prilohy_txt))))) {
                        this[this.tableSeznamPrilohPisemnosti.forma_prilohy_txtColumn] = new_forma_prilohy_txt;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 st_utaj_id {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.st_utaj_idColumn]);
                }
                set {
                    object _st_utaj_id = (this[this.tableSeznamPrilohPisemnosti.st_utaj_idColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_st_utaj_id != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.st_utaj_idColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_st_utaj_id = value.BaseValue;
                    if (((_st_utaj_id.GetType() != typeof(short)) 
                                || (new_st_utaj_id != ((short)(_st_utaj_id))))) {
                        this[this.tableSeznamPrilohPisemnosti.st_utaj_idColumn] = new_st_utaj_id;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString st_utaj_id_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.st_utaj_id_txtColumn], (ushort)this.tableSeznamPrilohPisemnosti.st_utaj_id_txtColumn.MaxLength, true);
                }
                set {
                    object _st_utaj_id_txt = (this[this.tableSeznamPrilohPisemnosti.st_utaj_id_txtColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_st_utaj_id_txt != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.st_utaj_id_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_st_utaj_id_txt = value.BaseValue;
                    if (((_st_utaj_id_txt.GetType() != typeof(string)) 
                                || (new_st_utaj_id_txt != ((string)(_st_utaj_id_txt))))) {
                        this[this.tableSeznamPrilohPisemnosti.st_utaj_id_txtColumn] = new_st_utaj_id_txt;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString st_utaj_id_duvod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPrilohPisemnosti.st_utaj_id_duvodColumn], (ushort)this.tableSeznamPrilohPisemnosti.st_utaj_id_duvodColumn.MaxLength, true);
                }
                set {
                    object _st_utaj_id_duvod = (this[this.tableSeznamPrilohPisemnosti.st_utaj_id_duvodColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_st_utaj_id_duvod != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.st_utaj_id_duvodColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string new_st_utaj_id_duvod = value.BaseValue;
                    if (((_st_utaj_id_duvod.GetType() != typeof(string)) 
                                || (new_st_utaj_id_duvod != ((string)(_st_utaj_id_duvod))))) {
                        this[this.tableSeznamPrilohPisemnosti.st_utaj_id_duvodColumn] = new_st_utaj_id_duvod;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_schval {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.s_schvalColumn]);
                }
                set {
                    object _s_schval = (this[this.tableSeznamPrilohPisemnosti.s_schvalColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_s_schval != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.s_schvalColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_s_schval = value.BaseValue;
                    if (((_s_schval.GetType() != typeof(short)) 
                                || (new_s_schval != ((short)(_s_schval))))) {
                        this[this.tableSeznamPrilohPisemnosti.s_schvalColumn] = new_s_schval;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 container_count {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPrilohPisemnosti.container_countColumn]);
                }
                set {
                    object _container_count = (this[this.tableSeznamPrilohPisemnosti.container_countColumn]);
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((_container_count != System.DBNull.Value)) {
                            this[this.tableSeznamPrilohPisemnosti.container_countColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short new_container_count = value.BaseValue;
                    if (((_container_count.GetType() != typeof(short)) 
                                || (new_container_count != ((short)(_container_count))))) {
                        this[this.tableSeznamPrilohPisemnosti.container_countColumn] = new_container_count;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamPrilohPisemnostiRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamPrilohPisemnostiRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrilohPisemnostiRowChangeEvent(SeznamPrilohPisemnostiRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPrilohPisemnostiRow Row {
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

        public enum ColSeznamPrilohPisemnosti {
            ixp = 0,
            por_cislo = 1,
            por_cislo_uziv = 2,
            obsah_text = 3,
            poznamka = 4,
            dat_zmena = 5,
            zmenu_prov = 6,
            s_ele = 7,
            ixb = 8,
            aktivita = 9,
            nazev_rf = 10,
            pocet = 11,
            s_sgn = 12,
            typ_elp = 13,
            priz_elp = 14,
            ktg_typ_pri = 15,
            ktg_typ_pri_txt = 16,
            soubor_pri = 17,
            dop_konv_pdf = 18,
            kov_typ_soub = 19,
            soubor = 20,
            velikost = 21,
            aktivita_wflsepx = 22,
            aktivita_wflsixb = 23,
            priz_arch_ver = 24,
            priz_plat_ver = 25,
            priz_check = 26,
            ixs_fun_check = 27,
            je_zver = 28,
            je_zver_pos_ver = 29,
            posl_dat_zver = 30,
            ixs_ulo = 31,
            ixb_orig = 32,
            pronom_id = 33,
            je_ixs_ulo_pre = 34,
            ixs_ulo_pre = 35,
            soubor_pre = 36,
            soubor_pri_pre = 37,
            velikost_pre = 38,
            priz_ro = 39,
            je_in_sgn = 40,
            je_in_cr = 41,
            epk_cnt = 42,
            m_vyber = 43,
            m_err = 44,
            stav_epx_zve = 45,
            stav_ann = 46,
            dat_mpd = 47,
            poc_zadosti_rak = 48,
            priz_epk = 49,
            ktg_typ_pri_rsx = 50,
            visual_sign = 51,
            ixs_dpo = 52,
            ktg_duv_podp_txt = 53,
            priz_arch_form = 54,
            ser_cislo_ixb = 55,
            count_ixb = 56,
            typ_prilohy = 57,
            typ_prilohy_txt = 58,
            ixs_car = 59,
            forma_prilohy = 60,
            forma_prilohy_txt = 61,
            st_utaj_id = 62,
            st_utaj_id_txt = 63,
            st_utaj_id_duvod = 64,
            s_schval = 65,
            container_count = 66,
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public delegate void SeznamPrilohPisemnostiRowChangeEventHandler(object sender, SeznamPrilohPisemnostiRowChangeEvent e);
    }
}


#pragma warning restore 1591
