namespace Telvovio.SzrRob.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSzrAiseoSezDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
    public class GSzrAiseoSezDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        private global::Telvovio.SzrRob.Interface.GSzrAiseoSezDataSet.SzrvieoDataTable tableSzrvieo;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		#region Override for Designer properties
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public GSzrAiseoSezDataSet.SzrvieoDataTable Szrvieo 
        {
            get 
            {
                        return this.tableSzrvieo;
                    }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
		#endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSzrAiseoSezDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSzrAiseoSezDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Szrvieo"] != null)) {
                    base.Tables.Add(new GSzrAiseoSezDataSet.SzrvieoDataTable(ds.Tables["Szrvieo"]));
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
            GSzrAiseoSezDataSet cln = ((GSzrAiseoSezDataSet)(base.Clone()));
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
                if ((ds.Tables["Szrvieo"] != null)) {
                    base.Tables.Add(new GSzrAiseoSezDataSet.SzrvieoDataTable(ds.Tables["Szrvieo"]));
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
            this.tableSzrvieo = ((GSzrAiseoSezDataSet.SzrvieoDataTable)(base.Tables["Szrvieo"]));
            if ((initTable == true)) {
                if ((this.tableSzrvieo != null)) {
                    this.tableSzrvieo.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSzrAiseoSezDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/SzrRob.GSzrRobSzrlisc/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSzrvieo = new GSzrAiseoSezDataSet.SzrvieoDataTable();
            base.Tables.Add(this.tableSzrvieo);

            m_ixsxme = "SzrRob.GSzrRobSzrlisc";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSzrvieo() {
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
            GSzrAiseoSezDataSet ds = new GSzrAiseoSezDataSet();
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
        #region Helpers: Table and Relation Collections

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        #endregion

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public class SzrvieoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<SzrvieoRow> {
            
            private global::System.Data.DataColumn columnaifo;
            
            private global::System.Data.DataColumn columnnahradni_aifo;
            
            private global::System.Data.DataColumn columntyp_vaifo;
            
            private global::System.Data.DataColumn columntyp_vaifo_txt;
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nahradni_aifoColumn {
                get {
                    return this.columnnahradni_aifo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vaifoColumn {
                get {
                    return this.columntyp_vaifo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vaifo_txtColumn {
                get {
                    return this.columntyp_vaifo_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rcColumn {
                get {
                    return this.columnrc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn datum_narozeniColumn {
                get {
                    return this.columndatum_narozeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn datum_umrtiColumn {
                get {
                    return this.columndatum_umrti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pohlaviColumn {
                get {
                    return this.columnpohlavi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rodne_prijmColumn {
                get {
                    return this.columnrodne_prijm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rod_stav_kodColumn {
                get {
                    return this.columnrod_stav_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rod_stav_txtColumn {
                get {
                    return this.columnrod_stav_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rod_stav_plColumn {
                get {
                    return this.columnrod_stav_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_dat_kodColumn {
                get {
                    return this.columnstav_dat_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_dat_txtColumn {
                get {
                    return this.columnstav_dat_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st_obcan_txtColumn {
                get {
                    return this.columnst_obcan_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pobyt_kodColumn {
                get {
                    return this.columntyp_pobyt_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pobyt_txtColumn {
                get {
                    return this.columntyp_pobyt_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st_obcan_csuColumn {
                get {
                    return this.columnst_obcan_csu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prohl_umrColumn {
                get {
                    return this.columnprohl_umr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umr_intervalColumn {
                get {
                    return this.columnumr_interval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_osoby_doColumn {
                get {
                    return this.columnstav_osoby_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umr_platnostColumn {
                get {
                    return this.columnumr_platnost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umr_dat_npmColumn {
                get {
                    return this.columnumr_dat_npm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umr_cjColumn {
                get {
                    return this.columnumr_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tpcrodColumn {
                get {
                    return this.columntpcrod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tpcrdoColumn {
                get {
                    return this.columntpcrdo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn os_zpus_kodColumn {
                get {
                    return this.columnos_zpus_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn os_zpus_txtColumn {
                get {
                    return this.columnos_zpus_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn os_zpus_promezColumn {
                get {
                    return this.columnos_zpus_promez;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn os_zpus_przbavColumn {
                get {
                    return this.columnos_zpus_przbav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zz_nazevColumn {
                get {
                    return this.columnzz_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zz_rcColumn {
                get {
                    return this.columnzz_rc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zz_adresa1Column {
                get {
                    return this.columnzz_adresa1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zz_adresa2Column {
                get {
                    return this.columnzz_adresa2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zz_adresa3Column {
                get {
                    return this.columnzz_adresa3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn manzdnpmneplColumn {
                get {
                    return this.columnmanzdnpmnepl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn manzdnpmneexColumn {
                get {
                    return this.columnmanzdnpmneex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn manzdnpmrozvColumn {
                get {
                    return this.columnmanzdnpmrozv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn manzzanikumrColumn {
                get {
                    return this.columnmanzzanikumr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn partdnpmneplColumn {
                get {
                    return this.columnpartdnpmnepl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn partdnpmneexColumn {
                get {
                    return this.columnpartdnpmneex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn partdnpmzrusColumn {
                get {
                    return this.columnpartdnpmzrus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn partzanikumrColumn {
                get {
                    return this.columnpartzanikumr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umrdatnpmColumn {
                get {
                    return this.columnumrdatnpm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn datum_uzpColumn {
                get {
                    return this.columndatum_uzp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn osvojeni_prColumn {
                get {
                    return this.columnosvojeni_pr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendova_roleColumn {
                get {
                    return this.columnagendova_role;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzivatelColumn {
                get {
                    return this.columnuzivatel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agenda_zadost_idColumn {
                get {
                    return this.columnagenda_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reg_zadost_idColumn {
                get {
                    return this.columnreg_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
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
            public SzrvieoRow this[int index] {
                get {
                    return ((SzrvieoRow)(this.Rows[index]));
                }
            }
            
            public event SzrvieoRowChangeEventHandler SzrvieoRowChanging;
            
            public event SzrvieoRowChangeEventHandler SzrvieoRowChanged;
            
            public event SzrvieoRowChangeEventHandler SzrvieoRowDeleting;
            
            public event SzrvieoRowChangeEventHandler SzrvieoRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoDataTable() {
                this.TableName = "Szrvieo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrvieoDataTable(global::System.Data.DataTable table) {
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
            protected SzrvieoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSzrvieoRow(SzrvieoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SzrvieoDataTable cln = ((SzrvieoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SzrvieoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columnnahradni_aifo = base.Columns["nahradni_aifo"];
                this.columntyp_vaifo = base.Columns["typ_vaifo"];
                this.columntyp_vaifo_txt = base.Columns["typ_vaifo_txt"];
                this.columnrc = base.Columns["rc"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columndatum_narozeni = base.Columns["datum_narozeni"];
                this.columndatum_umrti = base.Columns["datum_umrti"];
                this.columnpohlavi = base.Columns["pohlavi"];
                this.columnrodne_prijm = base.Columns["rodne_prijm"];
                this.columnrod_stav_kod = base.Columns["rod_stav_kod"];
                this.columnrod_stav_txt = base.Columns["rod_stav_txt"];
                this.columnrod_stav_pl = base.Columns["rod_stav_pl"];
                this.columnstav_dat_kod = base.Columns["stav_dat_kod"];
                this.columnstav_dat_txt = base.Columns["stav_dat_txt"];
                this.columnst_obcan_txt = base.Columns["st_obcan_txt"];
                this.columntyp_pobyt_kod = base.Columns["typ_pobyt_kod"];
                this.columntyp_pobyt_txt = base.Columns["typ_pobyt_txt"];
                this.columnst_obcan_csu = base.Columns["st_obcan_csu"];
                this.columnprohl_umr = base.Columns["prohl_umr"];
                this.columnumr_interval = base.Columns["umr_interval"];
                this.columnstav_osoby_do = base.Columns["stav_osoby_do"];
                this.columnumr_platnost = base.Columns["umr_platnost"];
                this.columnumr_dat_npm = base.Columns["umr_dat_npm"];
                this.columnumr_cj = base.Columns["umr_cj"];
                this.columntpcrod = base.Columns["tpcrod"];
                this.columntpcrdo = base.Columns["tpcrdo"];
                this.columnos_zpus_kod = base.Columns["os_zpus_kod"];
                this.columnos_zpus_txt = base.Columns["os_zpus_txt"];
                this.columnos_zpus_promez = base.Columns["os_zpus_promez"];
                this.columnos_zpus_przbav = base.Columns["os_zpus_przbav"];
                this.columnzz_nazev = base.Columns["zz_nazev"];
                this.columnzz_rc = base.Columns["zz_rc"];
                this.columnzz_adresa1 = base.Columns["zz_adresa1"];
                this.columnzz_adresa2 = base.Columns["zz_adresa2"];
                this.columnzz_adresa3 = base.Columns["zz_adresa3"];
                this.columnmanzdnpmnepl = base.Columns["manzdnpmnepl"];
                this.columnmanzdnpmneex = base.Columns["manzdnpmneex"];
                this.columnmanzdnpmrozv = base.Columns["manzdnpmrozv"];
                this.columnmanzzanikumr = base.Columns["manzzanikumr"];
                this.columnpartdnpmnepl = base.Columns["partdnpmnepl"];
                this.columnpartdnpmneex = base.Columns["partdnpmneex"];
                this.columnpartdnpmzrus = base.Columns["partdnpmzrus"];
                this.columnpartzanikumr = base.Columns["partzanikumr"];
                this.columnumrdatnpm = base.Columns["umrdatnpm"];
                this.columndatum_uzp = base.Columns["datum_uzp"];
                this.columnosvojeni_pr = base.Columns["osvojeni_pr"];
                this.columnovm = base.Columns["ovm"];
                this.columnais = base.Columns["ais"];
                this.columnagenda = base.Columns["agenda"];
                this.columnagendova_role = base.Columns["agendova_role"];
                this.columnuzivatel = base.Columns["uzivatel"];
                this.columnduvod_ucel = base.Columns["duvod_ucel"];
                this.columnagenda_zadost_id = base.Columns["agenda_zadost_id"];
                this.columniszr_zadost_id = base.Columns["iszr_zadost_id"];
                this.columnreg_zadost_id = base.Columns["reg_zadost_id"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private global::System.Data.DataColumn AddColumn(string name, global::System.Type type) {
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(name, type, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaifo = this.AddColumn("aifo", typeof(string));
                this.columnnahradni_aifo = this.AddColumn("nahradni_aifo", typeof(short));
                this.columntyp_vaifo = this.AddColumn("typ_vaifo", typeof(short));
                this.columntyp_vaifo_txt = this.AddColumn("typ_vaifo_txt", typeof(string));
                this.columnrc = this.AddColumn("rc", typeof(string));
                this.columnjmeno = this.AddColumn("jmeno", typeof(string));
                this.columnprijmeni = this.AddColumn("prijmeni", typeof(string));
                this.columndatum_narozeni = this.AddColumn("datum_narozeni", typeof(global::System.DateTime));
                this.columndatum_umrti = this.AddColumn("datum_umrti", typeof(global::System.DateTime));
                this.columnpohlavi = this.AddColumn("pohlavi", typeof(string));
                this.columnrodne_prijm = this.AddColumn("rodne_prijm", typeof(string));
                this.columnrod_stav_kod = this.AddColumn("rod_stav_kod", typeof(string));
                this.columnrod_stav_txt = this.AddColumn("rod_stav_txt", typeof(string));
                this.columnrod_stav_pl = this.AddColumn("rod_stav_pl", typeof(string));
                this.columnstav_dat_kod = this.AddColumn("stav_dat_kod", typeof(string));
                this.columnstav_dat_txt = this.AddColumn("stav_dat_txt", typeof(string));
                this.columnst_obcan_txt = this.AddColumn("st_obcan_txt", typeof(string));
                this.columntyp_pobyt_kod = this.AddColumn("typ_pobyt_kod", typeof(string));
                this.columntyp_pobyt_txt = this.AddColumn("typ_pobyt_txt", typeof(string));
                this.columnst_obcan_csu = this.AddColumn("st_obcan_csu", typeof(string));
                this.columnprohl_umr = this.AddColumn("prohl_umr", typeof(string));
                this.columnumr_interval = this.AddColumn("umr_interval", typeof(string));
                this.columnstav_osoby_do = this.AddColumn("stav_osoby_do", typeof(global::System.DateTime));
                this.columnumr_platnost = this.AddColumn("umr_platnost", typeof(string));
                this.columnumr_dat_npm = this.AddColumn("umr_dat_npm", typeof(string));
                this.columnumr_cj = this.AddColumn("umr_cj", typeof(string));
                this.columntpcrod = this.AddColumn("tpcrod", typeof(string));
                this.columntpcrdo = this.AddColumn("tpcrdo", typeof(string));
                this.columnos_zpus_kod = this.AddColumn("os_zpus_kod", typeof(string));
                this.columnos_zpus_txt = this.AddColumn("os_zpus_txt", typeof(string));
                this.columnos_zpus_promez = this.AddColumn("os_zpus_promez", typeof(string));
                this.columnos_zpus_przbav = this.AddColumn("os_zpus_przbav", typeof(string));
                this.columnzz_nazev = this.AddColumn("zz_nazev", typeof(string));
                this.columnzz_rc = this.AddColumn("zz_rc", typeof(string));
                this.columnzz_adresa1 = this.AddColumn("zz_adresa1", typeof(string));
                this.columnzz_adresa2 = this.AddColumn("zz_adresa2", typeof(string));
                this.columnzz_adresa3 = this.AddColumn("zz_adresa3", typeof(string));
                this.columnmanzdnpmnepl = this.AddColumn("manzdnpmnepl", typeof(string));
                this.columnmanzdnpmneex = this.AddColumn("manzdnpmneex", typeof(string));
                this.columnmanzdnpmrozv = this.AddColumn("manzdnpmrozv", typeof(string));
                this.columnmanzzanikumr = this.AddColumn("manzzanikumr", typeof(string));
                this.columnpartdnpmnepl = this.AddColumn("partdnpmnepl", typeof(string));
                this.columnpartdnpmneex = this.AddColumn("partdnpmneex", typeof(string));
                this.columnpartdnpmzrus = this.AddColumn("partdnpmzrus", typeof(string));
                this.columnpartzanikumr = this.AddColumn("partzanikumr", typeof(string));
                this.columnumrdatnpm = this.AddColumn("umrdatnpm", typeof(string));
                this.columndatum_uzp = this.AddColumn("datum_uzp", typeof(string));
                this.columnosvojeni_pr = this.AddColumn("osvojeni_pr", typeof(string));
                this.columnovm = this.AddColumn("ovm", typeof(string));
                this.columnais = this.AddColumn("ais", typeof(int));
                this.columnagenda = this.AddColumn("agenda", typeof(string));
                this.columnagendova_role = this.AddColumn("agendova_role", typeof(string));
                this.columnuzivatel = this.AddColumn("uzivatel", typeof(string));
                this.columnduvod_ucel = this.AddColumn("duvod_ucel", typeof(string));
                this.columnagenda_zadost_id = this.AddColumn("agenda_zadost_id", typeof(string));
                this.columniszr_zadost_id = this.AddColumn("iszr_zadost_id", typeof(string));
                this.columnreg_zadost_id = this.AddColumn("reg_zadost_id", typeof(string));
                this.columncas_odpovedi = this.AddColumn("cas_odpovedi", typeof(global::System.DateTime));
                this.columnaifo.AllowDBNull = false;
                this.columnaifo.MaxLength = 24;
                this.columnnahradni_aifo.AllowDBNull = false;
                this.columnrc.MaxLength = 20;
                this.columnjmeno.MaxLength = 100;
                this.columnprijmeni.MaxLength = 100;
                this.columnpohlavi.MaxLength = 50;
                this.columnovm.MaxLength = 36;
                this.columnagenda.MaxLength = 15;
                this.columnagendova_role.MaxLength = 15;
                this.columnuzivatel.MaxLength = 100;
                this.columnduvod_ucel.MaxLength = 255;
                this.columnagenda_zadost_id.MaxLength = 36;
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnreg_zadost_id.MaxLength = 36;
                this.columncas_odpovedi.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRow NewSzrvieoRow() {
                return ((SzrvieoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SzrvieoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrvieoRowChanged != null)) {
                    this.SzrvieoRowChanged(this, new SzrvieoRowChangeEvent(((SzrvieoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrvieoRowChanging != null)) {
                    this.SzrvieoRowChanging(this, new SzrvieoRowChangeEvent(((SzrvieoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrvieoRowDeleted != null)) {
                    this.SzrvieoRowDeleted(this, new SzrvieoRowChangeEvent(((SzrvieoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrvieoRowDeleting != null)) {
                    this.SzrvieoRowDeleting(this, new SzrvieoRowChangeEvent(((SzrvieoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSzrvieoRow(SzrvieoRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSzrAiseoSezDataSet ds = new GSzrAiseoSezDataSet();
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
                attribute2.FixedValue = "SzrvieoDataTable";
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
            
            public new global::Telvovio.General.GDataRowCollection<SzrvieoRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SzrvieoRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRow AddSzrvieoRow(
                        global::Telvovio.General.GString aifo, 
                        global::Telvovio.General.GInt16 nahradni_aifo, 
                        global::Telvovio.General.GInt16 typ_vaifo, 
                        global::Telvovio.General.GString typ_vaifo_txt, 
                        global::Telvovio.General.GString rc, 
                        global::Telvovio.General.GString jmeno, 
                        global::Telvovio.General.GString prijmeni, 
                        global::Telvovio.General.GDateTime datum_narozeni, 
                        global::Telvovio.General.GDateTime datum_umrti, 
                        global::Telvovio.General.GString pohlavi, 
                        global::Telvovio.General.GString rodne_prijm, 
                        global::Telvovio.General.GString rod_stav_kod, 
                        global::Telvovio.General.GString rod_stav_txt, 
                        global::Telvovio.General.GString rod_stav_pl, 
                        global::Telvovio.General.GString stav_dat_kod, 
                        global::Telvovio.General.GString stav_dat_txt, 
                        global::Telvovio.General.GString st_obcan_txt, 
                        global::Telvovio.General.GString typ_pobyt_kod, 
                        global::Telvovio.General.GString typ_pobyt_txt, 
                        global::Telvovio.General.GString st_obcan_csu, 
                        global::Telvovio.General.GString prohl_umr, 
                        global::Telvovio.General.GString umr_interval, 
                        global::Telvovio.General.GDateTime stav_osoby_do, 
                        global::Telvovio.General.GString umr_platnost, 
                        global::Telvovio.General.GString umr_dat_npm, 
                        global::Telvovio.General.GString umr_cj, 
                        global::Telvovio.General.GString tpcrod, 
                        global::Telvovio.General.GString tpcrdo, 
                        global::Telvovio.General.GString os_zpus_kod, 
                        global::Telvovio.General.GString os_zpus_txt, 
                        global::Telvovio.General.GString os_zpus_promez, 
                        global::Telvovio.General.GString os_zpus_przbav, 
                        global::Telvovio.General.GString zz_nazev, 
                        global::Telvovio.General.GString zz_rc, 
                        global::Telvovio.General.GString zz_adresa1, 
                        global::Telvovio.General.GString zz_adresa2, 
                        global::Telvovio.General.GString zz_adresa3, 
                        global::Telvovio.General.GString manzdnpmnepl, 
                        global::Telvovio.General.GString manzdnpmneex, 
                        global::Telvovio.General.GString manzdnpmrozv, 
                        global::Telvovio.General.GString manzzanikumr, 
                        global::Telvovio.General.GString partdnpmnepl, 
                        global::Telvovio.General.GString partdnpmneex, 
                        global::Telvovio.General.GString partdnpmzrus, 
                        global::Telvovio.General.GString partzanikumr, 
                        global::Telvovio.General.GString umrdatnpm, 
                        global::Telvovio.General.GString datum_uzp, 
                        global::Telvovio.General.GString osvojeni_pr, 
                        global::Telvovio.General.GString ovm, 
                        global::Telvovio.General.GInt32 ais, 
                        global::Telvovio.General.GString agenda, 
                        global::Telvovio.General.GString agendova_role, 
                        global::Telvovio.General.GString uzivatel, 
                        global::Telvovio.General.GString duvod_ucel, 
                        global::Telvovio.General.GString agenda_zadost_id, 
                        global::Telvovio.General.GString iszr_zadost_id, 
                        global::Telvovio.General.GString reg_zadost_id, 
                        global::Telvovio.General.GDateTime cas_odpovedi) {
                SzrvieoRow rowSzrvieoRow = ((SzrvieoRow)(this.NewRow()));
                object[] columnValuesArray = new object[58];
                columnValuesArray[0] = ((aifo != null) ? aifo.DbValue : null);
                columnValuesArray[1] = ((nahradni_aifo != null) ? nahradni_aifo.DbValue : null);
                columnValuesArray[2] = ((typ_vaifo != null) ? typ_vaifo.DbValue : null);
                columnValuesArray[3] = ((typ_vaifo_txt != null) ? typ_vaifo_txt.DbValue : null);
                columnValuesArray[4] = ((rc != null) ? rc.DbValue : null);
                columnValuesArray[5] = ((jmeno != null) ? jmeno.DbValue : null);
                columnValuesArray[6] = ((prijmeni != null) ? prijmeni.DbValue : null);
                columnValuesArray[7] = ((datum_narozeni != null) ? datum_narozeni.DbValue : null);
                columnValuesArray[8] = ((datum_umrti != null) ? datum_umrti.DbValue : null);
                columnValuesArray[9] = ((pohlavi != null) ? pohlavi.DbValue : null);
                columnValuesArray[10] = ((rodne_prijm != null) ? rodne_prijm.DbValue : null);
                columnValuesArray[11] = ((rod_stav_kod != null) ? rod_stav_kod.DbValue : null);
                columnValuesArray[12] = ((rod_stav_txt != null) ? rod_stav_txt.DbValue : null);
                columnValuesArray[13] = ((rod_stav_pl != null) ? rod_stav_pl.DbValue : null);
                columnValuesArray[14] = ((stav_dat_kod != null) ? stav_dat_kod.DbValue : null);
                columnValuesArray[15] = ((stav_dat_txt != null) ? stav_dat_txt.DbValue : null);
                columnValuesArray[16] = ((st_obcan_txt != null) ? st_obcan_txt.DbValue : null);
                columnValuesArray[17] = ((typ_pobyt_kod != null) ? typ_pobyt_kod.DbValue : null);
                columnValuesArray[18] = ((typ_pobyt_txt != null) ? typ_pobyt_txt.DbValue : null);
                columnValuesArray[19] = ((st_obcan_csu != null) ? st_obcan_csu.DbValue : null);
                columnValuesArray[20] = ((prohl_umr != null) ? prohl_umr.DbValue : null);
                columnValuesArray[21] = ((umr_interval != null) ? umr_interval.DbValue : null);
                columnValuesArray[22] = ((stav_osoby_do != null) ? stav_osoby_do.DbValue : null);
                columnValuesArray[23] = ((umr_platnost != null) ? umr_platnost.DbValue : null);
                columnValuesArray[24] = ((umr_dat_npm != null) ? umr_dat_npm.DbValue : null);
                columnValuesArray[25] = ((umr_cj != null) ? umr_cj.DbValue : null);
                columnValuesArray[26] = ((tpcrod != null) ? tpcrod.DbValue : null);
                columnValuesArray[27] = ((tpcrdo != null) ? tpcrdo.DbValue : null);
                columnValuesArray[28] = ((os_zpus_kod != null) ? os_zpus_kod.DbValue : null);
                columnValuesArray[29] = ((os_zpus_txt != null) ? os_zpus_txt.DbValue : null);
                columnValuesArray[30] = ((os_zpus_promez != null) ? os_zpus_promez.DbValue : null);
                columnValuesArray[31] = ((os_zpus_przbav != null) ? os_zpus_przbav.DbValue : null);
                columnValuesArray[32] = ((zz_nazev != null) ? zz_nazev.DbValue : null);
                columnValuesArray[33] = ((zz_rc != null) ? zz_rc.DbValue : null);
                columnValuesArray[34] = ((zz_adresa1 != null) ? zz_adresa1.DbValue : null);
                columnValuesArray[35] = ((zz_adresa2 != null) ? zz_adresa2.DbValue : null);
                columnValuesArray[36] = ((zz_adresa3 != null) ? zz_adresa3.DbValue : null);
                columnValuesArray[37] = ((manzdnpmnepl != null) ? manzdnpmnepl.DbValue : null);
                columnValuesArray[38] = ((manzdnpmneex != null) ? manzdnpmneex.DbValue : null);
                columnValuesArray[39] = ((manzdnpmrozv != null) ? manzdnpmrozv.DbValue : null);
                columnValuesArray[40] = ((manzzanikumr != null) ? manzzanikumr.DbValue : null);
                columnValuesArray[41] = ((partdnpmnepl != null) ? partdnpmnepl.DbValue : null);
                columnValuesArray[42] = ((partdnpmneex != null) ? partdnpmneex.DbValue : null);
                columnValuesArray[43] = ((partdnpmzrus != null) ? partdnpmzrus.DbValue : null);
                columnValuesArray[44] = ((partzanikumr != null) ? partzanikumr.DbValue : null);
                columnValuesArray[45] = ((umrdatnpm != null) ? umrdatnpm.DbValue : null);
                columnValuesArray[46] = ((datum_uzp != null) ? datum_uzp.DbValue : null);
                columnValuesArray[47] = ((osvojeni_pr != null) ? osvojeni_pr.DbValue : null);
                columnValuesArray[48] = ((ovm != null) ? ovm.DbValue : null);
                columnValuesArray[49] = ((ais != null) ? ais.DbValue : null);
                columnValuesArray[50] = ((agenda != null) ? agenda.DbValue : null);
                columnValuesArray[51] = ((agendova_role != null) ? agendova_role.DbValue : null);
                columnValuesArray[52] = ((uzivatel != null) ? uzivatel.DbValue : null);
                columnValuesArray[53] = ((duvod_ucel != null) ? duvod_ucel.DbValue : null);
                columnValuesArray[54] = ((agenda_zadost_id != null) ? agenda_zadost_id.DbValue : null);
                columnValuesArray[55] = ((iszr_zadost_id != null) ? iszr_zadost_id.DbValue : null);
                columnValuesArray[56] = ((reg_zadost_id != null) ? reg_zadost_id.DbValue : null);
                columnValuesArray[57] = ((cas_odpovedi != null) ? cas_odpovedi.DbValue : null);
                rowSzrvieoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSzrvieoRow);
                return rowSzrvieoRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRow AddSzrvieoRow() {
                SzrvieoRow rowSzrvieoRow = ((SzrvieoRow)(this.NewRow()));
                this.Rows.Add(rowSzrvieoRow);
                return rowSzrvieoRow;
            }
            
            public virtual global::System.Collections.Generic.IEnumerator<SzrvieoRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public class SzrvieoRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private SzrvieoDataTable tableSzrvieo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrvieoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrvieo = ((SzrvieoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString aifo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.aifoColumn], ((ushort)(this.tableSzrvieo.aifoColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.aifoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.aifoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.aifoColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 nahradni_aifo {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrvieo.nahradni_aifoColumn]);
                }
                set {
                    object cache = this[this.tableSzrvieo.nahradni_aifoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.nahradni_aifoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(short) || newVal != (short)cache)) {
                            this[this.tableSzrvieo.nahradni_aifoColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_vaifo {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrvieo.typ_vaifoColumn]);
                }
                set {
                    object cache = this[this.tableSzrvieo.typ_vaifoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.typ_vaifoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(short) || newVal != (short)cache)) {
                            this[this.tableSzrvieo.typ_vaifoColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_vaifo_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.typ_vaifo_txtColumn], ((ushort)(this.tableSzrvieo.typ_vaifo_txtColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.typ_vaifo_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.typ_vaifo_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.typ_vaifo_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.rcColumn], ((ushort)(this.tableSzrvieo.rcColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.rcColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.rcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.rcColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString jmeno {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.jmenoColumn], ((ushort)(this.tableSzrvieo.jmenoColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.jmenoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.jmenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.jmenoColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString prijmeni {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.prijmeniColumn], ((ushort)(this.tableSzrvieo.prijmeniColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.prijmeniColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.prijmeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.prijmeniColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime datum_narozeni {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrvieo.datum_narozeniColumn]);
                }
                set {
                    object cache = this[this.tableSzrvieo.datum_narozeniColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.datum_narozeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(global::System.DateTime) || newVal != (global::System.DateTime)cache)) {
                            this[this.tableSzrvieo.datum_narozeniColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime datum_umrti {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrvieo.datum_umrtiColumn]);
                }
                set {
                    object cache = this[this.tableSzrvieo.datum_umrtiColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.datum_umrtiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(global::System.DateTime) || newVal != (global::System.DateTime)cache)) {
                            this[this.tableSzrvieo.datum_umrtiColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString pohlavi {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.pohlaviColumn], ((ushort)(this.tableSzrvieo.pohlaviColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.pohlaviColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.pohlaviColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.pohlaviColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rodne_prijm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.rodne_prijmColumn], ((ushort)(this.tableSzrvieo.rodne_prijmColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.rodne_prijmColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.rodne_prijmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.rodne_prijmColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rod_stav_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.rod_stav_kodColumn], ((ushort)(this.tableSzrvieo.rod_stav_kodColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.rod_stav_kodColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.rod_stav_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.rod_stav_kodColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rod_stav_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.rod_stav_txtColumn], ((ushort)(this.tableSzrvieo.rod_stav_txtColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.rod_stav_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.rod_stav_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.rod_stav_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rod_stav_pl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.rod_stav_plColumn], ((ushort)(this.tableSzrvieo.rod_stav_plColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.rod_stav_plColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.rod_stav_plColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.rod_stav_plColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString stav_dat_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.stav_dat_kodColumn], ((ushort)(this.tableSzrvieo.stav_dat_kodColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.stav_dat_kodColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.stav_dat_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.stav_dat_kodColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString stav_dat_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.stav_dat_txtColumn], ((ushort)(this.tableSzrvieo.stav_dat_txtColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.stav_dat_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.stav_dat_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.stav_dat_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st_obcan_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.st_obcan_txtColumn], ((ushort)(this.tableSzrvieo.st_obcan_txtColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.st_obcan_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.st_obcan_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.st_obcan_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_pobyt_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.typ_pobyt_kodColumn], ((ushort)(this.tableSzrvieo.typ_pobyt_kodColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.typ_pobyt_kodColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.typ_pobyt_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.typ_pobyt_kodColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_pobyt_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.typ_pobyt_txtColumn], ((ushort)(this.tableSzrvieo.typ_pobyt_txtColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.typ_pobyt_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.typ_pobyt_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.typ_pobyt_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st_obcan_csu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.st_obcan_csuColumn], ((ushort)(this.tableSzrvieo.st_obcan_csuColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.st_obcan_csuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.st_obcan_csuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.st_obcan_csuColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString prohl_umr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.prohl_umrColumn], ((ushort)(this.tableSzrvieo.prohl_umrColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.prohl_umrColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.prohl_umrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.prohl_umrColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString umr_interval {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.umr_intervalColumn], ((ushort)(this.tableSzrvieo.umr_intervalColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.umr_intervalColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.umr_intervalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.umr_intervalColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime stav_osoby_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrvieo.stav_osoby_doColumn]);
                }
                set {
                    object cache = this[this.tableSzrvieo.stav_osoby_doColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.stav_osoby_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(global::System.DateTime) || newVal != (global::System.DateTime)cache)) {
                            this[this.tableSzrvieo.stav_osoby_doColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString umr_platnost {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.umr_platnostColumn], ((ushort)(this.tableSzrvieo.umr_platnostColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.umr_platnostColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.umr_platnostColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.umr_platnostColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString umr_dat_npm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.umr_dat_npmColumn], ((ushort)(this.tableSzrvieo.umr_dat_npmColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.umr_dat_npmColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.umr_dat_npmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.umr_dat_npmColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString umr_cj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.umr_cjColumn], ((ushort)(this.tableSzrvieo.umr_cjColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.umr_cjColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.umr_cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.umr_cjColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString tpcrod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.tpcrodColumn], ((ushort)(this.tableSzrvieo.tpcrodColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.tpcrodColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.tpcrodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.tpcrodColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString tpcrdo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.tpcrdoColumn], ((ushort)(this.tableSzrvieo.tpcrdoColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.tpcrdoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.tpcrdoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.tpcrdoColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString os_zpus_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.os_zpus_kodColumn], ((ushort)(this.tableSzrvieo.os_zpus_kodColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.os_zpus_kodColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.os_zpus_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.os_zpus_kodColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString os_zpus_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.os_zpus_txtColumn], ((ushort)(this.tableSzrvieo.os_zpus_txtColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.os_zpus_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.os_zpus_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.os_zpus_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString os_zpus_promez {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.os_zpus_promezColumn], ((ushort)(this.tableSzrvieo.os_zpus_promezColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.os_zpus_promezColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.os_zpus_promezColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.os_zpus_promezColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString os_zpus_przbav {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.os_zpus_przbavColumn], ((ushort)(this.tableSzrvieo.os_zpus_przbavColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.os_zpus_przbavColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.os_zpus_przbavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.os_zpus_przbavColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zz_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.zz_nazevColumn], ((ushort)(this.tableSzrvieo.zz_nazevColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.zz_nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.zz_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.zz_nazevColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zz_rc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.zz_rcColumn], ((ushort)(this.tableSzrvieo.zz_rcColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.zz_rcColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.zz_rcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.zz_rcColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zz_adresa1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.zz_adresa1Column], ((ushort)(this.tableSzrvieo.zz_adresa1Column.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.zz_adresa1Column];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.zz_adresa1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.zz_adresa1Column] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zz_adresa2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.zz_adresa2Column], ((ushort)(this.tableSzrvieo.zz_adresa2Column.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.zz_adresa2Column];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.zz_adresa2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.zz_adresa2Column] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zz_adresa3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.zz_adresa3Column], ((ushort)(this.tableSzrvieo.zz_adresa3Column.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.zz_adresa3Column];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.zz_adresa3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.zz_adresa3Column] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString manzdnpmnepl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.manzdnpmneplColumn], ((ushort)(this.tableSzrvieo.manzdnpmneplColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.manzdnpmneplColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.manzdnpmneplColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.manzdnpmneplColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString manzdnpmneex {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.manzdnpmneexColumn], ((ushort)(this.tableSzrvieo.manzdnpmneexColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.manzdnpmneexColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.manzdnpmneexColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.manzdnpmneexColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString manzdnpmrozv {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.manzdnpmrozvColumn], ((ushort)(this.tableSzrvieo.manzdnpmrozvColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.manzdnpmrozvColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.manzdnpmrozvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.manzdnpmrozvColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString manzzanikumr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.manzzanikumrColumn], ((ushort)(this.tableSzrvieo.manzzanikumrColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.manzzanikumrColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.manzzanikumrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.manzzanikumrColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString partdnpmnepl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.partdnpmneplColumn], ((ushort)(this.tableSzrvieo.partdnpmneplColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.partdnpmneplColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.partdnpmneplColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.partdnpmneplColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString partdnpmneex {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.partdnpmneexColumn], ((ushort)(this.tableSzrvieo.partdnpmneexColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.partdnpmneexColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.partdnpmneexColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.partdnpmneexColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString partdnpmzrus {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.partdnpmzrusColumn], ((ushort)(this.tableSzrvieo.partdnpmzrusColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.partdnpmzrusColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.partdnpmzrusColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.partdnpmzrusColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString partzanikumr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.partzanikumrColumn], ((ushort)(this.tableSzrvieo.partzanikumrColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.partzanikumrColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.partzanikumrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.partzanikumrColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString umrdatnpm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.umrdatnpmColumn], ((ushort)(this.tableSzrvieo.umrdatnpmColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.umrdatnpmColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.umrdatnpmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.umrdatnpmColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString datum_uzp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.datum_uzpColumn], ((ushort)(this.tableSzrvieo.datum_uzpColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.datum_uzpColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.datum_uzpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.datum_uzpColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString osvojeni_pr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.osvojeni_prColumn], ((ushort)(this.tableSzrvieo.osvojeni_prColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.osvojeni_prColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.osvojeni_prColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.osvojeni_prColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ovm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.ovmColumn], ((ushort)(this.tableSzrvieo.ovmColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.ovmColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.ovmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.ovmColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 ais {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrvieo.aisColumn]);
                }
                set {
                    object cache = this[this.tableSzrvieo.aisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.aisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(int) || newVal != (int)cache)) {
                            this[this.tableSzrvieo.aisColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString agenda {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.agendaColumn], ((ushort)(this.tableSzrvieo.agendaColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.agendaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.agendaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.agendaColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString agendova_role {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.agendova_roleColumn], ((ushort)(this.tableSzrvieo.agendova_roleColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.agendova_roleColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.agendova_roleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.agendova_roleColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uzivatel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.uzivatelColumn], ((ushort)(this.tableSzrvieo.uzivatelColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.uzivatelColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.uzivatelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.uzivatelColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString duvod_ucel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.duvod_ucelColumn], ((ushort)(this.tableSzrvieo.duvod_ucelColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.duvod_ucelColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.duvod_ucelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.duvod_ucelColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString agenda_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.agenda_zadost_idColumn], ((ushort)(this.tableSzrvieo.agenda_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.agenda_zadost_idColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.agenda_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.agenda_zadost_idColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString iszr_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.iszr_zadost_idColumn], ((ushort)(this.tableSzrvieo.iszr_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.iszr_zadost_idColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.iszr_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.iszr_zadost_idColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString reg_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrvieo.reg_zadost_idColumn], ((ushort)(this.tableSzrvieo.reg_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object cache = this[this.tableSzrvieo.reg_zadost_idColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.reg_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(string) || newVal != (string)cache)) {
                            this[this.tableSzrvieo.reg_zadost_idColumn] = newVal;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime cas_odpovedi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrvieo.cas_odpovediColumn]);
                }
                set {
                    object cache = this[this.tableSzrvieo.cas_odpovediColumn];
                    if ((value == null || value.IsNull)) {
                        if ((cache != global::System.DBNull.Value)) {
                            this[this.tableSzrvieo.cas_odpovediColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newVal = value.BaseValue;
                        if ((cache.GetType() != typeof(global::System.DateTime) || newVal != (global::System.DateTime)cache)) {
                            this[this.tableSzrvieo.cas_odpovediColumn] = newVal;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public class SzrvieoRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private SzrvieoRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRowChangeEvent(SzrvieoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrvieoRow Row {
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
        
        public enum ColSzrvieo {

            aifo,

            nahradni_aifo,

            typ_vaifo,

            typ_vaifo_txt,

            rc,

            jmeno,

            prijmeni,

            datum_narozeni,

            datum_umrti,

            pohlavi,

            rodne_prijm,

            rod_stav_kod,

            rod_stav_txt,

            rod_stav_pl,

            stav_dat_kod,

            stav_dat_txt,

            st_obcan_txt,

            typ_pobyt_kod,

            typ_pobyt_txt,

            st_obcan_csu,

            prohl_umr,

            umr_interval,

            stav_osoby_do,

            umr_platnost,

            umr_dat_npm,

            umr_cj,

            tpcrod,

            tpcrdo,

            os_zpus_kod,

            os_zpus_txt,

            os_zpus_promez,

            os_zpus_przbav,

            zz_nazev,

            zz_rc,

            zz_adresa1,

            zz_adresa2,

            zz_adresa3,

            manzdnpmnepl,

            manzdnpmneex,

            manzdnpmrozv,

            manzzanikumr,

            partdnpmnepl,

            partdnpmneex,

            partdnpmzrus,

            partzanikumr,

            umrdatnpm,

            datum_uzp,

            osvojeni_pr,

            ovm,

            ais,

            agenda,

            agendova_role,

            uzivatel,

            duvod_ucel,

            agenda_zadost_id,

            iszr_zadost_id,

            reg_zadost_id,

            cas_odpovedi,
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "476.4.0.0")]
        public delegate void SzrvieoRowChangeEventHandler(object sender, SzrvieoRowChangeEvent e);
    }
}

#pragma warning restore 1591
