namespace Telvovio.SzrRob.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSzrAiseoDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
    public partial class GSzrAiseoDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        private SzrsieoDataTable tableSzrsieo;
        
        private SzrvieoDataTable tableSzrvieo;
        
        private SzrsadeDataTable tableSzrsade;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
		
        
		#region    konstruktory / destruktory
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public GSzrAiseoDataSet() {
			this.BeginInit();
			this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
		}
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected GSzrAiseoDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Szrsieo"] != null)) {
                    base.Tables.Add(new SzrsieoDataTable(ds.Tables["Szrsieo"]));
                }
                if ((ds.Tables["Szrvieo"] != null)) {
                    base.Tables.Add(new SzrvieoDataTable(ds.Tables["Szrvieo"]));
                }
                if ((ds.Tables["Szrsade"] != null)) {
                    base.Tables.Add(new SzrsadeDataTable(ds.Tables["Szrsade"]));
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            GSzrAiseoDataSet cln = ((GSzrAiseoDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        #endregion
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SzrsieoDataTable Szrsieo {
            get {
                return this.tableSzrsieo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SzrvieoDataTable Szrvieo {
            get {
                return this.tableSzrvieo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SzrsadeDataTable Szrsade {
            get {
                return this.tableSzrsade;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
                if ((ds.Tables["Szrsieo"] != null)) {
                    base.Tables.Add(new SzrsieoDataTable(ds.Tables["Szrsieo"]));
                }
                if ((ds.Tables["Szrvieo"] != null)) {
                    base.Tables.Add(new SzrvieoDataTable(ds.Tables["Szrvieo"]));
                }
                if ((ds.Tables["Szrsade"] != null)) {
                    base.Tables.Add(new SzrsadeDataTable(ds.Tables["Szrsade"]));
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
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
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
            this.tableSzrsieo = ((SzrsieoDataTable)(base.Tables["Szrsieo"]));
            if ((initTable == true)) {
                if ((this.tableSzrsieo != null)) {
                    this.tableSzrsieo.InitVars();
                }
            }
            this.tableSzrvieo = ((SzrvieoDataTable)(base.Tables["Szrvieo"]));
            if ((initTable == true)) {
                if ((this.tableSzrvieo != null)) {
                    this.tableSzrvieo.InitVars();
                }
            }
            this.tableSzrsade = ((SzrsadeDataTable)(base.Tables["Szrsade"]));
            if ((initTable == true)) {
                if ((this.tableSzrsade != null)) {
                    this.tableSzrsade.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GSzrAiseoDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.registry-data.example/TR/data/SzrRob.GSzrRobSzrlisc/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSzrsieo = new SzrsieoDataTable();
            base.Tables.Add(this.tableSzrsieo);
            this.tableSzrvieo = new SzrvieoDataTable();
            base.Tables.Add(this.tableSzrvieo);
            this.tableSzrsade = new SzrsadeDataTable();
            base.Tables.Add(this.tableSzrsade);
			m_ixsxme = "SzrRob.GSzrRobSzrlisc";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
		}

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSzrsieo() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSzrvieo() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSzrsade() {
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
            GSzrAiseoDataSet ds = new GSzrAiseoDataSet();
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
        
        /// <summary>Represents the strongly named DataTable class.</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public partial class SzrsieoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<Telvovio.SzrRob.Interface.GSzrAiseoDataSet.SzrsieoRow> {

            #region    konstruktory / destruktory
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SzrsieoDataTable() {
                this.TableName = "Szrsieo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SzrsieoDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected SzrsieoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            #endregion
            
            private global::System.Data.DataColumn columnaifo;
            
            private global::System.Data.DataColumn columnnahradni_aifo;
            
            private global::System.Data.DataColumn columnrc;
            
            private global::System.Data.DataColumn columnjmeno;
            
            private global::System.Data.DataColumn columnprijmeni;
            
            private global::System.Data.DataColumn columndatum_narozeni;
            
            private global::System.Data.DataColumn columndatum_umrti;
            
            private global::System.Data.DataColumn columnpohlavi;
            
            private global::System.Data.DataColumn columnrodne_prijm;
            
            private global::System.Data.DataColumn columnrod_stav_kod;
            
            private global::System.Data.DataColumn columnrod_stav_txt;
            
            private global::System.Data.DataColumn columnrod_stav_pl;
            
            private global::System.Data.DataColumn columnstav_dat_kod;
            
            private global::System.Data.DataColumn columnstav_dat_txt;
            
            private global::System.Data.DataColumn columnst_obcan_txt;
            
            private global::System.Data.DataColumn columntyp_pobyt_kod;
            
            private global::System.Data.DataColumn columntyp_pobyt_txt;
            
            private global::System.Data.DataColumn columnst_obcan_csu;
            
            private global::System.Data.DataColumn columnprohl_umr;
            
            private global::System.Data.DataColumn columnumr_interval;
            
            private global::System.Data.DataColumn columnstav_osoby_do;
            
            private global::System.Data.DataColumn columnumr_platnost;
            
            private global::System.Data.DataColumn columnumr_dat_npm;
            
            private global::System.Data.DataColumn columnumr_cj;
            
            private global::System.Data.DataColumn columntpcrod;
            
            private global::System.Data.DataColumn columntpcrdo;
            
            private global::System.Data.DataColumn columnos_zpus_kod;
            
            private global::System.Data.DataColumn columnos_zpus_txt;
            
            private global::System.Data.DataColumn columnos_zpus_promez;
            
            private global::System.Data.DataColumn columnos_zpus_przbav;
            
            private global::System.Data.DataColumn columnzz_nazev;
            
            private global::System.Data.DataColumn columnzz_rc;
            
            private global::System.Data.DataColumn columnzz_adresa1;
            
            private global::System.Data.DataColumn columnzz_adresa2;
            
            private global::System.Data.DataColumn columnzz_adresa3;
            
            private global::System.Data.DataColumn columnmanzdnpmnepl;
            
            private global::System.Data.DataColumn columnmanzdnpmneex;
            
            private global::System.Data.DataColumn columnmanzdnpmrozv;
            
            private global::System.Data.DataColumn columnmanzzanikumr;
            
            private global::System.Data.DataColumn columnpartdnpmnepl;
            
            private global::System.Data.DataColumn columnpartdnpmneex;
            
            private global::System.Data.DataColumn columnpartdnpmzrus;
            
            private global::System.Data.DataColumn columnpartzanikumr;
            
            private global::System.Data.DataColumn columnumrdatnpm;
            
            private global::System.Data.DataColumn columndatum_uzp;
            
            private global::System.Data.DataColumn columnosvojeni_pr;
            
            private global::System.Data.DataColumn columnovm;
            
            private global::System.Data.DataColumn columnais;
            
            private global::System.Data.DataColumn columnagenda;
            
            private global::System.Data.DataColumn columnagendova_role;
            
            private global::System.Data.DataColumn columnuzivatel;
            
            private global::System.Data.DataColumn columnduvod_ucel;
            
            private global::System.Data.DataColumn columnagenda_zadost_id;
            
            private global::System.Data.DataColumn columniszr_zadost_id;
            
            private global::System.Data.DataColumn columnreg_zadost_id;
            
            private global::System.Data.DataColumn columncas_odpovedi;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nahradni_aifoColumn {
                get {
                    return this.columnnahradni_aifo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rcColumn {
                get {
                    return this.columnrc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn datum_narozeniColumn {
                get {
                    return this.columndatum_narozeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn datum_umrtiColumn {
                get {
                    return this.columndatum_umrti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn pohlaviColumn {
                get {
                    return this.columnpohlavi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rodne_prijmColumn {
                get {
                    return this.columnrodne_prijm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rod_stav_kodColumn {
                get {
                    return this.columnrod_stav_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rod_stav_txtColumn {
                get {
                    return this.columnrod_stav_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rod_stav_plColumn {
                get {
                    return this.columnrod_stav_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_dat_kodColumn {
                get {
                    return this.columnstav_dat_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_dat_txtColumn {
                get {
                    return this.columnstav_dat_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn st_obcan_txtColumn {
                get {
                    return this.columnst_obcan_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_pobyt_kodColumn {
                get {
                    return this.columntyp_pobyt_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_pobyt_txtColumn {
                get {
                    return this.columntyp_pobyt_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn st_obcan_csuColumn {
                get {
                    return this.columnst_obcan_csu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn prohl_umrColumn {
                get {
                    return this.columnprohl_umr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn umr_intervalColumn {
                get {
                    return this.columnumr_interval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn stav_osoby_doColumn {
                get {
                    return this.columnstav_osoby_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn umr_platnostColumn {
                get {
                    return this.columnumr_platnost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn umr_dat_npmColumn {
                get {
                    return this.columnumr_dat_npm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn umr_cjColumn {
                get {
                    return this.columnumr_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn tpcrodColumn {
                get {
                    return this.columntpcrod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn tpcrdoColumn {
                get {
                    return this.columntpcrdo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn os_zpus_kodColumn {
                get {
                    return this.columnos_zpus_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn os_zpus_txtColumn {
                get {
                    return this.columnos_zpus_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn os_zpus_promezColumn {
                get {
                    return this.columnos_zpus_promez;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn os_zpus_przbavColumn {
                get {
                    return this.columnos_zpus_przbav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zz_nazevColumn {
                get {
                    return this.columnzz_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zz_rcColumn {
                get {
                    return this.columnzz_rc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zz_adresa1Column {
                get {
                    return this.columnzz_adresa1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zz_adresa2Column {
                get {
                    return this.columnzz_adresa2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zz_adresa3Column {
                get {
                    return this.columnzz_adresa3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn manzdnpmneplColumn {
                get {
                    return this.columnmanzdnpmnepl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn manzdnpmneexColumn {
                get {
                    return this.columnmanzdnpmneex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn manzdnpmrozvColumn {
                get {
                    return this.columnmanzdnpmrozv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn manzzanikumrColumn {
                get {
                    return this.columnmanzzanikumr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn partdnpmneplColumn {
                get {
                    return this.columnpartdnpmnepl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn partdnpmneexColumn {
                get {
                    return this.columnpartdnpmneex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn partdnpmzrusColumn {
                get {
                    return this.columnpartdnpmzrus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn partzanikumrColumn {
                get {
                    return this.columnpartzanikumr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn umrdatnpmColumn {
                get {
                    return this.columnumrdatnpm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn datum_uzpColumn {
                get {
                    return this.columndatum_uzp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn osvojeni_prColumn {
                get {
                    return this.columnosvojeni_pr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn agendova_roleColumn {
                get {
                    return this.columnagendova_role;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn uzivatelColumn {
                get {
                    return this.columnuzivatel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn agenda_zadost_idColumn {
                get {
                    return this.columnagenda_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn reg_zadost_idColumn {
                get {
                    return this.columnreg_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SzrsieoRow this[int index] {
                get {
                    return this.Rows[index];
                }
            }
            
            /// <summary>Reprezentuje metodu, která bude zpracovávat událost RowChanging.</summary>
            public event SzrsieoRowChangeEventHandler SzrsieoRowChanging;
            
            /// <summary>Reprezentuje metodu, která bude zpracovávat událost RowChanged.</summary>
            public event SzrsieoRowChangeEventHandler SzrsieoRowChanged;
            
            /// <summary>Reprezentuje metodu, která bude zpracovávat událost RowDeleting.</summary>
            public event SzrsieoRowChangeEventHandler SzrsieoRowDeleting;
            
            /// <summary>Reprezentuje metodu, která bude zpracovávat událost RowDeleted.</summary>
            public event SzrsieoRowChangeEventHandler SzrsieoRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddSzrsieoRow(SzrsieoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                SzrsieoDataTable cln = ((SzrsieoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SzrsieoDataTable();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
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
