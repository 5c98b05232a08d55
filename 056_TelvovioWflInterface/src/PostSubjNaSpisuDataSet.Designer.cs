namespace Telvovio.Wfl.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PostSubjNaSpisuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
    public class PostSubjNaSpisuDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        private PostSubjNaSpisuDataTable tablePostSubjNaSpisu;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PostSubjNaSpisuDataTable PostSubjNaSpisu {
            get {
                return this.tablePostSubjNaSpisu;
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
        public PostSubjNaSpisuDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected PostSubjNaSpisuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["PostSubjNaSpisu"] != null)) {
                    base.Tables.Add(new PostSubjNaSpisuDataTable(ds.Tables["PostSubjNaSpisu"]));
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
            PostSubjNaSpisuDataSet cln = ((PostSubjNaSpisuDataSet)(base.Clone()));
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
                if ((ds.Tables["PostSubjNaSpisu"] != null)) {
                    base.Tables.Add(new PostSubjNaSpisuDataTable(ds.Tables["PostSubjNaSpisu"]));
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
            this.tablePostSubjNaSpisu = ((PostSubjNaSpisuDataTable)(base.Tables["PostSubjNaSpisu"]));
            if ((initTable == true)) {
                if ((this.tablePostSubjNaSpisu != null)) {
                    this.tablePostSubjNaSpisu.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "PostSubjNaSpisuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.PostSubjNaSpisu/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePostSubjNaSpisu = new PostSubjNaSpisuDataTable();
            base.Tables.Add(this.tablePostSubjNaSpisu);
            this.m_ixsxme = "Wfl.PostSubjNaSpisu";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePostSubjNaSpisu() {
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
            PostSubjNaSpisuDataSet ds = new PostSubjNaSpisuDataSet();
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class PostSubjNaSpisuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<PostSubjNaSpisuDataSet.PostSubjNaSpisuRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columns_oznamovatel;
            
            private global::System.Data.DataColumn columns_svedek;
            
            private global::System.Data.DataColumn columns_omez_na_svob;
            
            private global::System.Data.DataColumn columnomezeni_duvod;
            
            private global::System.Data.DataColumn columndat_omezeni_od;
            
            private global::System.Data.DataColumn columndat_omezeni_do;
            
            private global::System.Data.DataColumn columns_cela;
            
            private global::System.Data.DataColumn columns_poskozeny;
            
            private global::System.Data.DataColumn columns_mrtvola;
            
            private global::System.Data.DataColumn columns_pohresovany;
            
            private global::System.Data.DataColumn columns_ostatni;
            
            private global::System.Data.DataColumn columns_podezrely;
            
            private global::System.Data.DataColumn columns_policista;
            
            private global::System.Data.DataColumn columndat_u_pcr_od;
            
            private global::System.Data.DataColumn columndat_u_pcr_do;
            
            private global::System.Data.DataColumn columnhodnost;
            
            private global::System.Data.DataColumn columnosobni_ev_cislo;
            
            private global::System.Data.DataColumn columnsluzebne_zarazeni;
            
            private global::System.Data.DataColumn columns_vedouci_funkce;
            
            private global::System.Data.DataColumn columnutvar;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnmvokr;
            
            private global::System.Data.DataColumn columnmvkraj;
            
            private global::System.Data.DataColumn columns_zam_policie;
            
            private global::System.Data.DataColumn columnbyvaly_policista;
            
            private global::System.Data.DataColumn columndat_zkus_od;
            
            private global::System.Data.DataColumn columndat_zkus_do;
            
            private global::System.Data.DataColumn columns_cin_ve_sluzbe;
            
            private global::System.Data.DataColumn columns_stezovatel;
            
            private global::System.Data.DataColumn columnixs_lpc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_oznamovatelColumn {
                get {
                    return this.columns_oznamovatel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_svedekColumn {
                get {
                    return this.columns_svedek;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_omez_na_svobColumn {
                get {
                    return this.columns_omez_na_svob;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn omezeni_duvodColumn {
                get {
                    return this.columnomezeni_duvod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_omezeni_odColumn {
                get {
                    return this.columndat_omezeni_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_omezeni_doColumn {
                get {
                    return this.columndat_omezeni_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_celaColumn {
                get {
                    return this.columns_cela;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_poskozenyColumn {
                get {
                    return this.columns_poskozeny;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_mrtvolaColumn {
                get {
                    return this.columns_mrtvola;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_pohresovanyColumn {
                get {
                    return this.columns_pohresovany;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_ostatniColumn {
                get {
                    return this.columns_ostatni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_podezrelyColumn {
                get {
                    return this.columns_podezrely;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_policistaColumn {
                get {
                    return this.columns_policista;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_u_pcr_odColumn {
                get {
                    return this.columndat_u_pcr_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_u_pcr_doColumn {
                get {
                    return this.columndat_u_pcr_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hodnostColumn {
                get {
                    return this.columnhodnost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn osobni_ev_cisloColumn {
                get {
                    return this.columnosobni_ev_cislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sluzebne_zarazeniColumn {
                get {
                    return this.columnsluzebne_zarazeni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_vedouci_funkceColumn {
                get {
                    return this.columns_vedouci_funkce;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn utvarColumn {
                get {
                    return this.columnutvar;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            public global::System.Data.DataColumn mvokrColumn {
                get {
                    return this.columnmvokr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mvkrajColumn {
                get {
                    return this.columnmvkraj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_zam_policieColumn {
                get {
                    return this.columns_zam_policie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn byvaly_policistaColumn {
                get {
                    return this.columnbyvaly_policista;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zkus_odColumn {
                get {
                    return this.columndat_zkus_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zkus_doColumn {
                get {
                    return this.columndat_zkus_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_cin_ve_sluzbeColumn {
                get {
                    return this.columns_cin_ve_sluzbe;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_stezovatelColumn {
                get {
                    return this.columns_stezovatel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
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
            public PostSubjNaSpisuRow this[int index] {
                get {
                    return ((PostSubjNaSpisuRow)(this.Rows[index]));
                }
            }
            
            public event PostSubjNaSpisuRowChangeEventHandler PostSubjNaSpisuRowChanging;
            
            public event PostSubjNaSpisuRowChangeEventHandler PostSubjNaSpisuRowChanged;
            
            public event PostSubjNaSpisuRowChangeEventHandler PostSubjNaSpisuRowDeleting;
            
            public event PostSubjNaSpisuRowChangeEventHandler PostSubjNaSpisuRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PostSubjNaSpisuDataTable() {
                this.TableName = "PostSubjNaSpisu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PostSubjNaSpisuDataTable(global::System.Data.DataTable table) {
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
            protected PostSubjNaSpisuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPostSubjNaSpisuRow(PostSubjNaSpisuRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PostSubjNaSpisuDataTable cln = ((PostSubjNaSpisuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PostSubjNaSpisuDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columns_oznamovatel = base.Columns["s_oznamovatel"];
                this.columns_svedek = base.Columns["s_svedek"];
                this.columns_omez_na_svob = base.Columns["s_omez_na_svob"];
                this.columnomezeni_duvod = base.Columns["omezeni_duvod"];
                this.columndat_omezeni_od = base.Columns["dat_omezeni_od"];
                this.columndat_omezeni_do = base.Columns["dat_omezeni_do"];
                this.columns_cela = base.Columns["s_cela"];
                this.columns_poskozeny = base.Columns["s_poskozeny"];
                this.columns_mrtvola = base.Columns["s_mrtvola"];
                this.columns_pohresovany = base.Columns["s_pohresovany"];
                this.columns_ostatni = base.Columns["s_ostatni"];
                this.columns_podezrely = base.Columns["s_podezrely"];
                this.columns_policista = base.Columns["s_policista"];
                this.columndat_u_pcr_od = base.Columns["dat_u_pcr_od"];
                this.columndat_u_pcr_do = base.Columns["dat_u_pcr_do"];
                this.columnhodnost = base.Columns["hodnost"];
                this.columnosobni_ev_cislo = base.Columns["osobni_ev_cislo"];
                this.columnsluzebne_zarazeni = base.Columns["sluzebne_zarazeni"];
                this.columns_vedouci_funkce = base.Columns["s_vedouci_funkce"];
                this.columnutvar = base.Columns["utvar"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnmvokr = base.Columns["mvokr"];
                this.columnmvkraj = base.Columns["mvkraj"];
                this.columns_zam_policie = base.Columns["s_zam_policie"];
                this.columnbyvaly_policista = base.Columns["byvaly_policista"];
                this.columndat_zkus_od = base.Columns["dat_zkus_od"];
                this.columndat_zkus_do = base.Columns["dat_zkus_do"];
                this.columns_cin_ve_sluzbe = base.Columns["s_cin_ve_sluzbe"];
                this.columns_stezovatel = base.Columns["s_stezovatel"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columns_oznamovatel = new global::System.Data.DataColumn("s_oznamovatel", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_oznamovatel);
                this.columns_svedek = new global::System.Data.DataColumn("s_svedek", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_svedek);
                this.columns_omez_na_svob = new global::System.Data.DataColumn("s_omez_na_svob", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_omez_na_svob);
                this.columnomezeni_duvod = new global::System.Data.DataColumn("omezeni_duvod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnomezeni_duvod);
                this.columndat_omezeni_od = new global::System.Data.DataColumn("dat_omezeni_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_omezeni_od);
                this.columndat_omezeni_do = new global::System.Data.DataColumn("dat_omezeni_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_omezeni_do);
                this.columns_cela = new global::System.Data.DataColumn("s_cela", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_cela);
                this.columns_poskozeny = new global::System.Data.DataColumn("s_poskozeny", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_poskozeny);
                this.columns_mrtvola = new global::System.Data.DataColumn("s_mrtvola", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_mrtvola);
                this.columns_pohresovany = new global::System.Data.DataColumn("s_pohresovany", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_pohresovany);
                this.columns_ostatni = new global::System.Data.DataColumn("s_ostatni", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ostatni);
                this.columns_podezrely = new global::System.Data.DataColumn("s_podezrely", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_podezrely);
                this.columns_policista = new global::System.Data.DataColumn("s_policista", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_policista);
                this.columndat_u_pcr_od = new global::System.Data.DataColumn("dat_u_pcr_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_u_pcr_od);
                this.columndat_u_pcr_do = new global::System.Data.DataColumn("dat_u_pcr_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_u_pcr_do);
                this.columnhodnost = new global::System.Data.DataColumn("hodnost", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhodnost);
                this.columnosobni_ev_cislo = new global::System.Data.DataColumn("osobni_ev_cislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnosobni_ev_cislo);
                this.columnsluzebne_zarazeni = new global::System.Data.DataColumn("sluzebne_zarazeni", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsluzebne_zarazeni);
                this.columns_vedouci_funkce = new global::System.Data.DataColumn("s_vedouci_funkce", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_vedouci_funkce);
                this.columnutvar = new global::System.Data.DataColumn("utvar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnutvar);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnmvokr = new global::System.Data.DataColumn("mvokr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmvokr);
                this.columnmvkraj = new global::System.Data.DataColumn("mvkraj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmvkraj);
                this.columns_zam_policie = new global::System.Data.DataColumn("s_zam_policie", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_zam_policie);
                this.columnbyvaly_policista = new global::System.Data.DataColumn("byvaly_policista", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbyvaly_policista);
                this.columndat_zkus_od = new global::System.Data.DataColumn("dat_zkus_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zkus_od);
                this.columndat_zkus_do = new global::System.Data.DataColumn("dat_zkus_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zkus_do);
                this.columns_cin_ve_sluzbe = new global::System.Data.DataColumn("s_cin_ve_sluzbe", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_cin_ve_sluzbe);
                this.columns_stezovatel = new global::System.Data.DataColumn("s_stezovatel", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_stezovatel);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnixs_esu.AllowDBNull = false;
                this.columnixs_esu.MaxLength = 12;
                this.columns_oznamovatel.AllowDBNull = false;
                this.columns_svedek.AllowDBNull = false;
                this.columns_omez_na_svob.AllowDBNull = false;
                this.columnomezeni_duvod.AllowDBNull = false;
                this.columnomezeni_duvod.MaxLength = 100;
                this.columndat_omezeni_od.AllowDBNull = false;
                this.columndat_omezeni_do.AllowDBNull = false;
                this.columns_cela.AllowDBNull = false;
                this.columns_poskozeny.AllowDBNull = false;
                this.columns_mrtvola.AllowDBNull = false;
                this.columns_pohresovany.AllowDBNull = false;
                this.columns_ostatni.AllowDBNull = false;
                this.columns_podezrely.AllowDBNull = false;
                this.columns_policista.AllowDBNull = false;
                this.columndat_u_pcr_od.AllowDBNull = false;
                this.columndat_u_pcr_do.AllowDBNull = false;
                this.columnhodnost.AllowDBNull = false;
                this.columnosobni_ev_cislo.AllowDBNull = false;
                this.columnosobni_ev_cislo.MaxLength = 6;
                this.columnsluzebne_zarazeni.AllowDBNull = false;
                this.columns_vedouci_funkce.AllowDBNull = false;
                this.columnutvar.AllowDBNull = false;
                this.columnutvar.MaxLength = 6;
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 254;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnmvokr.AllowDBNull = false;
                this.columnmvokr.MaxLength = 6;
                this.columnmvkraj.AllowDBNull = false;
                this.columnmvkraj.MaxLength = 3;
                this.columns_zam_policie.AllowDBNull = false;
                this.columnbyvaly_policista.AllowDBNull = false;
                this.columndat_zkus_od.AllowDBNull = false;
                this.columndat_zkus_do.AllowDBNull = false;
                this.columns_cin_ve_sluzbe.AllowDBNull = false;
                this.columns_stezovatel.AllowDBNull = false;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PostSubjNaSpisuRow NewPostSubjNaSpisuRow() {
                return ((PostSubjNaSpisuRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PostSubjNaSpisuRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PostSubjNaSpisuRowChanged != null)) {
                    this.PostSubjNaSpisuRowChanged(this, new PostSubjNaSpisuRowChangeEvent(((PostSubjNaSpisuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PostSubjNaSpisuRowChanging != null)) {
                    this.PostSubjNaSpisuRowChanging(this, new PostSubjNaSpisuRowChangeEvent(((PostSubjNaSpisuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PostSubjNaSpisuRowDeleted != null)) {
                    this.PostSubjNaSpisuRowDeleted(this, new PostSubjNaSpisuRowChangeEvent(((PostSubjNaSpisuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PostSubjNaSpisuRowDeleting != null)) {
                    this.PostSubjNaSpisuRowDeleting(this, new PostSubjNaSpisuRowChangeEvent(((PostSubjNaSpisuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePostSubjNaSpisuRow(PostSubjNaSpisuRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PostSubjNaSpisuDataSet ds = new PostSubjNaSpisuDataSet();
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
                attribute2.FixedValue = "PostSubjNaSpisuDataTable";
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

            public global::Telvovio.General.GDataRowCollection<PostSubjNaSpisuDataSet.PostSubjNaSpisuRow> Rows {
                get { return new global::Telvovio.General.GDataRowCollection<PostSubjNaSpisuDataSet.PostSubjNaSpisuRow>(base.Rows); }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PostSubjNaSpisuRow AddPostSubjNaSpisuRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GInt16 s_oznamovatel, global::Telvovio.General.GInt16 s_svedek, global::Telvovio.General.GInt16 s_omez_na_svob, global::Telvovio.General.GString omezeni_duvod, global::Telvovio.General.GDateTime dat_omezeni_od, global::Telvovio.General.GDateTime dat_omezeni_do, global::Telvovio.General.GInt16 s_cela, global::Telvovio.General.GInt16 s_poskozeny, global::Telvovio.General.GInt16 s_mrtvola, global::Telvovio.General.GInt16 s_pohresovany, global::Telvovio.General.GInt16 s_ostatni, global::Telvovio.General.GInt16 s_podezrely, global::Telvovio.General.GInt16 s_policista, global::Telvovio.General.GDateTime dat_u_pcr_od, global::Telvovio.General.GDateTime dat_u_pcr_do, global::Telvovio.General.GInt16 hodnost, global::Telvovio.General.GString osobni_ev_cislo, global::Telvovio.General.GInt16 sluzebne_zarazeni, global::Telvovio.General.GInt16 s_vedouci_funkce, global::Telvovio.General.GString utvar, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GString poznamka, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString mvokr, global::Telvovio.General.GString mvkraj, global::Telvovio.General.GInt16 s_zam_policie, global::Telvovio.General.GInt16 byvaly_policista, global::Telvovio.General.GDateTime dat_zkus_od, global::Telvovio.General.GDateTime dat_zkus_do, global::Telvovio.General.GInt16 s_cin_ve_sluzbe, global::Telvovio.General.GInt16 s_stezovatel, global::Telvovio.General.GString ixs_lpc) {
                PostSubjNaSpisuRow rowPostSubjNaSpisuRow = ((PostSubjNaSpisuRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixp != null ? ixp.DbValue : null),
                        (ixs_esu != null ? ixs_esu.DbValue : null),
                        (s_oznamovatel != null ? s_oznamovatel.DbValue : null),
                        (s_svedek != null ? s_svedek.DbValue : null),
                        (s_omez_na_svob != null ? s_omez_na_svob.DbValue : null),
                        (omezeni_duvod != null ? omezeni_duvod.DbValue : null),
                        (dat_omezeni_od != null ? dat_omezeni_od.DbValue : null),
                        (dat_omezeni_do != null ? dat_omezeni_do.DbValue : null),
                        (s_cela != null ? s_cela.DbValue : null),
                        (s_poskozeny != null ? s_poskozeny.DbValue : null),
                        (s_mrtvola != null ? s_mrtvola.DbValue : null),
                        (s_pohresovany != null ? s_pohresovany.DbValue : null),
                        (s_ostatni != null ? s_ostatni.DbValue : null),
                        (s_podezrely != null ? s_podezrely.DbValue : null),
                        (s_policista != null ? s_policista.DbValue : null),
                        (dat_u_pcr_od != null ? dat_u_pcr_od.DbValue : null),
                        (dat_u_pcr_do != null ? dat_u_pcr_do.DbValue : null),
                        (hodnost != null ? hodnost.DbValue : null),
                        (osobni_ev_cislo != null ? osobni_ev_cislo.DbValue : null),
                        (sluzebne_zarazeni != null ? sluzebne_zarazeni.DbValue : null),
                        (s_vedouci_funkce != null ? s_vedouci_funkce.DbValue : null),
                        (utvar != null ? utvar.DbValue : null),
                        (aktivita != null ? aktivita.DbValue : null),
                        (poznamka != null ? poznamka.DbValue : null),
                        (dat_zmena != null ? dat_zmena.DbValue : null),
                        (zmenu_prov != null ? zmenu_prov.DbValue : null),
                        (mvokr != null ? mvokr.DbValue : null),
                        (mvkraj != null ? mvkraj.DbValue : null),
                        (s_zam_policie != null ? s_zam_policie.DbValue : null),
                        (byvaly_policista != null ? byvaly_policista.DbValue : null),
                        (dat_zkus_od != null ? dat_zkus_od.DbValue : null),
                        (dat_zkus_do != null ? dat_zkus_do.DbValue : null),
                        (s_cin_ve_sluzbe != null ? s_cin_ve_sluzbe.DbValue : null),
                        (s_stezovatel != null ? s_stezovatel.DbValue : null),
                        (ixs_lpc != null ? ixs_lpc.DbValue : null)};
                rowPostSubjNaSpisuRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPostSubjNaSpisuRow);
                return rowPostSubjNaSpisuRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PostSubjNaSpisuRow AddPostSubjNaSpisuRow() {
                PostSubjNaSpisuRow rowPostSubjNaSpisuRow = ((PostSubjNaSpisuRow)(this.NewRow()));
                this.Rows.Add(rowPostSubjNaSpisuRow);
                return rowPostSubjNaSpisuRow;
            }

            public virtual global::System.Collections.Generic.IEnumerator<PostSubjNaSpisuRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class PostSubjNaSpisuRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            private PostSubjNaSpisuDataTable tablePostSubjNaSpisu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PostSubjNaSpisuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePostSubjNaSpisu = ((PostSubjNaSpisuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePostSubjNaSpisu.ixpColumn], (ushort)this.tablePostSubjNaSpisu.ixpColumn.MaxLength, true);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(string)) 
                                    || (strValue != ((string)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.ixpColumn] = strValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePostSubjNaSpisu.ixs_esuColumn], (ushort)this.tablePostSubjNaSpisu.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.ixs_esuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(string)) 
                                    || (strValue != ((string)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.ixs_esuColumn] = strValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_oznamovatel {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_oznamovatelColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_oznamovatelColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_oznamovatelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_oznamovatelColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_svedek {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_svedekColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_svedekColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_svedekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_svedekColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_omez_na_svob {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_omez_na_svobColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_omez_na_svobColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_omez_na_svobColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_omez_na_svobColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString omezeni_duvod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePostSubjNaSpisu.omezeni_duvodColumn], (ushort)this.tablePostSubjNaSpisu.omezeni_duvodColumn.MaxLength, true);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.omezeni_duvodColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.omezeni_duvodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(string)) 
                                    || (strValue != ((string)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.omezeni_duvodColumn] = strValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_omezeni_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tablePostSubjNaSpisu.dat_omezeni_odColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.dat_omezeni_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.dat_omezeni_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime dtValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(global::System.DateTime)) 
                                    || (dtValue != ((global::System.DateTime)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.dat_omezeni_odColumn] = dtValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_omezeni_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tablePostSubjNaSpisu.dat_omezeni_doColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.dat_omezeni_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.dat_omezeni_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime dtValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(global::System.DateTime)) 
                                    || (dtValue != ((global::System.DateTime)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.dat_omezeni_doColumn] = dtValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_cela {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_celaColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_celaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_celaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_celaColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_poskozeny {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_poskozenyColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_poskozenyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_poskozenyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_poskozenyColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_mrtvola {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_mrtvolaColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_mrtvolaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_mrtvolaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_mrtvolaColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_pohresovany {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_pohresovanyColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_pohresovanyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_pohresovanyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_pohresovanyColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_ostatni {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_ostatniColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_ostatniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_ostatniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_ostatniColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_podezrely {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_podezrelyColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_podezrelyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_podezrelyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_podezrelyColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_policista {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_policistaColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_policistaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_policistaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_policistaColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_u_pcr_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tablePostSubjNaSpisu.dat_u_pcr_odColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.dat_u_pcr_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.dat_u_pcr_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime dtValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(global::System.DateTime)) 
                                    || (dtValue != ((global::System.DateTime)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.dat_u_pcr_odColumn] = dtValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_u_pcr_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tablePostSubjNaSpisu.dat_u_pcr_doColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.dat_u_pcr_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.dat_u_pcr_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime dtValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(global::System.DateTime)) 
                                    || (dtValue != ((global::System.DateTime)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.dat_u_pcr_doColumn] = dtValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 hodnost {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.hodnostColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.hodnostColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.hodnostColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.hodnostColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString osobni_ev_cislo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePostSubjNaSpisu.osobni_ev_cisloColumn], (ushort)this.tablePostSubjNaSpisu.osobni_ev_cisloColumn.MaxLength, true);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.osobni_ev_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.osobni_ev_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(string)) 
                                    || (strValue != ((string)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.osobni_ev_cisloColumn] = strValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 sluzebne_zarazeni {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.sluzebne_zarazeniColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.sluzebne_zarazeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.sluzebne_zarazeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.sluzebne_zarazeniColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_vedouci_funkce {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_vedouci_funkceColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_vedouci_funkceColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_vedouci_funkceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_vedouci_funkceColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString utvar {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePostSubjNaSpisu.utvarColumn], (ushort)this.tablePostSubjNaSpisu.utvarColumn.MaxLength, true);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.utvarColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.utvarColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(string)) 
                                    || (strValue != ((string)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.utvarColumn] = strValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.aktivitaColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.aktivitaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.aktivitaColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePostSubjNaSpisu.poznamkaColumn], (ushort)this.tablePostSubjNaSpisu.poznamkaColumn.MaxLength, true);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.poznamkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(string)) 
                                    || (strValue != ((string)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.poznamkaColumn] = strValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tablePostSubjNaSpisu.dat_zmenaColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime dtValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(global::System.DateTime)) 
                                    || (dtValue != ((global::System.DateTime)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.dat_zmenaColumn] = dtValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePostSubjNaSpisu.zmenu_provColumn], (ushort)this.tablePostSubjNaSpisu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(string)) 
                                    || (strValue != ((string)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.zmenu_provColumn] = strValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString mvokr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePostSubjNaSpisu.mvokrColumn], (ushort)this.tablePostSubjNaSpisu.mvokrColumn.MaxLength, true);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.mvokrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.mvokrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(string)) 
                                    || (strValue != ((string)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.mvokrColumn] = strValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString mvkraj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePostSubjNaSpisu.mvkrajColumn], (ushort)this.tablePostSubjNaSpisu.mvkrajColumn.MaxLength, true);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.mvkrajColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.mvkrajColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(string)) 
                                    || (strValue != ((string)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.mvkrajColumn] = strValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_zam_policie {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_zam_policieColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_zam_policieColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_zam_policieColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_zam_policieColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 byvaly_policista {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.byvaly_policistaColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.byvaly_policistaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.byvaly_policistaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.byvaly_policistaColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zkus_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tablePostSubjNaSpisu.dat_zkus_odColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.dat_zkus_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.dat_zkus_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime dtValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(global::System.DateTime)) 
                                    || (dtValue != ((global::System.DateTime)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.dat_zkus_odColumn] = dtValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zkus_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tablePostSubjNaSpisu.dat_zkus_doColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.dat_zkus_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.dat_zkus_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime dtValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(global::System.DateTime)) 
                                    || (dtValue != ((global::System.DateTime)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.dat_zkus_doColumn] = dtValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_cin_ve_sluzbe {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_cin_ve_sluzbeColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_cin_ve_sluzbeColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_cin_ve_sluzbeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_cin_ve_sluzbeColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_stezovatel {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tablePostSubjNaSpisu.s_stezovatelColumn]);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.s_stezovatelColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.s_stezovatelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short shortValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(short)) 
                                    || (shortValue != ((short)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.s_stezovatelColumn] = shortValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_lpc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tablePostSubjNaSpisu.ixs_lpcColumn], (ushort)this.tablePostSubjNaSpisu.ixs_lpcColumn.MaxLength, true);
                }
                set {
                    object rowBaseValue = this[this.tablePostSubjNaSpisu.ixs_lpcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((rowBaseValue != global::System.DBNull.Value)) {
                            this[this.tablePostSubjNaSpisu.ixs_lpcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string strValue = value.BaseValue;
                        if (((rowBaseValue.GetType() != typeof(string)) 
                                    || (strValue != ((string)(rowBaseValue))))) {
                            this[this.tablePostSubjNaSpisu.ixs_lpcColumn] = strValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public class PostSubjNaSpisuRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            private PostSubjNaSpisuRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PostSubjNaSpisuRowChangeEvent(PostSubjNaSpisuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PostSubjNaSpisuRow Row {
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
        
        public enum ColPostSubjNaSpisu {
            ixp,
            ixs_esu,
            s_oznamovatel,
            s_svedek,
            s_omez_na_svob,
            omezeni_duvod,
            dat_omezeni_od,
            dat_omezeni_do,
            s_cela,
            s_poskozeny,
            s_mrtvola,
            s_pohresovany,
            s_ostatni,
            s_podezrely,
            s_policista,
            dat_u_pcr_od,
            dat_u_pcr_do,
            hodnost,
            osobni_ev_cislo,
            sluzebne_zarazeni,
            s_vedouci_funkce,
            utvar,
            aktivita,
            poznamka,
            dat_zmena,
            zmenu_prov,
            mvokr,
            mvkraj,
            s_zam_policie,
            byvaly_policista,
            dat_zkus_od,
            dat_zkus_do,
            s_cin_ve_sluzbe,
            s_stezovatel,
            ixs_lpc,
        }
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.4.0.0")]
        public delegate void PostSubjNaSpisuRowChangeEventHandler(object sender, PostSubjNaSpisuRowChangeEvent e);
    }
}
#pragma warning restore 1591
