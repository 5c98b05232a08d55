namespace Telvovio.Wfl.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("SeznamVypravenychZasilekDataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamVypravenychZasilekDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        private SeznamVypravenychZasilekDataSet.SeznamVypravenychZasilekDataTable tableSeznamVypravenychZasilek;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamVypravenychZasilekDataTable SeznamVypravenychZasilek {
            get {
                return this.tableSeznamVypravenychZasilek;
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
		public SeznamVypravenychZasilekDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamVypravenychZasilekDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
            }
            else
            {
				string schemaGittedAsString10 = ((string)(info.GetValue("XmlSchema", typeof(string))));
				if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
	                global::System.Data.DataSet ds = new global::System.Data.DataSet();
	                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(schemaGittedAsString10)));
	                if ((ds.Tables["SeznamVypravenychZasilek"] != null)) {
	                    this.Tables.Add(new SeznamVypravenychZasilekDataTable(ds.Tables["SeznamVypravenychZasilek"]));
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
	                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(schemaGittedAsString10)));
				}
				this.GetSerializationData(info, context);
				global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
			}
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamVypravenychZasilekDataSet cln = ((SeznamVypravenychZasilekDataSet)(base.Clone()));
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
                if ((ds.Tables["SeznamVypravenychZasilek"] != null)) {
                    this.Tables.Add(new SeznamVypravenychZasilekDataTable(ds.Tables["SeznamVypravenychZasilek"]));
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
            this.tableSeznamVypravenychZasilek = ((SeznamVypravenychZasilekDataTable)(base.Tables["SeznamVypravenychZasilek"]));
            if ((initTable == true)) {
                if ((this.tableSeznamVypravenychZasilek != null)) {
                    this.tableSeznamVypravenychZasilek.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamVypravenychZasilekDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamVypravenychZasilek/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamVypravenychZasilek = new SeznamVypravenychZasilekDataTable();
            this.Tables.Add(this.tableSeznamVypravenychZasilek);
            this.m_ixsxme = "Wfl.SeznamVypravenychZasilek";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamVypravenychZasilek() {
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
            SeznamVypravenychZasilekDataSet ds = new SeznamVypravenychZasilekDataSet();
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
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamVypravenychZasilekDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamVypravenychZasilekRow> {
            
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columnlic;
            private global::System.Data.DataColumn columnpor_cislo;
            private global::System.Data.DataColumn columnsxs;
            private global::System.Data.DataColumn columnvyp_cislo;
            private global::System.Data.DataColumn columnpod_cislo;
            private global::System.Data.DataColumn columnpoplatek;
            private global::System.Data.DataColumn columnvaha;
            private global::System.Data.DataColumn columnzpusob_dor;
            private global::System.Data.DataColumn columnzpusob_dor_txt;
            private global::System.Data.DataColumn columndruh_zas;
            private global::System.Data.DataColumn columndruh_zas_txt;
            private global::System.Data.DataColumn columndruh_zas_zach;
            private global::System.Data.DataColumn columndruh_zas_zach_txt;
            private global::System.Data.DataColumn columntrid_vyp;
            private global::System.Data.DataColumn columnid_dorucenky;
            private global::System.Data.DataColumn columnixs_esu;
            private global::System.Data.DataColumn columnlic_zast;
            private global::System.Data.DataColumn columnpor_zast;
            private global::System.Data.DataColumn columnesu_txt;
            private global::System.Data.DataColumn columnzast_txt;
            private global::System.Data.DataColumn columnstat_esu;
            private global::System.Data.DataColumn columnstat;
            private global::System.Data.DataColumn columnpsc;
            private global::System.Data.DataColumn columnstart_ixs_su;
            private global::System.Data.DataColumn columnstart_ixs_fun;
            private global::System.Data.DataColumn columnnazev_akt_start;
            private global::System.Data.DataColumn columnnazev_akt_start_su;
            private global::System.Data.DataColumn columnsxs_obal;
            private global::System.Data.DataColumn columnpriz_obal;
            private global::System.Data.DataColumn columnst0;
            private global::System.Data.DataColumn columnst1;
            private global::System.Data.DataColumn columnst2;
            private global::System.Data.DataColumn columnst3;
            private global::System.Data.DataColumn columnst4;
            private global::System.Data.DataColumn columnst5;
            private global::System.Data.DataColumn columnst6;
            private global::System.Data.DataColumn columnst7;
            private global::System.Data.DataColumn columnk_v;
            private global::System.Data.DataColumn columndor_sluzba;
            private global::System.Data.DataColumn columncj;
            private global::System.Data.DataColumn columndat_pod;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnm_vyber;
            private global::System.Data.DataColumn columnpri_print;
            private global::System.Data.DataColumn columnlog_por_cislo;
            private global::System.Data.DataColumn columnpriz_konec;
            private global::System.Data.DataColumn columnstranka;
            private global::System.Data.DataColumn columns_dor;
            private global::System.Data.DataColumn columndoctype_bitmap;
            private global::System.Data.DataColumn columnkomb_sluzeb;
            private global::System.Data.DataColumn columnkomb_sluzeb_txt;
            private global::System.Data.DataColumn columnpriz_doruc;
            private global::System.Data.DataColumn columnpriz_doruc_txt;
            private global::System.Data.DataColumn columnsoubor_obr_m;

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
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sxsColumn {
                get {
                    return this.columnsxs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vyp_cisloColumn {
                get {
                    return this.columnvyp_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pod_cisloColumn {
                get {
                    return this.columnpod_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poplatekColumn {
                get {
                    return this.columnpoplatek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahaColumn {
                get {
                    return this.columnvaha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dor_txtColumn {
                get {
                    return this.columnzpusob_dor_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zasColumn {
                get {
                    return this.columndruh_zas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zas_txtColumn {
                get {
                    return this.columndruh_zas_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zas_zachColumn {
                get {
                    return this.columndruh_zas_zach;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zas_zach_txtColumn {
                get {
                    return this.columndruh_zas_zach_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn trid_vypColumn {
                get {
                    return this.columntrid_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_dorucenkyColumn {
                get {
                    return this.columnid_dorucenky;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lic_zastColumn {
                get {
                    return this.columnlic_zast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_zastColumn {
                get {
                    return this.columnpor_zast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zast_txtColumn {
                get {
                    return this.columnzast_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_esuColumn {
                get {
                    return this.columnstat_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statColumn {
                get {
                    return this.columnstat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn start_ixs_suColumn {
                get {
                    return this.columnstart_ixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn start_ixs_funColumn {
                get {
                    return this.columnstart_ixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_akt_startColumn {
                get {
                    return this.columnnazev_akt_start;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_akt_start_suColumn {
                get {
                    return this.columnnazev_akt_start_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sxs_obalColumn {
                get {
                    return this.columnsxs_obal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_obalColumn {
                get {
                    return this.columnpriz_obal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st0Column {
                get {
                    return this.columnst0;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st1Column {
                get {
                    return this.columnst1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st2Column {
                get {
                    return this.columnst2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st3Column {
                get {
                    return this.columnst3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st4Column {
                get {
                    return this.columnst4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st5Column {
                get {
                    return this.columnst5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st6Column {
                get {
                    return this.columnst6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st7Column {
                get {
                    return this.columnst7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_vColumn {
                get {
                    return this.columnk_v;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dor_sluzbaColumn {
                get {
                    return this.columndor_sluzba;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pri_printColumn {
                get {
                    return this.columnpri_print;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn log_por_cisloColumn {
                get {
                    return this.columnlog_por_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_konecColumn {
                get {
                    return this.columnpriz_konec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn strankaColumn {
                get {
                    return this.columnstranka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_dorColumn {
                get {
                    return this.columns_dor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn komb_sluzebColumn {
                get {
                    return this.columnkomb_sluzeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn komb_sluzeb_txtColumn {
                get {
                    return this.columnkomb_sluzeb_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_dorucColumn {
                get {
                    return this.columnpriz_doruc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_doruc_txtColumn {
                get {
                    return this.columnpriz_doruc_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn soubor_obr_mColumn {
                get {
                    return this.columnsoubor_obr_m;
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
            public SeznamVypravenychZasilekRow this[int index] {
                get {
                    return ((SeznamVypravenychZasilekRow)(this.Rows[index]));
                }
            }
            
			public event SeznamVypravenychZasilekRowChangeEventHandler SeznamVypravenychZasilekRowChanging;
            
			public event SeznamVypravenychZasilekRowChangeEventHandler SeznamVypravenychZasilekRowChanged;

			public event SeznamVypravenychZasilekRowChangeEventHandler SeznamVypravenychZasilekRowDeleting;
            
			public event SeznamVypravenychZasilekRowChangeEventHandler SeznamVypravenychZasilekRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekDataTable() {
                this.TableName = "SeznamVypravenychZasilek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamVypravenychZasilekDataTable(global::System.Data.DataTable table) {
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
            protected SeznamVypravenychZasilekDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamVypravenychZasilekRow(SeznamVypravenychZasilekRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamVypravenychZasilekDataTable cln = ((SeznamVypravenychZasilekDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamVypravenychZasilekDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnsxs = base.Columns["sxs"];
                this.columnvyp_cislo = base.Columns["vyp_cislo"];
                this.columnpod_cislo = base.Columns["pod_cislo"];
                this.columnpoplatek = base.Columns["poplatek"];
                this.columnvaha = base.Columns["vaha"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columndruh_zas = base.Columns["druh_zas"];
                this.columndruh_zas_txt = base.Columns["druh_zas_txt"];
                this.columndruh_zas_zach = base.Columns["druh_zas_zach"];
                this.columndruh_zas_zach_txt = base.Columns["druh_zas_zach_txt"];
                this.columntrid_vyp = base.Columns["trid_vyp"];
                this.columnid_dorucenky = base.Columns["id_dorucenky"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnlic_zast = base.Columns["lic_zast"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnzast_txt = base.Columns["zast_txt"];
                this.columnstat_esu = base.Columns["stat_esu"];
                this.columnstat = base.Columns["stat"];
                this.columnpsc = base.Columns["psc"];
                this.columnstart_ixs_su = base.Columns["start_ixs_su"];
                this.columnstart_ixs_fun = base.Columns["start_ixs_fun"];
                this.columnnazev_akt_start = base.Columns["nazev_akt_start"];
                this.columnnazev_akt_start_su = base.Columns["nazev_akt_start_su"];
                this.columnsxs_obal = base.Columns["sxs_obal"];
                this.columnpriz_obal = base.Columns["priz_obal"];
                this.columnst0 = base.Columns["st0"];
                this.columnst1 = base.Columns["st1"];
                this.columnst2 = base.Columns["st2"];
                this.columnst3 = base.Columns["st3"];
                this.columnst4 = base.Columns["st4"];
                this.columnst5 = base.Columns["st5"];
                this.columnst6 = base.Columns["st6"];
                this.columnst7 = base.Columns["st7"];
                this.columnk_v = base.Columns["k_v"];
                this.columndor_sluzba = base.Columns["dor_sluzba"];
                this.columncj = base.Columns["cj"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnpri_print = base.Columns["pri_print"];
                this.columnlog_por_cislo = base.Columns["log_por_cislo"];
                this.columnpriz_konec = base.Columns["priz_konec"];
                this.columnstranka = base.Columns["stranka"];
                this.columns_dor = base.Columns["s_dor"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnkomb_sluzeb = base.Columns["komb_sluzeb"];
                this.columnkomb_sluzeb_txt = base.Columns["komb_sluzeb_txt"];
                this.columnpriz_doruc = base.Columns["priz_doruc"];
                this.columnpriz_doruc_txt = base.Columns["priz_doruc_txt"];
                this.columnsoubor_obr_m = base.Columns["soubor_obr_m"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(System.Int32), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnsxs = new global::System.Data.DataColumn("sxs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs);
                this.columnvyp_cislo = new global::System.Data.DataColumn("vyp_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyp_cislo);
                this.columnpod_cislo = new global::System.Data.DataColumn("pod_cislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpod_cislo);
                this.columnpoplatek = new global::System.Data.DataColumn("poplatek", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoplatek);
                this.columnvaha = new global::System.Data.DataColumn("vaha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaha);
                this.columnzpusob_dor = new global::System.Data.DataColumn("zpusob_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columnzpusob_dor_txt = new global::System.Data.DataColumn("zpusob_dor_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                this.columndruh_zas = new global::System.Data.DataColumn("druh_zas", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas);
                this.columndruh_zas_txt = new global::System.Data.DataColumn("druh_zas_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_txt);
                this.columndruh_zas_zach = new global::System.Data.DataColumn("druh_zas_zach", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_zach);
                this.columndruh_zas_zach_txt = new global::System.Data.DataColumn("druh_zas_zach_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_zach_txt);
                this.columntrid_vyp = new global::System.Data.DataColumn("trid_vyp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrid_vyp);
                this.columnid_dorucenky = new global::System.Data.DataColumn("id_dorucenky", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_dorucenky);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnlic_zast = new global::System.Data.DataColumn("lic_zast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_zast);
                this.columnpor_zast = new global::System.Data.DataColumn("por_zast", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnzast_txt = new global::System.Data.DataColumn("zast_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzast_txt);
                this.columnstat_esu = new global::System.Data.DataColumn("stat_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_esu);
                this.columnstat = new global::System.Data.DataColumn("stat", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat);
                this.columnpsc = new global::System.Data.DataColumn("psc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columnstart_ixs_su = new global::System.Data.DataColumn("start_ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_ixs_su);
                this.columnstart_ixs_fun = new global::System.Data.DataColumn("start_ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_ixs_fun);
                this.columnnazev_akt_start = new global::System.Data.DataColumn("nazev_akt_start", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_akt_start);
                this.columnnazev_akt_start_su = new global::System.Data.DataColumn("nazev_akt_start_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_akt_start_su);
                this.columnsxs_obal = new global::System.Data.DataColumn("sxs_obal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs_obal);
                this.columnpriz_obal = new global::System.Data.DataColumn("priz_obal", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_obal);
                this.columnst0 = new global::System.Data.DataColumn("st0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst0);
                this.columnst1 = new global::System.Data.DataColumn("st1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst1);
                this.columnst2 = new global::System.Data.DataColumn("st2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst2);
                this.columnst3 = new global::System.Data.DataColumn("st3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst3);
                this.columnst4 = new global::System.Data.DataColumn("st4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst4);
                this.columnst5 = new global::System.Data.DataColumn("st5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst5);
                this.columnst6 = new global::System.Data.DataColumn("st6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst6);
                this.columnst7 = new global::System.Data.DataColumn("st7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst7);
                this.columnk_v = new global::System.Data.DataColumn("k_v", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columndor_sluzba = new global::System.Data.DataColumn("dor_sluzba", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndor_sluzba);
                this.columncj = new global::System.Data.DataColumn("cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnpri_print = new global::System.Data.DataColumn("pri_print", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpri_print);
                this.columnlog_por_cislo = new global::System.Data.DataColumn("log_por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlog_por_cislo);
                this.columnpriz_konec = new global::System.Data.DataColumn("priz_konec", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_konec);
                this.columnstranka = new global::System.Data.DataColumn("stranka", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstranka);
                this.columns_dor = new global::System.Data.DataColumn("s_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_dor);
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnkomb_sluzeb = new global::System.Data.DataColumn("komb_sluzeb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb);
                this.columnkomb_sluzeb_txt = new global::System.Data.DataColumn("komb_sluzeb_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb_txt);
                this.columnpriz_doruc = new global::System.Data.DataColumn("priz_doruc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_doruc);
                this.columnpriz_doruc_txt = new global::System.Data.DataColumn("priz_doruc_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_doruc_txt);
                this.columnsoubor_obr_m = new global::System.Data.DataColumn("soubor_obr_m", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_obr_m);
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnpor_cislo.AllowDBNull = false;
                this.columnsxs.MaxLength = 25;
                this.columnpod_cislo.MaxLength = 30;
                this.columnzpusob_dor_txt.MaxLength = 50;
                this.columndruh_zas_txt.MaxLength = 50;
                this.columndruh_zas_zach_txt.MaxLength = 50;
                this.columnid_dorucenky.MaxLength = 30;
                this.columnixs_esu.MaxLength = 12;
                this.columnlic_zast.MaxLength = 4;
                this.columnesu_txt.MaxLength = 254;
                this.columnzast_txt.MaxLength = 254;
                this.columnpsc.MaxLength = 12;
                this.columnstart_ixs_su.MaxLength = 12;
                this.columnstart_ixs_fun.MaxLength = 12;
                this.columnnazev_akt_start.MaxLength = 254;
                this.columnnazev_akt_start_su.MaxLength = 254;
                this.columnsxs_obal.MaxLength = 25;
                this.columnst0.MaxLength = 50;
                this.columnst1.MaxLength = 50;
                this.columnst2.MaxLength = 50;
                this.columnst3.MaxLength = 50;
                this.columnst4.MaxLength = 50;
                this.columnst5.MaxLength = 50;
                this.columnst6.MaxLength = 50;
                this.columnst7.MaxLength = 50;
                this.columndor_sluzba.MaxLength = 15;
                this.columncj.MaxLength = 50;
                this.columnpriz_konec.AllowDBNull = false;
                this.columnstranka.AllowDBNull = false;
                this.columnkomb_sluzeb.MaxLength = 100;
                this.columnkomb_sluzeb_txt.MaxLength = 254;
                this.columnpriz_doruc_txt.AllowDBNull = false;
                this.columnpriz_doruc_txt.MaxLength = 50;
                this.columnsoubor_obr_m.MaxLength = 254;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekRow NewSeznamVypravenychZasilekRow() {
                return ((SeznamVypravenychZasilekRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamVypravenychZasilekRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamVypravenychZasilekRowChanged != null)) {
                    this.SeznamVypravenychZasilekRowChanged(this, new SeznamVypravenychZasilekRowChangeEvent(((SeznamVypravenychZasilekRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamVypravenychZasilekRowChanging != null)) {
                    this.SeznamVypravenychZasilekRowChanging(this, new SeznamVypravenychZasilekRowChangeEvent(((SeznamVypravenychZasilekRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamVypravenychZasilekRowDeleted != null)) {
                    this.SeznamVypravenychZasilekRowDeleted(this, new SeznamVypravenychZasilekRowChangeEvent(((SeznamVypravenychZasilekRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamVypravenychZasilekRowDeleting != null)) {
                    this.SeznamVypravenychZasilekRowDeleting(this, new SeznamVypravenychZasilekRowChangeEvent(((SeznamVypravenychZasilekRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamVypravenychZasilekRow(SeznamVypravenychZasilekRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamVypravenychZasilekDataSet ds = new SeznamVypravenychZasilekDataSet();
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
                attribute2.FixedValue = "SeznamVypravenychZasilekDataTable";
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

            public new Telvovio.General.GDataRowCollection<SeznamVypravenychZasilekRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamVypravenychZasilekRow>(base.Rows);
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public SeznamVypravenychZasilekRow AddSeznamVypravenychZasilekRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString lic, global::Telvovio.General.GInt32 por_cislo, global::Telvovio.General.GString sxs, global::Telvovio.General.GInt32 vyp_cislo, global::Telvovio.General.GString pod_cislo, global::Telvovio.General.GDecimal poplatek, global::Telvovio.General.GDecimal vaha, global::Telvovio.General.GInt16 zpusob_dor, global::Telvovio.General.GString zpusob_dor_txt, global::Telvovio.General.GInt16 druh_zas, global::Telvovio.General.GString druh_zas_txt, global::Telvovio.General.GInt16 druh_zas_zach, global::Telvovio.General.GString druh_zas_zach_txt, global::Telvovio.General.GInt32 trid_vyp, global::Telvovio.General.GString id_dorucenky, global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GString lic_zast, global::Telvovio.General.GInt32 por_zast, global::Telvovio.General.GString esu_txt, global::Telvovio.General.GString zast_txt, global::Telvovio.General.GInt16 stat_esu, global::Telvovio.General.GInt16 stat, global::Telvovio.General.GString psc, global::Telvovio.General.GString start_ixs_su, global::Telvovio.General.GString start_ixs_fun, global::Telvovio.General.GString nazev_akt_start, global::Telvovio.General.GString nazev_akt_start_su, global::Telvovio.General.GString sxs_obal, global::Telvovio.General.GInt16 priz_obal, global::Telvovio.General.GString st0, global::Telvovio.General.GString st1, global::Telvovio.General.GString st2, global::Telvovio.General.GString st3, global::Telvovio.General.GString st4, global::Telvovio.General.GString st5, global::Telvovio.General.GString st6, global::Telvovio.General.GString st7, global::Telvovio.General.GInt16 k_v, global::Telvovio.General.GString dor_sluzba, global::Telvovio.General.GString cj, global::Telvovio.General.GDateTime dat_pod, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GInt16 m_vyber, global::Telvovio.General.GInt16 pri_print, global::Telvovio.General.GInt32 log_por_cislo, global::Telvovio.General.GInt16 priz_konec, global::Telvovio.General.GInt16 stranka, global::Telvovio.General.GInt16 s_dor, global::Telvovio.General.GInt32 doctype_bitmap, global::Telvovio.General.GString komb_sluzeb, global::Telvovio.General.GString komb_sluzeb_txt, global::Telvovio.General.GInt16 priz_doruc, global::Telvovio.General.GString priz_doruc_txt, global::Telvovio.General.GString soubor_obr_m) {
                SeznamVypravenychZasilekRow rowSeznamVypravenychZasilekRow = ((SeznamVypravenychZasilekRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixp != null) ? ixp.DbValue : null,
                        (lic != null) ? lic.DbValue : null,
                        (por_cislo != null) ? por_cislo.DbValue : null,
                        (sxs != null) ? sxs.DbValue : null,
                        (vyp_cislo != null) ? vyp_cislo.DbValue : null,
                        (pod_cislo != null) ? pod_cislo.DbValue : null,
                        (poplatek != null) ? poplatek.DbValue : null,
                        (vaha != null) ? vaha.DbValue : null,
                        (zpusob_dor != null) ? zpusob_dor.DbValue : null,
                        (zpusob_dor_txt != null) ? zpusob_dor_txt.DbValue : null,
                        (druh_zas != null) ? druh_zas.DbValue : null,
                        (druh_zas_txt != null) ? druh_zas_txt.DbValue : null,
                        (druh_zas_zach != null) ? druh_zas_zach.DbValue : null,
                        (druh_zas_zach_txt != null) ? druh_zas_zach_txt.DbValue : null,
                        (trid_vyp != null) ? trid_vyp.DbValue : null,
                        (id_dorucenky != null) ? id_dorucenky.DbValue : null,
                        (ixs_esu != null) ? ixs_esu.DbValue : null,
                        (lic_zast != null) ? lic_zast.DbValue : null,
                        (por_zast != null) ? por_zast.DbValue : null,
                        (esu_txt != null) ? esu_txt.DbValue : null,
                        (zast_txt != null) ? zast_txt.DbValue : null,
                        (stat_esu != null) ? stat_esu.DbValue : null,
                        (stat != null) ? stat.DbValue : null,
                        (psc != null) ? psc.DbValue : null,
                        (start_ixs_su != null) ? start_ixs_su.DbValue : null,
                        (start_ixs_fun != null) ? start_ixs_fun.DbValue : null,
                        (nazev_akt_start != null) ? nazev_akt_start.DbValue : null,
                        (nazev_akt_start_su != null) ? nazev_akt_start_su.DbValue : null,
                        (sxs_obal != null) ? sxs_obal.DbValue : null,
                        (priz_obal != null) ? priz_obal.DbValue : null,
                        (st0 != null) ? st0.DbValue : null,
                        (st1 != null) ? st1.DbValue : null,
                        (st2 != null) ? st2.DbValue : null,
                        (st3 != null) ? st3.DbValue : null,
                        (st4 != null) ? st4.DbValue : null,
                        (st5 != null) ? st5.DbValue : null,
                        (st6 != null) ? st6.DbValue : null,
                        (st7 != null) ? st7.DbValue : null,
                        (k_v != null) ? k_v.DbValue : null,
                        (dor_sluzba != null) ? dor_sluzba.DbValue : null,
                        (cj != null) ? cj.DbValue : null,
                        (dat_pod != null) ? dat_pod.DbValue : null,
                        (dat_zmena != null) ? dat_zmena.DbValue : null,
                        (m_vyber != null) ? m_vyber.DbValue : null,
                        (pri_print != null) ? pri_print.DbValue : null,
                        (log_por_cislo != null) ? log_por_cislo.DbValue : null,
                        (priz_konec != null) ? priz_konec.DbValue : null,
                        (stranka != null) ? stranka.DbValue : null,
                        (s_dor != null) ? s_dor.DbValue : null,
                        (doctype_bitmap != null) ? doctype_bitmap.DbValue : null,
                        (komb_sluzeb != null) ? komb_sluzeb.DbValue : null,
                        (komb_sluzeb_txt != null) ? komb_sluzeb_txt.DbValue : null,
                        (priz_doruc != null) ? priz_doruc.DbValue : null,
                        (priz_doruc_txt != null) ? priz_doruc_txt.DbValue : null,
                        (soubor_obr_m != null) ? soubor_obr_m.DbValue : null};
                rowSeznamVypravenychZasilekRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamVypravenychZasilekRow);
                return rowSeznamVypravenychZasilekRow;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekRow AddSeznamVypravenychZasilekRow() {
                SeznamVypravenychZasilekRow rowSeznamVypravenychZasilekRow = ((SeznamVypravenychZasilekRow)(this.NewRow()));
                this.Rows.Add(rowSeznamVypravenychZasilekRow);
                return rowSeznamVypravenychZasilekRow;
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamVypravenychZasilekRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamVypravenychZasilekRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private SeznamVypravenychZasilekDataTable tableSeznamVypravenychZasilek;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamVypravenychZasilekRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamVypravenychZasilek = ((SeznamVypravenychZasilekDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.ixpColumn], (ushort)this.tableSeznamVypravenychZasilek.ixpColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.ixpColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.ixpColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.ixpColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(4)]
            public global::Telvovio.General.GString lic {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.licColumn], (ushort)this.tableSeznamVypravenychZasilek.licColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.licColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.licColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.licColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamVypravenychZasilek.por_cisloColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.por_cisloColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        int newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(Int32) || (newValue != (Int32)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.por_cisloColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25)]
            public global::Telvovio.General.GString sxs {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.sxsColumn], (ushort)this.tableSeznamVypravenychZasilek.sxsColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.sxsColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.sxsColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.sxsColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 vyp_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamVypravenychZasilek.vyp_cisloColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.vyp_cisloColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.vyp_cisloColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        int newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(Int32) || (newValue != (Int32)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.vyp_cisloColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(30)]
            public global::Telvovio.General.GString pod_cislo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.pod_cisloColumn], (ushort)this.tableSeznamVypravenychZasilek.pod_cisloColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.pod_cisloColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.pod_cisloColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.pod_cisloColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal poplatek {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznamVypravenychZasilek.poplatekColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.poplatekColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.poplatekColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        decimal newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(decimal) || (newValue != (decimal)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.poplatekColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal vaha {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznamVypravenychZasilek.vahaColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.vahaColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.vahaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        decimal newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(decimal) || (newValue != (decimal)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.vahaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 zpusob_dor {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.zpusob_dorColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.zpusob_dorColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.zpusob_dorColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.zpusob_dorColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString zpusob_dor_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.zpusob_dor_txtColumn], (ushort)this.tableSeznamVypravenychZasilek.zpusob_dor_txtColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.zpusob_dor_txtColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.zpusob_dor_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.zpusob_dor_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 druh_zas {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.druh_zasColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.druh_zasColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.druh_zasColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.druh_zasColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString druh_zas_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.druh_zas_txtColumn], (ushort)this.tableSeznamVypravenychZasilek.druh_zas_txtColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.druh_zas_txtColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.druh_zas_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.druh_zas_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 druh_zas_zach {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.druh_zas_zachColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.druh_zas_zachColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.druh_zas_zachColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.druh_zas_zachColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString druh_zas_zach_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.druh_zas_zach_txtColumn], (ushort)this.tableSeznamVypravenychZasilek.druh_zas_zach_txtColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.druh_zas_zach_txtColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.druh_zas_zach_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.druh_zas_zach_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 trid_vyp {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamVypravenychZasilek.trid_vypColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.trid_vypColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.trid_vypColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        int newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(Int32) || (newValue != (Int32)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.trid_vypColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(30)]
            public global::Telvovio.General.GString id_dorucenky {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.id_dorucenkyColumn], (ushort)this.tableSeznamVypravenychZasilek.id_dorucenkyColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.id_dorucenkyColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.id_dorucenkyColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.id_dorucenkyColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public global::Telvovio.General.GString ixs_esu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.ixs_esuColumn], (ushort)this.tableSeznamVypravenychZasilek.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.ixs_esuColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.ixs_esuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(4)]
            public global::Telvovio.General.GString lic_zast {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.lic_zastColumn], (ushort)this.tableSeznamVypravenychZasilek.lic_zastColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.lic_zastColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.lic_zastColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.lic_zastColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_zast {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamVypravenychZasilek.por_zastColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.por_zastColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.por_zastColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        int newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(Int32) || (newValue != (Int32)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.por_zastColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254)]
            public global::Telvovio.General.GString esu_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.esu_txtColumn], (ushort)this.tableSeznamVypravenychZasilek.esu_txtColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.esu_txtColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.esu_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.esu_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254)]
            public global::Telvovio.General.GString zast_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.zast_txtColumn], (ushort)this.tableSeznamVypravenychZasilek.zast_txtColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.zast_txtColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.zast_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.zast_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stat_esu {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.stat_esuColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.stat_esuColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.stat_esuColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.stat_esuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stat {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.statColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.statColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.statColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.statColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public global::Telvovio.General.GString psc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.pscColumn], (ushort)this.tableSeznamVypravenychZasilek.pscColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.pscColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.pscColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.pscColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public global::Telvovio.General.GString start_ixs_su {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.start_ixs_suColumn], (ushort)this.tableSeznamVypravenychZasilek.start_ixs_suColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.start_ixs_suColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.start_ixs_suColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.start_ixs_suColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12)]
            public global::Telvovio.General.GString start_ixs_fun {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.start_ixs_funColumn], (ushort)this.tableSeznamVypravenychZasilek.start_ixs_funColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.start_ixs_funColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.start_ixs_funColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.start_ixs_funColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254)]
            public global::Telvovio.General.GString nazev_akt_start {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.nazev_akt_startColumn], (ushort)this.tableSeznamVypravenychZasilek.nazev_akt_startColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.nazev_akt_startColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.nazev_akt_startColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.nazev_akt_startColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254)]
            public global::Telvovio.General.GString nazev_akt_start_su {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.nazev_akt_start_suColumn], (ushort)this.tableSeznamVypravenychZasilek.nazev_akt_start_suColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.nazev_akt_start_suColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.nazev_akt_start_suColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.nazev_akt_start_suColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25)]
            public global::Telvovio.General.GString sxs_obal {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.sxs_obalColumn], (ushort)this.tableSeznamVypravenychZasilek.sxs_obalColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.sxs_obalColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.sxs_obalColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.sxs_obalColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_obal {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.priz_obalColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.priz_obalColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.priz_obalColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.priz_obalColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString st0 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.st0Column], (ushort)this.tableSeznamVypravenychZasilek.st0Column.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.st0Column];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.st0Column] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.st0Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString st1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.st1Column], (ushort)this.tableSeznamVypravenychZasilek.st1Column.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.st1Column];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.st1Column] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.st1Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString st2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.st2Column], (ushort)this.tableSeznamVypravenychZasilek.st2Column.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.st2Column];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.st2Column] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.st2Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString st3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.st3Column], (ushort)this.tableSeznamVypravenychZasilek.st3Column.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.st3Column];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.st3Column] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.st3Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString st4 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.st4Column], (ushort)this.tableSeznamVypravenychZasilek.st4Column.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.st4Column];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.st4Column] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.st4Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString st5 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.st5Column], (ushort)this.tableSeznamVypravenychZasilek.st5Column.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.st5Column];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.st5Column] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.st5Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString st6 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.st6Column], (ushort)this.tableSeznamVypravenychZasilek.st6Column.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.st6Column];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.st6Column] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.st6Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString st7 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.st7Column], (ushort)this.tableSeznamVypravenychZasilek.st7Column.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.st7Column];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.st7Column] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.st7Column] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 k_v {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.k_vColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.k_vColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.k_vColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.k_vColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(15)]
            public global::Telvovio.General.GString dor_sluzba {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.dor_sluzbaColumn], (ushort)this.tableSeznamVypravenychZasilek.dor_sluzbaColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.dor_sluzbaColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.dor_sluzbaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.dor_sluzbaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString cj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.cjColumn], (ushort)this.tableSeznamVypravenychZasilek.cjColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.cjColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.cjColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.cjColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamVypravenychZasilek.dat_podColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.dat_podColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.dat_podColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(global::System.DateTime) || (newValue != (global::System.DateTime)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.dat_podColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamVypravenychZasilek.dat_zmenaColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(global::System.DateTime) || (newValue != (global::System.DateTime)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 m_vyber {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.m_vyberColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.m_vyberColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.m_vyberColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.m_vyberColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 pri_print {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.pri_printColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.pri_printColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.pri_printColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.pri_printColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 log_por_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamVypravenychZasilek.log_por_cisloColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.log_por_cisloColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.log_por_cisloColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        int newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(Int32) || (newValue != (Int32)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.log_por_cisloColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_konec {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.priz_konecColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.priz_konecColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.priz_konecColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.priz_konecColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stranka {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.strankaColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.strankaColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.strankaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.strankaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_dor {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.s_dorColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.s_dorColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.s_dorColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.s_dorColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamVypravenychZasilek.doctype_bitmapColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.doctype_bitmapColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.doctype_bitmapColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        int newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(Int32) || (newValue != (Int32)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.doctype_bitmapColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(100)]
            public global::Telvovio.General.GString komb_sluzeb {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.komb_sluzebColumn], (ushort)this.tableSeznamVypravenychZasilek.komb_sluzebColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.komb_sluzebColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.komb_sluzebColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.komb_sluzebColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254)]
            public global::Telvovio.General.GString komb_sluzeb_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.komb_sluzeb_txtColumn], (ushort)this.tableSeznamVypravenychZasilek.komb_sluzeb_txtColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.komb_sluzeb_txtColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.komb_sluzeb_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.komb_sluzeb_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_doruc {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVypravenychZasilek.priz_dorucColumn]);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.priz_dorucColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.priz_dorucColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(short) || (newValue != (short)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.priz_dorucColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50)]
            public global::Telvovio.General.GString priz_doruc_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.priz_doruc_txtColumn], (ushort)this.tableSeznamVypravenychZasilek.priz_doruc_txtColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.priz_doruc_txtColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.priz_doruc_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.priz_doruc_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254)]
            public global::Telvovio.General.GString soubor_obr_m {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVypravenychZasilek.soubor_obr_mColumn], (ushort)this.tableSeznamVypravenychZasilek.soubor_obr_mColumn.MaxLength, true);
                }
                set {
                    object boxedOldValue = this[this.tableSeznamVypravenychZasilek.soubor_obr_mColumn];
                    if (value == null || value.IsNull) {
                        if (boxedOldValue != global::System.DBNull.Value) {
                            this[this.tableSeznamVypravenychZasilek.soubor_obr_mColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (boxedOldValue.GetType() != typeof(String) || (newValue != (String)boxedOldValue)) {
                            this[this.tableSeznamVypravenychZasilek.soubor_obr_mColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamVypravenychZasilekRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478  {
            
            private SeznamVypravenychZasilekRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekRowChangeEvent(SeznamVypravenychZasilekRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekRow Row {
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
		///Represents columns names of DataColumn.
		///</summary>
        public enum ColSeznamVypravenychZasilek {
            ixp = 0,
            lic = 1,
            por_cislo = 2,
            sxs = 3,
            vyp_cislo = 4,
            pod_cislo = 5,
            poplatek = 6,
            vaha = 7,
            zpusob_dor = 8,
            zpusob_dor_txt = 9,
            druh_zas = 10,
            druh_zas_txt = 11,
            druh_zas_zach = 12,
            druh_zas_zach_txt = 13,
            trid_vyp = 14,
            id_dorucenky = 15,
            ixs_esu = 16,
            lic_zast = 17,
            por_zast = 18,
            esu_txt = 19,
            zast_txt = 20,
            stat_esu = 21,
            stat = 22,
            psc = 23,
            start_ixs_su = 24,
            start_ixs_fun = 25,
            nazev_akt_start = 26,
            nazev_akt_start_su = 27,
            sxs_obal = 28,
            priz_obal = 29,
            st0 = 30,
            st1 = 31,
            st2 = 32,
            st3 = 33,
            st4 = 34,
            st5 = 35,
            st6 = 36,
            st7 = 37,
            k_v = 38,
            dor_sluzba = 39,
            cj = 40,
            dat_pod = 41,
            dat_zmena = 42,
            m_vyber = 43,
            pri_print = 44,
            log_por_cislo = 45,
            priz_konec = 46,
            stranka = 47,
            s_dor = 48,
            doctype_bitmap = 49,
            komb_sluzeb = 50,
            komb_sluzeb_txt = 51,
            priz_doruc = 52,
            priz_doruc_txt = 53,
            soubor_obr_m = 54,
        }

        /// <summary>
        ///Represents the method that will handle the RowChanged, RowChanging, RowDeleting, or RowDeleted
        ///events for DataTable SeznamVypravenychZasilek
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamVypravenychZasilekRowChangeEventHandler(object sender, SeznamVypravenychZasilekRowChangeEvent e);
    }
}
