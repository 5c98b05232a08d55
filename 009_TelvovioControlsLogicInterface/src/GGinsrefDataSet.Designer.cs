#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GGinsrefDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
    public class GGinsrefDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;

        /// <remarks>
		///<para>The enumeration defining the type of seznam table columns as defined in database model</para>
		///</remarks>
		///<col_type>ixs_ref=CHAR(12), aktivita=SMALLINT, ixs_su=CHAR(12), zkratka=CHAR(16), nazev=CHAR(200), jmeno=CHAR(100), prijmeni=CHAR(100), tit_pred=CHAR(35), tit_za=CHAR(35), oc=CHAR(30), rc=CHAR(10), login_name=CHAR(60), cs_nazev=CHAR(200), mail=CHAR(254), ico=CHAR(10)</col_type>
		public enum ColSeznam {
			///<summary>CHAR(12)</summary>
			ixs_ref,
			///<summary>SMALLINT</summary>
			aktivita,
			///<summary>CHAR(12)</summary>
			ixs_su,
			///<summary>CHAR(16)</summary>
			zkratka,
			///<summary>CHAR(200)</summary>
			nazev,
			///<summary>CHAR(100)</summary>
			jmeno,
			///<summary>CHAR(100)</summary>
			prijmeni,
			///<summary>CHAR(35)</summary>
			tit_pred,
			///<summary>CHAR(35)</summary>
			tit_za,
			///<summary>CHAR(30)</summary>
			oc,
			///<summary>CHAR(10)</summary>
			rc,
			///<summary>CHAR(60)</summary>
			login_name,
			///<summary>CHAR(200)</summary>
			cs_nazev,
			///<summary>CHAR(254)</summary>
			mail,
			///<summary>CHAR(10)</summary>
			ico,
		}
        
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
        public GGinsrefDataSet() : 
                base() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GGinsrefDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            GGinsrefDataSet cln = ((GGinsrefDataSet)(base.Clone()));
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
            this.DataSetName = "GGinsrefDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/ControlsLogic.GControlsLogicGinsref/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "ControlsLogic.GControlsLogicGinsref";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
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
            GGinsrefDataSet ds = new GGinsrefDataSet();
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
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnixs_ref;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnixs_su;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnjmeno;
            
            private global::System.Data.DataColumn columnprijmeni;
            
            private global::System.Data.DataColumn columntit_pred;
            
            private global::System.Data.DataColumn columntit_za;
            
            private global::System.Data.DataColumn columnoc;
            
            private global::System.Data.DataColumn columnrc;
            
            private global::System.Data.DataColumn columnlogin_name;
            
            private global::System.Data.DataColumn columncs_nazev;
            
            private global::System.Data.DataColumn columnmail;
            
            private global::System.Data.DataColumn columnico;

            public event SeznamRowChangeEventHandler SeznamRowChanging;

            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_refColumn {
                get {
                    return this.columnixs_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_suColumn {
                get {
                    return this.columnixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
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
            public global::System.Data.DataColumn tit_predColumn {
                get {
                    return this.columntit_pred;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tit_zaColumn {
                get {
                    return this.columntit_za;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ocColumn {
                get {
                    return this.columnoc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rcColumn {
                get {
                    return this.columnrc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn login_nameColumn {
                get {
                    return this.columnlogin_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_nazevColumn {
                get {
                    return this.columncs_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mailColumn {
                get {
                    return this.columnmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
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
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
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
                this.columnixs_ref = base.Columns["ixs_ref"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnixs_su = base.Columns["ixs_su"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columntit_pred = base.Columns["tit_pred"];
                this.columntit_za = base.Columns["tit_za"];
                this.columnoc = base.Columns["oc"];
                this.columnrc = base.Columns["rc"];
                this.columnlogin_name = base.Columns["login_name"];
                this.columncs_nazev = base.Columns["cs_nazev"];
                this.columnmail = base.Columns["mail"];
                this.columnico = base.Columns["ico"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_ref = new global::System.Data.DataColumn("ixs_ref", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ref);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnixs_su = new global::System.Data.DataColumn("ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnprijmeni = new global::System.Data.DataColumn("prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columntit_pred = new global::System.Data.DataColumn("tit_pred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntit_pred);
                this.columntit_za = new global::System.Data.DataColumn("tit_za", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntit_za);
                this.columnoc = new global::System.Data.DataColumn("oc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoc);
                this.columnrc = new global::System.Data.DataColumn("rc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrc);
                this.columnlogin_name = new global::System.Data.DataColumn("login_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin_name);
                this.columncs_nazev = new global::System.Data.DataColumn("cs_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_nazev);
                this.columnmail = new global::System.Data.DataColumn("mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnixs_ref.MaxLength = 12;
                this.columnixs_su.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 200;
                this.columnjmeno.MaxLength = 100;
                this.columnprijmeni.MaxLength = 100;
                this.columntit_pred.MaxLength = 35;
                this.columntit_za.MaxLength = 35;
                this.columnoc.MaxLength = 30;
                this.columnrc.MaxLength = 10;
                this.columnlogin_name.MaxLength = 60;
                this.columncs_nazev.MaxLength = 200;
                this.columnmail.MaxLength = 254;
                this.columnico.MaxLength = 10;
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
                GGinsrefDataSet ds = new GGinsrefDataSet();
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
            
            /// <summary>
            ///Gets typed collection of type <see cref="SeznamRow"/>.
            ///</summary>
            public global::Telvovio.General.GDataRowCollection<SeznamRow> Rows { get { return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(
                        global::Telvovio.General.GString ixs_ref, 
                        global::Telvovio.General.GInt16 aktivita, 
                        global::Telvovio.General.GString ixs_su, 
                        global::Telvovio.General.GString zkratka, 
                        global::Telvovio.General.GString nazev, 
                        global::Telvovio.General.GString jmeno, 
                        global::Telvovio.General.GString prijmeni, 
                        global::Telvovio.General.GString tit_pred, 
                        global::Telvovio.General.GString tit_za, 
                        global::Telvovio.General.GString oc, 
                        global::Telvovio.General.GString rc, 
                        global::Telvovio.General.GString login_name, 
                        global::Telvovio.General.GString cs_nazev, 
                        global::Telvovio.General.GString mail, 
                        global::Telvovio.General.GString ico) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[15];
                if(ixs_ref != (global::Telvovio.General.GString)(null))
                    columnValuesArray[0] = ((global::Telvovio.General.GDbType)ixs_ref).DbValue;
                if(aktivita != (global::Telvovio.General.GInt16)(null))
                    columnValuesArray[1] = ((global::Telvovio.General.GDbType)aktivita).DbValue;
                if(ixs_su != (global::Telvovio.General.GString)(null))
                    columnValuesArray[2] = ((global::Telvovio.General.GDbType)ixs_su).DbValue;
                if(zkratka != (global::Telvovio.General.GString)(null))
                    columnValuesArray[3] = ((global::Telvovio.General.GDbType)zkratka).DbValue;
                if(nazev != (global::Telvovio.General.GString)(null))
                    columnValuesArray[4] = ((global::Telvovio.General.GDbType)nazev).DbValue;
                if(jmeno != (global::Telvovio.General.GString)(null))
                    columnValuesArray[5] = ((global::Telvovio.General.GDbType)jmeno).DbValue;
                if(prijmeni != (global::Telvovio.General.GString)(null))
                    columnValuesArray[6] = ((global::Telvovio.General.GDbType)prijmeni).DbValue;
                if(tit_pred != (global::Telvovio.General.GString)(null))
                    columnValuesArray[7] = ((global::Telvovio.General.GDbType)tit_pred).DbValue;
                if(tit_za != (global::Telvovio.General.GString)(null))
                    columnValuesArray[8] = ((global::Telvovio.General.GDbType)tit_za).DbValue;
                if(oc != (global::Telvovio.General.GString)(null))
                    columnValuesArray[9] = ((global::Telvovio.General.GDbType)oc).DbValue;
                if(rc != (global::Telvovio.General.GString)(null))
                    columnValuesArray[10] = ((global::Telvovio.General.GDbType)rc).DbValue;
                if(login_name != (global::Telvovio.General.GString)(null))
                    columnValuesArray[11] = ((global::Telvovio.General.GDbType)login_name).DbValue;
                if(cs_nazev != (global::Telvovio.General.GString)(null))
                    columnValuesArray[12] = ((global::Telvovio.General.GDbType)cs_nazev).DbValue;
                if(mail != (global::Telvovio.General.GString)(null))
                    columnValuesArray[13] = ((global::Telvovio.General.GDbType)mail).DbValue;
                if(ico != (global::Telvovio.General.GString)(null))
                    columnValuesArray[14] = ((global::Telvovio.General.GDbType)ico).DbValue;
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
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_ref {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_refColumn], (ushort)this.tableSeznam.ixs_refColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.ixs_refColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.ixs_refColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.ixs_refColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object gdbValue=this[this.tableSeznam.aktivitaColumn];
                    if((value==(global::Telvovio.General.GInt16)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.aktivitaColumn]=global::System.DBNull.Value;
                    }
                    else
                    {
                        short convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(short))||(convertedvalue!=(short)gdbValue))
                        this[this.tableSeznam.aktivitaColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_su {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_suColumn], (ushort)this.tableSeznam.ixs_suColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.ixs_suColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.ixs_suColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.ixs_suColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(16, 0)]
            public global::Telvovio.General.GString zkratka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)this.tableSeznam.zkratkaColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.zkratkaColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.zkratkaColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.zkratkaColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(200, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.nazevColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.nazevColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.nazevColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString jmeno {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.jmenoColumn], (ushort)this.tableSeznam.jmenoColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.jmenoColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.jmenoColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.jmenoColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString prijmeni {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.prijmeniColumn], (ushort)this.tableSeznam.prijmeniColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.prijmeniColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.prijmeniColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.prijmeniColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(35, 0)]
            public global::Telvovio.General.GString tit_pred {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.tit_predColumn], (ushort)this.tableSeznam.tit_predColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.tit_predColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.tit_predColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.tit_predColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(35, 0)]
            public global::Telvovio.General.GString tit_za {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.tit_zaColumn], (ushort)this.tableSeznam.tit_zaColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.tit_zaColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.tit_zaColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.tit_zaColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(30, 0)]
            public global::Telvovio.General.GString oc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ocColumn], (ushort)this.tableSeznam.ocColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.ocColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.ocColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.ocColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString rc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.rcColumn], (ushort)this.tableSeznam.rcColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.rcColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.rcColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.rcColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(60, 0)]
            public global::Telvovio.General.GString login_name {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.login_nameColumn], (ushort)this.tableSeznam.login_nameColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.login_nameColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.login_nameColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.login_nameColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(200, 0)]
            public global::Telvovio.General.GString cs_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.cs_nazevColumn], (ushort)this.tableSeznam.cs_nazevColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.cs_nazevColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.cs_nazevColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.cs_nazevColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString mail {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.mailColumn], (ushort)this.tableSeznam.mailColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.mailColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.mailColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.mailColumn]=convertedvalue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString ico {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    object gdbValue=this[this.tableSeznam.icoColumn];
                    if((value==(global::Telvovio.General.GString)(null))||((global::Telvovio.General.GDbType)value).IsNull)
                    {
                        if((gdbValue!=global::System.DBNull.Value))
                        this[this.tableSeznam.icoColumn]=global::System.DBNull.Value;
                    }
                    else
                    { string convertedvalue=value.BaseValue;
                        if((gdbValue.GetType()!=typeof(string))||(convertedvalue!=(string)gdbValue))
                        this[this.tableSeznam.icoColumn]=convertedvalue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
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

        /// <summary>
        ///Represents the method that will handle the <see cref="SeznamRowChangeEvent"/> events.
        ///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
