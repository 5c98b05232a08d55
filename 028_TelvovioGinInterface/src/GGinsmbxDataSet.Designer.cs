namespace Telvovio.Gin.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GGinsmbxDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GGinsmbxDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GGinsmbxDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GGinsmbxDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            GGinsmbxDataSet cln = ((GGinsmbxDataSet)(base.Clone()));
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
            this.DataSetName = "GGinsmbxDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Gin.GGinGinsmbx/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Gin.GGinGinsmbx";
            this.m_xmeta_ver = ((long)(1));
            this.m_xmeta_subver = ((long)(0));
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
            GGinsmbxDataSet ds = new GGinsmbxDataSet();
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnmailbox;
            
            private global::System.Data.DataColumn columnixs_su;
            
            private global::System.Data.DataColumn columntyp_mbx;
            
            private global::System.Data.DataColumn columnserver_name;
            
            private global::System.Data.DataColumn columnport;
            
            private global::System.Data.DataColumn columnldb;
            
            private global::System.Data.DataColumn columnpdb;
            
            private global::System.Data.DataColumn columnpriz_ba;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_start;
            
            private global::System.Data.DataColumn columndat_stop;
            
            private global::System.Data.DataColumn columnkrok_inb;
            
            private global::System.Data.DataColumn columngor_err;
            
            private global::System.Data.DataColumn columndb_err;
            
            private global::System.Data.DataColumn columndat_err;
            
            private global::System.Data.DataColumn columntxt_err;
            
            private global::System.Data.DataColumn columnlok_err;
            
            private global::System.Data.DataColumn columntxt_err_uziv;
            
            private global::System.Data.DataColumn columnpriz_automat;
            
            private global::System.Data.DataColumn columnixs_cer;
            
            private global::System.Data.DataColumn columnpriz_main;
            
            private global::System.Data.DataColumn columntyp_aute;
            
            private global::System.Data.DataColumn columnpriz_findbx;
            
            private global::System.Data.DataColumn columnpriz_send_only;
            
            private global::System.Data.DataColumn columnpriz_master;
            
            private global::System.Data.DataColumn columntyp_db;
            
            private global::System.Data.DataColumn columndb_name;
            
            private global::System.Data.DataColumn columnservername32;
            
            private global::System.Data.DataColumn columnpds_ldb;
            
            private global::System.Data.DataColumn columnpds_pdb;
            
            private global::System.Data.DataColumn columnpds_url;
            
            private global::System.Data.DataColumn columnid_uzemi;
            
            private global::System.Data.DataColumn columntyp_isds;
            
            private global::System.Data.DataColumn columndat_chpasswd;
            
            private global::System.Data.DataColumn columndat_exp_warn1;
            
            private global::System.Data.DataColumn columndat_exp_warn2;
            
            private global::System.Data.DataColumn columndat_exp;
            
            private global::System.Data.DataColumn columnpriz_read;
            
            private global::System.Data.DataColumn columnpriz_write;
            
            private global::System.Data.DataColumn columnpriz_find;
            
            private global::System.Data.DataColumn columnpriz_work;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mailboxColumn {
                get {
                    return this.columnmailbox;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_suColumn {
                get {
                    return this.columnixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_mbxColumn {
                get {
                    return this.columntyp_mbx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn server_nameColumn {
                get {
                    return this.columnserver_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn portColumn {
                get {
                    return this.columnport;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ldbColumn {
                get {
                    return this.columnldb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pdbColumn {
                get {
                    return this.columnpdb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_baColumn {
                get {
                    return this.columnpriz_ba;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_startColumn {
                get {
                    return this.columndat_start;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_stopColumn {
                get {
                    return this.columndat_stop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn krok_inbColumn {
                get {
                    return this.columnkrok_inb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gor_errColumn {
                get {
                    return this.columngor_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn db_errColumn {
                get {
                    return this.columndb_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_errColumn {
                get {
                    return this.columndat_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txt_errColumn {
                get {
                    return this.columntxt_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lok_errColumn {
                get {
                    return this.columnlok_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn txt_err_uzivColumn {
                get {
                    return this.columntxt_err_uziv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_automatColumn {
                get {
                    return this.columnpriz_automat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_mainColumn {
                get {
                    return this.columnpriz_main;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_auteColumn {
                get {
                    return this.columntyp_aute;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_findbxColumn {
                get {
                    return this.columnpriz_findbx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_send_onlyColumn {
                get {
                    return this.columnpriz_send_only;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_masterColumn {
                get {
                    return this.columnpriz_master;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_dbColumn {
                get {
                    return this.columntyp_db;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn db_nameColumn {
                get {
                    return this.columndb_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn servername32Column {
                get {
                    return this.columnservername32;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pds_ldbColumn {
                get {
                    return this.columnpds_ldb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pds_pdbColumn {
                get {
                    return this.columnpds_pdb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pds_urlColumn {
                get {
                    return this.columnpds_url;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_uzemiColumn {
                get {
                    return this.columnid_uzemi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_isdsColumn {
                get {
                    return this.columntyp_isds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_chpasswdColumn {
                get {
                    return this.columndat_chpasswd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_exp_warn1Column {
                get {
                    return this.columndat_exp_warn1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_exp_warn2Column {
                get {
                    return this.columndat_exp_warn2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_expColumn {
                get {
                    return this.columndat_exp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_readColumn {
                get {
                    return this.columnpriz_read;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_writeColumn {
                get {
                    return this.columnpriz_write;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_findColumn {
                get {
                    return this.columnpriz_find;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_workColumn {
                get {
                    return this.columnpriz_work;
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
            public SeznamRow FindBymailbox(string mailbox) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            mailbox})));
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
                this.columnmailbox = base.Columns["mailbox"];
                this.columnixs_su = base.Columns["ixs_su"];
                this.columntyp_mbx = base.Columns["typ_mbx"];
                this.columnserver_name = base.Columns["server_name"];
                this.columnport = base.Columns["port"];
                this.columnldb = base.Columns["ldb"];
                this.columnpdb = base.Columns["pdb"];
                this.columnpriz_ba = base.Columns["priz_ba"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_start = base.Columns["dat_start"];
                this.columndat_stop = base.Columns["dat_stop"];
                this.columnkrok_inb = base.Columns["krok_inb"];
                this.columngor_err = base.Columns["gor_err"];
                this.columndb_err = base.Columns["db_err"];
                this.columndat_err = base.Columns["dat_err"];
                this.columntxt_err = base.Columns["txt_err"];
                this.columnlok_err = base.Columns["lok_err"];
                this.columntxt_err_uziv = base.Columns["txt_err_uziv"];
                this.columnpriz_automat = base.Columns["priz_automat"];
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columnpriz_main = base.Columns["priz_main"];
                this.columntyp_aute = base.Columns["typ_aute"];
                this.columnpriz_findbx = base.Columns["priz_findbx"];
                this.columnpriz_send_only = base.Columns["priz_send_only"];
                this.columnpriz_master = base.Columns["priz_master"];
                this.columntyp_db = base.Columns["typ_db"];
                this.columndb_name = base.Columns["db_name"];
                this.columnservername32 = base.Columns["servername32"];
                this.columnpds_ldb = base.Columns["pds_ldb"];
                this.columnpds_pdb = base.Columns["pds_pdb"];
                this.columnpds_url = base.Columns["pds_url"];
                this.columnid_uzemi = base.Columns["id_uzemi"];
                this.columntyp_isds = base.Columns["typ_isds"];
                this.columndat_chpasswd = base.Columns["dat_chpasswd"];
                this.columndat_exp_warn1 = base.Columns["dat_exp_warn1"];
                this.columndat_exp_warn2 = base.Columns["dat_exp_warn2"];
                this.columndat_exp = base.Columns["dat_exp"];
                this.columnpriz_read = base.Columns["priz_read"];
                this.columnpriz_write = base.Columns["priz_write"];
                this.columnpriz_find = base.Columns["priz_find"];
                this.columnpriz_work = base.Columns["priz_work"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnmailbox = new global::System.Data.DataColumn("mailbox", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmailbox);
                this.columnixs_su = new global::System.Data.DataColumn("ixs_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columntyp_mbx = new global::System.Data.DataColumn("typ_mbx", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_mbx);
                this.columnserver_name = new global::System.Data.DataColumn("server_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnserver_name);
                this.columnport = new global::System.Data.DataColumn("port", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnport);
                this.columnldb = new global::System.Data.DataColumn("ldb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnldb);
                this.columnpdb = new global::System.Data.DataColumn("pdb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpdb);
                this.columnpriz_ba = new global::System.Data.DataColumn("priz_ba", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ba);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_start = new global::System.Data.DataColumn("dat_start", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_start);
                this.columndat_stop = new global::System.Data.DataColumn("dat_stop", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_stop);
                this.columnkrok_inb = new global::System.Data.DataColumn("krok_inb", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkrok_inb);
                this.columngor_err = new global::System.Data.DataColumn("gor_err", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columngor_err);
                this.columndb_err = new global::System.Data.DataColumn("db_err", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndb_err);
                this.columndat_err = new global::System.Data.DataColumn("dat_err", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_err);
                this.columntxt_err = new global::System.Data.DataColumn("txt_err", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntxt_err);
                this.columnlok_err = new global::System.Data.DataColumn("lok_err", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlok_err);
                this.columntxt_err_uziv = new global::System.Data.DataColumn("txt_err_uziv", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntxt_err_uziv);
                this.columnpriz_automat = new global::System.Data.DataColumn("priz_automat", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_automat);
                this.columnixs_cer = new global::System.Data.DataColumn("ixs_cer", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columnpriz_main = new global::System.Data.DataColumn("priz_main", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_main);
                this.columntyp_aute = new global::System.Data.DataColumn("typ_aute", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_aute);
                this.columnpriz_findbx = new global::System.Data.DataColumn("priz_findbx", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_findbx);
                this.columnpriz_send_only = new global::System.Data.DataColumn("priz_send_only", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_send_only);
                this.columnpriz_master = new global::System.Data.DataColumn("priz_master", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_master);
                this.columntyp_db = new global::System.Data.DataColumn("typ_db", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_db);
                this.columndb_name = new global::System.Data.DataColumn("db_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndb_name);
                this.columnservername32 = new global::System.Data.DataColumn("servername32", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnservername32);
                this.columnpds_ldb = new global::System.Data.DataColumn("pds_ldb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpds_ldb);
                this.columnpds_pdb = new global::System.Data.DataColumn("pds_pdb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpds_pdb);
                this.columnpds_url = new global::System.Data.DataColumn("pds_url", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpds_url);
                this.columnid_uzemi = new global::System.Data.DataColumn("id_uzemi", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_uzemi);
                this.columntyp_isds = new global::System.Data.DataColumn("typ_isds", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_isds);
                this.columndat_chpasswd = new global::System.Data.DataColumn("dat_chpasswd", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_chpasswd);
                this.columndat_exp_warn1 = new global::System.Data.DataColumn("dat_exp_warn1", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_exp_warn1);
                this.columndat_exp_warn2 = new global::System.Data.DataColumn("dat_exp_warn2", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_exp_warn2);
                this.columndat_exp = new global::System.Data.DataColumn("dat_exp", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_exp);
                this.columnpriz_read = new global::System.Data.DataColumn("priz_read", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_read);
                this.columnpriz_write = new global::System.Data.DataColumn("priz_write", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_write);
                this.columnpriz_find = new global::System.Data.DataColumn("priz_find", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_find);
                this.columnpriz_work = new global::System.Data.DataColumn("priz_work", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_work);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnmailbox}, true));
                this.columnmailbox.AllowDBNull = false;
                this.columnmailbox.Unique = true;
                this.columnmailbox.MaxLength = 100;
                this.columnixs_su.MaxLength = 12;
                this.columntyp_mbx.AllowDBNull = false;
                this.columnserver_name.MaxLength = 50;
                this.columnldb.MaxLength = 254;
                this.columnpdb.MaxLength = 254;
                this.columnpriz_ba.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnnazev.MaxLength = 50;
                this.columnpoznamka.MaxLength = 50;
                this.columnkrok_inb.AllowDBNull = false;
                this.columntxt_err.MaxLength = 254;
                this.columnlok_err.MaxLength = 254;
                this.columntxt_err_uziv.MaxLength = 254;
                this.columnpriz_automat.AllowDBNull = false;
                this.columnixs_cer.MaxLength = 12;
                this.columnpriz_main.AllowDBNull = false;
                this.columntyp_aute.AllowDBNull = false;
                this.columnpriz_findbx.AllowDBNull = false;
                this.columnpriz_send_only.AllowDBNull = false;
                this.columnpriz_master.AllowDBNull = false;
                this.columntyp_db.MaxLength = 3;
                this.columndb_name.MaxLength = 100;
                this.columnservername32.MaxLength = 100;
                this.columnpds_ldb.MaxLength = 254;
                this.columnpds_pdb.MaxLength = 254;
                this.columnpds_url.MaxLength = 254;
                this.columnid_uzemi.MaxLength = 100;
                this.columntyp_isds.MaxLength = 100;
                this.columnpriz_read.AllowDBNull = false;
                this.columnpriz_write.AllowDBNull = false;
                this.columnpriz_find.AllowDBNull = false;
                this.columnpriz_work.AllowDBNull = false;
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
                GGinsmbxDataSet ds = new GGinsmbxDataSet();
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

            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }        
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString mailbox, Telvovio.General.GString ixs_su, Telvovio.General.GInt16 typ_mbx, Telvovio.General.GString server_name, Telvovio.General.GInt16 port, Telvovio.General.GString ldb, Telvovio.General.GString pdb, Telvovio.General.GInt16 priz_ba, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString nazev, Telvovio.General.GString poznamka, Telvovio.General.GDateTime dat_start, Telvovio.General.GDateTime dat_stop, Telvovio.General.GInt16 krok_inb, Telvovio.General.GInt32 gor_err, Telvovio.General.GInt32 db_err, Telvovio.General.GDateTime dat_err, Telvovio.General.GString txt_err, Telvovio.General.GString lok_err, Telvovio.General.GString txt_err_uziv, Telvovio.General.GInt16 priz_automat, Telvovio.General.GString ixs_cer, Telvovio.General.GInt16 priz_main, Telvovio.General.GInt16 typ_aute, Telvovio.General.GInt16 priz_findbx, Telvovio.General.GInt16 priz_send_only, Telvovio.General.GInt16 priz_master, Telvovio.General.GString typ_db, Telvovio.General.GString db_name, Telvovio.General.GString servername32, Telvovio.General.GString pds_ldb, Telvovio.General.GString pds_pdb, Telvovio.General.GString pds_url, Telvovio.General.GString id_uzemi, Telvovio.General.GString typ_isds, Telvovio.General.GDateTime dat_chpasswd, Telvovio.General.GDateTime dat_exp_warn1, Telvovio.General.GDateTime dat_exp_warn2, Telvovio.General.GDateTime dat_exp, Telvovio.General.GInt16 priz_read, Telvovio.General.GInt16 priz_write, Telvovio.General.GInt16 priz_find, Telvovio.General.GInt16 priz_work) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((mailbox != null)? ((Telvovio.General.GDbType)mailbox).DbValue: null),
                        ((ixs_su != null)? ((Telvovio.General.GDbType)ixs_su).DbValue: null),
                        ((typ_mbx != null)? ((Telvovio.General.GDbType)typ_mbx).DbValue: null),
                        ((server_name != null)? ((Telvovio.General.GDbType)server_name).DbValue: null),
                        ((port != null)? ((Telvovio.General.GDbType)port).DbValue: null),
                        ((ldb != null)? ((Telvovio.General.GDbType)ldb).DbValue: null),
                        ((pdb != null)? ((Telvovio.General.GDbType)pdb).DbValue: null),
                        ((priz_ba != null)? ((Telvovio.General.GDbType)priz_ba).DbValue: null),
                        ((aktivita != null)? ((Telvovio.General.GDbType)aktivita).DbValue: null),
                        ((dat_zmena != null)? ((Telvovio.General.GDbType)dat_zmena).DbValue: null),
                        ((zmenu_prov != null)? ((Telvovio.General.GDbType)zmenu_prov).DbValue: null),
                        ((nazev != null)? ((Telvovio.General.GDbType)nazev).DbValue: null),
                        ((poznamka != null)? ((Telvovio.General.GDbType)poznamka).DbValue: null),
                        ((dat_start != null)? ((Telvovio.General.GDbType)dat_start).DbValue: null),
                        ((dat_stop != null)? ((Telvovio.General.GDbType)dat_stop).DbValue: null),
                        ((krok_inb != null)? ((Telvovio.General.GDbType)krok_inb).DbValue: null),
                        ((gor_err != null)? ((Telvovio.General.GDbType)gor_err).DbValue: null),
                        ((db_err != null)? ((Telvovio.General.GDbType)db_err).DbValue: null),
                        ((dat_err != null)? ((Telvovio.General.GDbType)dat_err).DbValue: null),
                        ((txt_err != null)? ((Telvovio.General.GDbType)txt_err).DbValue: null),
                        ((lok_err != null)? ((Telvovio.General.GDbType)lok_err).DbValue: null),
                        ((txt_err_uziv != null)? ((Telvovio.General.GDbType)txt_err_uziv).DbValue: null),
                        ((priz_automat != null)? ((Telvovio.General.GDbType)priz_automat).DbValue: null),
                        ((ixs_cer != null)? ((Telvovio.General.GDbType)ixs_cer).DbValue: null),
                        ((priz_main != null)? ((Telvovio.General.GDbType)priz_main).DbValue: null),
                        ((typ_aute != null)? ((Telvovio.General.GDbType)typ_aute).DbValue: null),
                        ((priz_findbx != null)? ((Telvovio.General.GDbType)priz_findbx).DbValue: null),
                        ((priz_send_only != null)? ((Telvovio.General.GDbType)priz_send_only).DbValue: null),
                        ((priz_master != null)? ((Telvovio.General.GDbType)priz_master).DbValue: null),
                        ((typ_db != null)? ((Telvovio.General.GDbType)typ_db).DbValue: null),
                        ((db_name != null)? ((Telvovio.General.GDbType)db_name).DbValue: null),
                        ((servername32 != null)? ((Telvovio.General.GDbType)servername32).DbValue: null),
                        ((pds_ldb != null)? ((Telvovio.General.GDbType)pds_ldb).DbValue: null),
                        ((pds_pdb != null)? ((Telvovio.General.GDbType)pds_pdb).DbValue: null),
                        ((pds_url != null)? ((Telvovio.General.GDbType)pds_url).DbValue: null),
                        ((id_uzemi != null)? ((Telvovio.General.GDbType)id_uzemi).DbValue: null),
                        ((typ_isds != null)? ((Telvovio.General.GDbType)typ_isds).DbValue: null),
                        ((dat_chpasswd != null)? ((Telvovio.General.GDbType)dat_chpasswd).DbValue: null),
                        ((dat_exp_warn1 != null)? ((Telvovio.General.GDbType)dat_exp_warn1).DbValue: null),
                        ((dat_exp_warn2 != null)? ((Telvovio.General.GDbType)dat_exp_warn2).DbValue: null),
                        ((dat_exp != null)? ((Telvovio.General.GDbType)dat_exp).DbValue: null),
                        ((priz_read != null)? ((Telvovio.General.GDbType)priz_read).DbValue: null),
                        ((priz_write != null)? ((Telvovio.General.GDbType)priz_write).DbValue: null),
                        ((priz_find != null)? ((Telvovio.General.GDbType)priz_find).DbValue: null),
                        ((priz_work != null)? ((Telvovio.General.GDbType)priz_work).DbValue: null)};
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
            
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(100)]
            public Telvovio.General.GString mailbox {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.mailboxColumn], (ushort)this.tableSeznam.mailboxColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.mailboxColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.mailboxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.mailboxColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(12)]
            public Telvovio.General.GString ixs_su {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_suColumn], (ushort)this.tableSeznam.ixs_suColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.ixs_suColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.ixs_suColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.ixs_suColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_mbx {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_mbxColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.typ_mbxColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_mbxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.typ_mbxColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(50)]
            public Telvovio.General.GString server_name {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.server_nameColumn], (ushort)this.tableSeznam.server_nameColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.server_nameColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.server_nameColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.server_nameColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 port {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.portColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.portColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.portColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.portColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString ldb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ldbColumn], (ushort)this.tableSeznam.ldbColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.ldbColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.ldbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.ldbColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString pdb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.pdbColumn], (ushort)this.tableSeznam.pdbColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.pdbColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.pdbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.pdbColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_ba {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_baColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_baColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.priz_baColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.priz_baColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.aktivitaColumn] = __newValue;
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
                    object __value = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(global::System.DateTime) || __newValue != (global::System.DateTime)__value) {
                            this[this.tableSeznam.dat_zmenaColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(12)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.zmenu_provColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(50)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.nazevColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.nazevColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(50)]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.poznamkaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.poznamkaColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_start {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_startColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_startColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.dat_startColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(global::System.DateTime) || __newValue != (global::System.DateTime)__value) {
                            this[this.tableSeznam.dat_startColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_stop {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_stopColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_stopColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.dat_stopColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(global::System.DateTime) || __newValue != (global::System.DateTime)__value) {
                            this[this.tableSeznam.dat_stopColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 krok_inb {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.krok_inbColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.krok_inbColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.krok_inbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.krok_inbColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 gor_err {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.gor_errColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.gor_errColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.gor_errColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(int) || __newValue != (int)__value) {
                            this[this.tableSeznam.gor_errColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 db_err {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.db_errColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.db_errColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.db_errColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(int) || __newValue != (int)__value) {
                            this[this.tableSeznam.db_errColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_err {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_errColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_errColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.dat_errColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(global::System.DateTime) || __newValue != (global::System.DateTime)__value) {
                            this[this.tableSeznam.dat_errColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString txt_err {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.txt_errColumn], (ushort)this.tableSeznam.txt_errColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.txt_errColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.txt_errColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.txt_errColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString lok_err {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.lok_errColumn], (ushort)this.tableSeznam.lok_errColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.lok_errColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.lok_errColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.lok_errColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString txt_err_uziv {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.txt_err_uzivColumn], (ushort)this.tableSeznam.txt_err_uzivColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.txt_err_uzivColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.txt_err_uzivColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.txt_err_uzivColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_automat {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_automatColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_automatColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.priz_automatColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.priz_automatColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(12)]
            public Telvovio.General.GString ixs_cer {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_cerColumn], (ushort)this.tableSeznam.ixs_cerColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.ixs_cerColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.ixs_cerColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.ixs_cerColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_main {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_mainColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_mainColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.priz_mainColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.priz_mainColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_aute {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_auteColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.typ_auteColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_auteColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.typ_auteColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_findbx {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_findbxColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_findbxColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.priz_findbxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.priz_findbxColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_send_only {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_send_onlyColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_send_onlyColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.priz_send_onlyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.priz_send_onlyColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_master {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_masterColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_masterColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.priz_masterColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.priz_masterColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(3)]
            public Telvovio.General.GString typ_db {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.typ_dbColumn], (ushort)this.tableSeznam.typ_dbColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.typ_dbColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_dbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.typ_dbColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(100)]
            public Telvovio.General.GString db_name {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.db_nameColumn], (ushort)this.tableSeznam.db_nameColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.db_nameColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.db_nameColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.db_nameColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(100)]
            public Telvovio.General.GString servername32 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.servername32Column], (ushort)this.tableSeznam.servername32Column.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.servername32Column];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.servername32Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.servername32Column] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString pds_ldb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.pds_ldbColumn], (ushort)this.tableSeznam.pds_ldbColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.pds_ldbColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.pds_ldbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.pds_ldbColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString pds_pdb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.pds_pdbColumn], (ushort)this.tableSeznam.pds_pdbColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.pds_pdbColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.pds_pdbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.pds_pdbColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(254)]
            public Telvovio.General.GString pds_url {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.pds_urlColumn], (ushort)this.tableSeznam.pds_urlColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.pds_urlColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.pds_urlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.pds_urlColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(100)]
            public Telvovio.General.GString id_uzemi {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_uzemiColumn], (ushort)this.tableSeznam.id_uzemiColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.id_uzemiColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.id_uzemiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.id_uzemiColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            [Telvovio.General.GLengthAttribute(100)]
            public Telvovio.General.GString typ_isds {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.typ_isdsColumn], (ushort)this.tableSeznam.typ_isdsColumn.MaxLength, true);
                }
                set {
                    object __value = this[this.tableSeznam.typ_isdsColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.typ_isdsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(string) || __newValue != (string)__value) {
                            this[this.tableSeznam.typ_isdsColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_chpasswd {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_chpasswdColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_chpasswdColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.dat_chpasswdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(global::System.DateTime) || __newValue != (global::System.DateTime)__value) {
                            this[this.tableSeznam.dat_chpasswdColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_exp_warn1 {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_exp_warn1Column]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_exp_warn1Column];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.dat_exp_warn1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(global::System.DateTime) || __newValue != (global::System.DateTime)__value) {
                            this[this.tableSeznam.dat_exp_warn1Column] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_exp_warn2 {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_exp_warn2Column]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_exp_warn2Column];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.dat_exp_warn2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(global::System.DateTime) || __newValue != (global::System.DateTime)__value) {
                            this[this.tableSeznam.dat_exp_warn2Column] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_exp {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_expColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.dat_expColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.dat_expColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(global::System.DateTime) || __newValue != (global::System.DateTime)__value) {
                            this[this.tableSeznam.dat_expColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_read {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_readColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_readColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.priz_readColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.priz_readColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_write {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_writeColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_writeColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.priz_writeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.priz_writeColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_find {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_findColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_findColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.priz_findColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.priz_findColumn] = __newValue;
                        }
                    }                
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_work {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_workColumn]);
                }
                set {
                    object __value = this[this.tableSeznam.priz_workColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (__value != global::System.DBNull.Value) {
                            this[this.tableSeznam.priz_workColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (__value.GetType() != typeof(short) || __newValue != (short)__value) {
                            this[this.tableSeznam.priz_workColumn] = __newValue;
                        }
                    }                
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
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

        public enum ColSeznam : int {
            
            mailbox=0,
            
            ixs_su=1,
            
            typ_mbx=2,
            
            server_name=3,
            
            port=4,
            
            ldb=5,
            
            pdb=6,
            
            priz_ba=7,
            
            aktivita=8,
            
            dat_zmena=9,
            
            zmenu_prov=10,
            
            nazev=11,
            
            poznamka=12,
            
            dat_start=13,
            
            dat_stop=14,
            
            krok_inb=15,
            
            gor_err=16,
            
            db_err=17,
            
            dat_err=18,
            
            txt_err=19,
            
            lok_err=20,
            
            txt_err_uziv=21,
            
            priz_automat=22,
            
            ixs_cer=23,
            
            priz_main=24,
            
            typ_aute=25,
            
            priz_findbx=26,
            
            priz_send_only=27,
            
            priz_master=28,
            
            typ_db=29,
            
            db_name=30,
            
            servername32=31,
            
            pds_ldb=32,
            
            pds_pdb=33,
            
            pds_url=34,
            
            id_uzemi=35,
            
            typ_isds=36,
            
            dat_chpasswd=37,
            
            dat_exp_warn1=38,
            
            dat_exp_warn2=39,
            
            dat_exp=40,
            
            priz_read=41,
            
            priz_write=42,
            
            priz_find=43,
            
            priz_work=44,
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

        public new global::System.Data.DataTableCollection Tables {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
            get {
                return base.Tables;
            }
        }

        public new global::System.Data.DataRelationCollection Relations {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
            get {
                return base.Relations;
            }
        }
    }
}
#pragma warning restore 1591
