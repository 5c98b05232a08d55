namespace Telvovio.Iissp.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEdssexdDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1002:DoNotExposeGenericLists")]
    public class GEdssexdDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        public enum ColSeznam {
            
            /// id_eds_exd
            id_eds_exd = 0,
            
            /// dat_zmena
            dat_zmena = 1,
            
            /// zmenu_prov_txt
            zmenu_prov_txt = 2,
            
            /// vysl_eds
            vysl_eds = 3,
            
            /// vysl_eds_zkr
            vysl_eds_zkr = 4,
            
            /// zpr_celkem
            zpr_celkem = 5,
            
            /// zpr_prijato
            zpr_prijato = 6,
            
            /// zpr_ok
            zpr_ok = 7,
            
            /// zpr_err
            zpr_err = 8,
            
            /// zpr_export
            zpr_export = 9,
            
            /// zpr_ieo
            zpr_ieo = 10,
            
            /// zpr_cis_od
            zpr_cis_od = 11,
            
            /// zpr_cis_do
            zpr_cis_do = 12,
            
            /// zpr_cis
            zpr_cis = 13,
            
            /// zpr_cis_ieo_od
            zpr_cis_ieo_od = 14,
            
            /// zpr_cis_ieo_do
            zpr_cis_ieo_do = 15,
            
            /// zpr_cis_ieo
            zpr_cis_ieo = 16,
            
            /// proj_celk
            proj_celk = 17,
            
            /// proj_ok
            proj_ok = 18,
            
            /// proj_err
            proj_err = 19,
            
            /// zdroj
            zdroj = 20,
        }
        
        private SeznamDataTable tableSeznam;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public GEdssexdDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEdssexdDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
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
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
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
            GEdssexdDataSet cln = ((GEdssexdDataSet)(base.Clone()));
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
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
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
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GEdssexdDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Iissp.GIisspEdssexd/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "Iissp.GIisspEdssexd";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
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
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            GEdssexdDataSet ds = new GEdssexdDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            private global::System.Data.DataColumn columnid_eds_exd;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            
            private global::System.Data.DataColumn columnvysl_eds;
            
            private global::System.Data.DataColumn columnvysl_eds_zkr;
            
            private global::System.Data.DataColumn columnzpr_celkem;
            
            private global::System.Data.DataColumn columnzpr_prijato;
            
            private global::System.Data.DataColumn columnzpr_ok;
            
            private global::System.Data.DataColumn columnzpr_err;
            
            private global::System.Data.DataColumn columnzpr_export;
            
            private global::System.Data.DataColumn columnzpr_ieo;
            
            private global::System.Data.DataColumn columnzpr_cis_od;
            
            private global::System.Data.DataColumn columnzpr_cis_do;
            
            private global::System.Data.DataColumn columnzpr_cis;

            private global::System.Data.DataColumn columnzpr_cis_ieo_od;

            private global::System.Data.DataColumn columnzpr_cis_ieo_do;

            private global::System.Data.DataColumn columnzpr_cis_ieo;
            
            private global::System.Data.DataColumn columnproj_celk;
            
            private global::System.Data.DataColumn columnproj_ok;
            
            private global::System.Data.DataColumn columnproj_err;
            
            private global::System.Data.DataColumn columnzdroj;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_eds_exdColumn {
                get {
                    return this.columnid_eds_exd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vysl_edsColumn {
                get {
                    return this.columnvysl_eds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vysl_eds_zkrColumn {
                get {
                    return this.columnvysl_eds_zkr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_celkemColumn {
                get {
                    return this.columnzpr_celkem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_prijatoColumn {
                get {
                    return this.columnzpr_prijato;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_okColumn {
                get {
                    return this.columnzpr_ok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_errColumn {
                get {
                    return this.columnzpr_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_exportColumn {
                get {
                    return this.columnzpr_export;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_ieoColumn {
                get {
                    return this.columnzpr_ieo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_cis_odColumn {
                get {
                    return this.columnzpr_cis_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_cis_doColumn {
                get {
                    return this.columnzpr_cis_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_cisColumn {
                get {
                    return this.columnzpr_cis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_cis_ieo_odColumn {
                get {
                    return this.columnzpr_cis_ieo_od;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_cis_ieo_doColumn {
                get {
                    return this.columnzpr_cis_ieo_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpr_cis_ieoColumn {
                get {
                    return this.columnzpr_cis_ieo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn proj_celkColumn {
                get {
                    return this.columnproj_celk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn proj_okColumn {
                get {
                    return this.columnproj_ok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn proj_errColumn {
                get {
                    return this.columnproj_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdrojColumn {
                get {
                    return this.columnzdroj;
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
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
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
                this.columnid_eds_exd = base.Columns["id_eds_exd"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnvysl_eds = base.Columns["vysl_eds"];
                this.columnvysl_eds_zkr = base.Columns["vysl_eds_zkr"];
                this.columnzpr_celkem = base.Columns["zpr_celkem"];
                this.columnzpr_prijato = base.Columns["zpr_prijato"];
                this.columnzpr_ok = base.Columns["zpr_ok"];
                this.columnzpr_err = base.Columns["zpr_err"];
                this.columnzpr_export = base.Columns["zpr_export"];
                this.columnzpr_ieo = base.Columns["zpr_ieo"];
                this.columnzpr_cis_od = base.Columns["zpr_cis_od"];
                this.columnzpr_cis_do = base.Columns["zpr_cis_do"];
                this.columnzpr_cis = base.Columns["zpr_cis"];
                this.columnzpr_cis_ieo_od = base.Columns["zpr_cis_ieo_od"];
                this.columnzpr_cis_ieo_do = base.Columns["zpr_cis_ieo_do"];
                this.columnzpr_cis_ieo = base.Columns["zpr_cis_ieo"];
                this.columnproj_celk = base.Columns["proj_celk"];
                this.columnproj_ok = base.Columns["proj_ok"];
                this.columnproj_err = base.Columns["proj_err"];
                this.columnzdroj = base.Columns["zdroj"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_eds_exd = new global::System.Data.DataColumn("id_eds_exd", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_eds_exd);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnvysl_eds = new global::System.Data.DataColumn("vysl_eds", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvysl_eds);
                this.columnvysl_eds_zkr = new global::System.Data.DataColumn("vysl_eds_zkr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvysl_eds_zkr);
                this.columnzpr_celkem = new global::System.Data.DataColumn("zpr_celkem", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_celkem);
                this.columnzpr_prijato = new global::System.Data.DataColumn("zpr_prijato", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_prijato);
                this.columnzpr_ok = new global::System.Data.DataColumn("zpr_ok", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_ok);
                this.columnzpr_err = new global::System.Data.DataColumn("zpr_err", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_err);
                this.columnzpr_export = new global::System.Data.DataColumn("zpr_export", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_export);
                this.columnzpr_ieo = new global::System.Data.DataColumn("zpr_ieo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_ieo);
                this.columnzpr_cis_od = new global::System.Data.DataColumn("zpr_cis_od", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_cis_od);
                this.columnzpr_cis_do = new global::System.Data.DataColumn("zpr_cis_do", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_cis_do);
                this.columnzpr_cis = new global::System.Data.DataColumn("zpr_cis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_cis);
                this.columnzpr_cis_ieo_od = new global::System.Data.DataColumn("zpr_cis_ieo_od", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_cis_ieo_od);
                this.columnzpr_cis_ieo_do = new global::System.Data.DataColumn("zpr_cis_ieo_do", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_cis_ieo_do);
                this.columnzpr_cis_ieo = new global::System.Data.DataColumn("zpr_cis_ieo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpr_cis_ieo);
                this.columnproj_celk = new global::System.Data.DataColumn("proj_celk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproj_celk);
                this.columnproj_ok = new global::System.Data.DataColumn("proj_ok", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproj_ok);
                this.columnproj_err = new global::System.Data.DataColumn("proj_err", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproj_err);
                this.columnzdroj = new global::System.Data.DataColumn("zdroj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzdroj);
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
                GEdssexdDataSet ds = new GEdssexdDataSet();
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

            public global::Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GInt32 id_eds_exd, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov_txt, global::Telvovio.General.GInt16 vysl_eds, global::Telvovio.General.GString vysl_eds_zkr, global::Telvovio.General.GInt32 zpr_celkem, global::Telvovio.General.GInt32 zpr_prijato, global::Telvovio.General.GInt32 zpr_ok, global::Telvovio.General.GInt32 zpr_err, global::Telvovio.General.GInt32 zpr_export, global::Telvovio.General.GInt32 zpr_ieo, global::Telvovio.General.GInt32 zpr_cis_od, global::Telvovio.General.GInt32 zpr_cis_do, global::Telvovio.General.GString zpr_cis, global::Telvovio.General.GInt32 zpr_cis_ieo_od, global::Telvovio.General.GInt32 zpr_cis_ieo_do, global::Telvovio.General.GString zpr_cis_ieo, global::Telvovio.General.GInt32 proj_celk, global::Telvovio.General.GInt32 proj_ok, global::Telvovio.General.GInt32 proj_err, global::Telvovio.General.GString zdroj) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((id_eds_exd == null) ? null : id_eds_exd.DbValue),
                        ((dat_zmena == null) ? null : dat_zmena.DbValue),
                        ((zmenu_prov_txt == null) ? null : zmenu_prov_txt.DbValue),
                        ((vysl_eds == null) ? null : vysl_eds.DbValue),
                        ((vysl_eds_zkr == null) ? null : vysl_eds_zkr.DbValue),
                        ((zpr_celkem == null) ? null : zpr_celkem.DbValue),
                        ((zpr_prijato == null) ? null : zpr_prijato.DbValue),
                        ((zpr_ok == null) ? null : zpr_ok.DbValue),
                        ((zpr_err == null) ? null : zpr_err.DbValue),
                        ((zpr_export == null) ? null : zpr_export.DbValue),
                        ((zpr_ieo == null) ? null : zpr_ieo.DbValue),
                        ((zpr_cis_od == null) ? null : zpr_cis_od.DbValue),
                        ((zpr_cis_do == null) ? null : zpr_cis_do.DbValue),
                        ((zpr_cis == null) ? null : zpr_cis.DbValue),
                        ((zpr_cis_ieo_od == null) ? null : zpr_cis_ieo_od.DbValue),
                        ((zpr_cis_ieo_do == null) ? null : zpr_cis_ieo_do.DbValue),
                        ((zpr_cis_ieo == null) ? null : zpr_cis_ieo.DbValue),
                        ((proj_celk == null) ? null : proj_celk.DbValue),
                        ((proj_ok == null) ? null : proj_ok.DbValue),
                        ((proj_err == null) ? null : proj_err.DbValue),
                        ((zdroj == null) ? null : zdroj.DbValue)};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {return Rows.GetEnumerator(); }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 id_eds_exd {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_eds_exdColumn]); }
                set {
                    object objVal=this[this.tableSeznam.id_eds_exdColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.id_eds_exdColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.id_eds_exdColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]); }
                set {
                    object objVal=this[this.tableSeznam.dat_zmenaColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.dat_zmenaColumn]=System.DBNull.Value;
                    }else{
                        System.DateTime sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(System.DateTime) || sysVal != (System.DateTime)objVal)this[this.tableSeznam.dat_zmenaColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zmenu_prov_txt {
                get {return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_prov_txtColumn],(ushort)this.tableSeznam.zmenu_prov_txtColumn.MaxLength,true); }
                set {
                    object objVal=this[this.tableSeznam.zmenu_prov_txtColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zmenu_prov_txtColumn]=System.DBNull.Value;
                    }else{
                        string sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(string) || sysVal != (string)objVal)this[this.tableSeznam.zmenu_prov_txtColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 vysl_eds {
                get {return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.vysl_edsColumn]); }
                set {
                    object objVal=this[this.tableSeznam.vysl_edsColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.vysl_edsColumn]=System.DBNull.Value;
                    }else{
                        short sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(short) || sysVal != (short)objVal)this[this.tableSeznam.vysl_edsColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vysl_eds_zkr {
                get {return global::Telvovio.General.GString.Parse(this[this.tableSeznam.vysl_eds_zkrColumn],(ushort)this.tableSeznam.vysl_eds_zkrColumn.MaxLength,true); }
                set {
                    object objVal=this[this.tableSeznam.vysl_eds_zkrColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.vysl_eds_zkrColumn]=System.DBNull.Value;
                    }else{
                        string sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(string) || sysVal != (string)objVal)this[this.tableSeznam.vysl_eds_zkrColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpr_celkem {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_celkemColumn]); }
                set {
                    object objVal=this[this.tableSeznam.zpr_celkemColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_celkemColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.zpr_celkemColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpr_prijato {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_prijatoColumn]); }
                set {
                    object objVal=this[this.tableSeznam.zpr_prijatoColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_prijatoColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.zpr_prijatoColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpr_ok {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_okColumn]); }
                set {
                    object objVal=this[this.tableSeznam.zpr_okColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_okColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.zpr_okColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpr_err {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_errColumn]); }
                set {
                    object objVal=this[this.tableSeznam.zpr_errColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_errColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.zpr_errColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpr_export {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_exportColumn]); }
                set {
                    object objVal=this[this.tableSeznam.zpr_exportColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_exportColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.zpr_exportColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpr_ieo {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_ieoColumn]); }
                set {
                    object objVal=this[this.tableSeznam.zpr_ieoColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_ieoColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.zpr_ieoColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpr_cis_od {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_cis_odColumn]); }
                set {
                    object objVal=this[this.tableSeznam.zpr_cis_odColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_cis_odColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.zpr_cis_odColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpr_cis_do {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_cis_doColumn]); }
                set {
                    object objVal=this[this.tableSeznam.zpr_cis_doColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_cis_doColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.zpr_cis_doColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zpr_cis {
                get {return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zpr_cisColumn],(ushort)this.tableSeznam.zpr_cisColumn.MaxLength,true); }
                set {
                    object objVal=this[this.tableSeznam.zpr_cisColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_cisColumn]=System.DBNull.Value;
                    }else{
                        string sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(string) || sysVal != (string)objVal)this[this.tableSeznam.zpr_cisColumn]=sysVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpr_cis_ieo_od {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_cis_ieo_odColumn]); }
                set {
                    object objVal=this[this.tableSeznam.zpr_cis_ieo_odColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_cis_ieo_odColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.zpr_cis_ieo_odColumn]=sysVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zpr_cis_ieo_do {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zpr_cis_ieo_doColumn]); }
                set {
                    object objVal=this[this.tableSeznam.zpr_cis_ieo_doColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_cis_ieo_doColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.zpr_cis_ieo_doColumn]=sysVal;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zpr_cis_ieo {
                get {return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zpr_cis_ieoColumn],(ushort)this.tableSeznam.zpr_cis_ieoColumn.MaxLength,true); }
                set {
                    object objVal=this[this.tableSeznam.zpr_cis_ieoColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zpr_cis_ieoColumn]=System.DBNull.Value;
                    }else{
                        string sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(string) || sysVal != (string)objVal)this[this.tableSeznam.zpr_cis_ieoColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 proj_celk {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.proj_celkColumn]); }
                set {
                    object objVal=this[this.tableSeznam.proj_celkColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.proj_celkColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.proj_celkColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 proj_ok {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.proj_okColumn]); }
                set {
                    object objVal=this[this.tableSeznam.proj_okColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.proj_okColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.proj_okColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 proj_err {
                get {return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.proj_errColumn]); }
                set {
                    object objVal=this[this.tableSeznam.proj_errColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.proj_errColumn]=System.DBNull.Value;
                    }else{
                        int sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(int) || sysVal != (int)objVal)this[this.tableSeznam.proj_errColumn]=sysVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zdroj {
                get {return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zdrojColumn],(ushort)this.tableSeznam.zdrojColumn.MaxLength,true); }
                set {
                    object objVal=this[this.tableSeznam.zdrojColumn];
                    if (value==null||value.IsNull){
                        if (objVal!=System.DBNull.Value)this[this.tableSeznam.zdrojColumn]=System.DBNull.Value;
                    }else{
                        string sysVal=value.BaseValue;
                        if (objVal.GetType() != typeof(string) || sysVal != (string)objVal)this[this.tableSeznam.zdrojColumn]=sysVal;
                    }
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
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

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
