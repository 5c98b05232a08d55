#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEkosuciDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GEkosuciDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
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
        public GEkosuciDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEkosuciDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GEkosuciDataSet cln = ((GEkosuciDataSet)(base.Clone()));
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
            this.DataSetName = "GEkosuciDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/ControlsLogic.GControlsLogicEkosuci/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme="ControlsLogic.GControlsLogicEkosuci";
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
            GEkosuciDataSet ds = new GEkosuciDataSet();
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
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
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
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnbu_ci;
            
            private global::System.Data.DataColumn columnsk_ci;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnixs_esu_ban;
            
            private global::System.Data.DataColumn columnmena;
            
            private global::System.Data.DataColumn columniban;
            
            private global::System.Data.DataColumn columnesu_txt;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnnazev_ban;
            
            private global::System.Data.DataColumn columnesu_txt_ban;
            
            private global::System.Data.DataColumn columnmena_zkr;
            
            private global::System.Data.DataColumn columnbic;
            
            private global::System.Data.DataColumn columnpriz_uc_fu;
            
            private global::System.Data.DataColumn columnode_sp;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bu_ciColumn {
                get {
                    return this.columnbu_ci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sk_ciColumn {
                get {
                    return this.columnsk_ci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_banColumn {
                get {
                    return this.columnixs_esu_ban;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn menaColumn {
                get {
                    return this.columnmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ibanColumn {
                get {
                    return this.columniban;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_banColumn {
                get {
                    return this.columnnazev_ban;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txt_banColumn {
                get {
                    return this.columnesu_txt_ban;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mena_zkrColumn {
                get {
                    return this.columnmena_zkr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bicColumn {
                get {
                    return this.columnbic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_uc_fuColumn {
                get {
                    return this.columnpriz_uc_fu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ode_spColumn {
                get {
                    return this.columnode_sp;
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
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnbu_ci = base.Columns["bu_ci"];
                this.columnsk_ci = base.Columns["sk_ci"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnixs_esu_ban = base.Columns["ixs_esu_ban"];
                this.columnmena = base.Columns["mena"];
                this.columniban = base.Columns["iban"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnnazev = base.Columns["nazev"];
                this.columnnazev_ban = base.Columns["nazev_ban"];
                this.columnesu_txt_ban = base.Columns["esu_txt_ban"];
                this.columnmena_zkr = base.Columns["mena_zkr"];
                this.columnbic = base.Columns["bic"];
                this.columnpriz_uc_fu = base.Columns["priz_uc_fu"];
                this.columnode_sp = base.Columns["ode_sp"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnbu_ci = new global::System.Data.DataColumn("bu_ci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_ci);
                this.columnsk_ci = new global::System.Data.DataColumn("sk_ci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_ci);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnixs_esu_ban = new global::System.Data.DataColumn("ixs_esu_ban", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_ban);
                this.columnmena = new global::System.Data.DataColumn("mena", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmena);
                this.columniban = new global::System.Data.DataColumn("iban", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniban);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnnazev_ban = new global::System.Data.DataColumn("nazev_ban", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_ban);
                this.columnesu_txt_ban = new global::System.Data.DataColumn("esu_txt_ban", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt_ban);
                this.columnmena_zkr = new global::System.Data.DataColumn("mena_zkr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmena_zkr);
                this.columnbic = new global::System.Data.DataColumn("bic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbic);
                this.columnpriz_uc_fu = new global::System.Data.DataColumn("priz_uc_fu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_uc_fu);
                this.columnode_sp = new global::System.Data.DataColumn("ode_sp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnode_sp);
                this.columnixs_esu.MaxLength = 12;
                this.columnbu_ci.MaxLength = 34;
                this.columnsk_ci.MaxLength = 11;
                this.columnixs_esu_ban.MaxLength = 12;
                this.columniban.MaxLength = 34;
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
                GEkosuciDataSet ds = new GEkosuciDataSet();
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
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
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
            
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_esu, Telvovio.General.GString bu_ci, Telvovio.General.GString sk_ci, Telvovio.General.GInt16 aktivita, Telvovio.General.GString ixs_esu_ban, Telvovio.General.GInt16 mena, Telvovio.General.GString iban, Telvovio.General.GString esu_txt, Telvovio.General.GString nazev, Telvovio.General.GString nazev_ban, Telvovio.General.GString esu_txt_ban, Telvovio.General.GString mena_zkr, Telvovio.General.GString bic, Telvovio.General.GInt16 priz_uc_fu, Telvovio.General.GInt16 ode_sp) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_esu != null) ? ((Telvovio.General.GDbType)ixs_esu).DbValue : null),
                        ((bu_ci != null) ? ((Telvovio.General.GDbType)bu_ci).DbValue : null),
                        ((sk_ci != null) ? ((Telvovio.General.GDbType)sk_ci).DbValue : null),
                        ((aktivita != null) ? ((Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((ixs_esu_ban != null) ? ((Telvovio.General.GDbType)ixs_esu_ban).DbValue : null),
                        ((mena != null) ? ((Telvovio.General.GDbType)mena).DbValue : null),
                        ((iban != null) ? ((Telvovio.General.GDbType)iban).DbValue : null),
                        ((esu_txt != null) ? ((Telvovio.General.GDbType)esu_txt).DbValue : null),
                        ((nazev != null) ? ((Telvovio.General.GDbType)nazev).DbValue : null),
                        ((nazev_ban != null) ? ((Telvovio.General.GDbType)nazev_ban).DbValue : null),
                        ((esu_txt_ban != null) ? ((Telvovio.General.GDbType)esu_txt_ban).DbValue : null),
                        ((mena_zkr != null) ? ((Telvovio.General.GDbType)mena_zkr).DbValue : null),
                        ((bic != null) ? ((Telvovio.General.GDbType)bic).DbValue : null),
                        ((priz_uc_fu != null) ? ((Telvovio.General.GDbType)priz_uc_fu).DbValue : null),
                        ((ode_sp != null) ? ((Telvovio.General.GDbType)ode_sp).DbValue : null)};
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

            public virtual new System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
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
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esuColumn], (ushort)this.tableSeznam.ixs_esuColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.ixs_esuColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.ixs_esuColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.ixs_esuColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(34)]
            public Telvovio.General.GString bu_ci {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bu_ciColumn], (ushort)this.tableSeznam.bu_ciColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.bu_ciColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.bu_ciColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.bu_ciColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(11)]
            public Telvovio.General.GString sk_ci {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sk_ciColumn], (ushort)this.tableSeznam.sk_ciColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.sk_ciColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.sk_ciColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.sk_ciColumn] = newValue;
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
                    global::System.Object objCurrentValue = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      short newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(short)) || (newValue != (short)objCurrentValue))
                      {
                        this[this.tableSeznam.aktivitaColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12)]
            public Telvovio.General.GString ixs_esu_ban {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esu_banColumn], (ushort)this.tableSeznam.ixs_esu_banColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.ixs_esu_banColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.ixs_esu_banColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.ixs_esu_banColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 mena {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.menaColumn]);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.menaColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.menaColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      short newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(short)) || (newValue != (short)objCurrentValue))
                      {
                        this[this.tableSeznam.menaColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(34)]
            public Telvovio.General.GString iban {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ibanColumn], (ushort)this.tableSeznam.ibanColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.ibanColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.ibanColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.ibanColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString esu_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.esu_txtColumn], (ushort)this.tableSeznam.esu_txtColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.esu_txtColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.esu_txtColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.esu_txtColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.nazevColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.nazevColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_ban {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_banColumn], (ushort)this.tableSeznam.nazev_banColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.nazev_banColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.nazev_banColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.nazev_banColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString esu_txt_ban {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.esu_txt_banColumn], (ushort)this.tableSeznam.esu_txt_banColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.esu_txt_banColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.esu_txt_banColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.esu_txt_banColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString mena_zkr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.mena_zkrColumn], (ushort)this.tableSeznam.mena_zkrColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.mena_zkrColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.mena_zkrColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.mena_zkrColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString bic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bicColumn], (ushort)this.tableSeznam.bicColumn.MaxLength,true);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.bicColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.bicColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      string newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(string)) || (newValue != (string)objCurrentValue))
                      {
                        this[this.tableSeznam.bicColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_uc_fu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_uc_fuColumn]);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.priz_uc_fuColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.priz_uc_fuColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      short newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(short)) || (newValue != (short)objCurrentValue))
                      {
                        this[this.tableSeznam.priz_uc_fuColumn] = newValue;
                      }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ode_sp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ode_spColumn]);
                }
                set {
                    global::System.Object objCurrentValue = this[this.tableSeznam.ode_spColumn];
                    if (value == null || value.IsNull)
                    { if (objCurrentValue != System.DBNull.Value) {
                        this[this.tableSeznam.ode_spColumn] = global::System.DBNull.Value; 
                      }
                    }
                    else
                    {
                      short newValue = value.BaseValue;
                      if ((objCurrentValue.GetType() != typeof(short)) || (newValue != (short)objCurrentValue))
                      {
                        this[this.tableSeznam.ode_spColumn] = newValue;
                      }
                    }
                }
            }
        }
        
        /// <summary>
        ///Provides data for the <see cref = "E:SeznamRowChanging"/> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action)  {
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
        ///Defines column indexes in SeznamDataTable.
        ///</summary>
        public enum ColSeznam : int {
            
            ixs_esu = 0,
            
            bu_ci = 1,
            
            sk_ci = 2,
            
            aktivita = 3,
            
            ixs_esu_ban = 4,
            
            mena = 5,
            
            iban = 6,
            
            esu_txt = 7,
            
            nazev = 8,
            
            nazev_ban = 9,
            
            esu_txt_ban = 10,
            
            mena_zkr = 11,
            
            bic = 12,
            
            priz_uc_fu = 13,
            
            ode_sp = 14,
        }
        
        /// <summary>
        ///Represents the method that handles the <see cref = "E:SeznamRowChangeEvent"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
