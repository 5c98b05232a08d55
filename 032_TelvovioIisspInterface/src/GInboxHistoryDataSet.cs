namespace Telvovio.Iissp.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Collections.Generic;
    using Telvovio.General.GeneratedBy;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [ToolboxItem(true)]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GInboxHistoryDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
    public class GInboxHistoryDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private GInboxHistoryDataTable tableGInboxHistory;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GInboxHistoryDataTable GInboxHistory {
            get {
                return this.tableGInboxHistory;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public GInboxHistoryDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GInboxHistoryDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["GInboxHistory"] != null)) {
                    base.Tables.Add(new GInboxHistoryDataTable(ds.Tables["GInboxHistory"]));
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
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            GInboxHistoryDataSet cln = ((GInboxHistoryDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["GInboxHistory"] != null)) {
                    base.Tables.Add(new GInboxHistoryDataTable(ds.Tables["GInboxHistory"]));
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

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        protected virtual void InitVars(bool initTable) {
            tableGInboxHistory = ((GInboxHistoryDataTable)(base.Tables["GInboxHistory"]));
            if ((initTable == true)) {
                if ((tableGInboxHistory != null)) {
                    tableGInboxHistory.InitVars();
                }
            }
            this.UpdateFromNamespace( true );
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void InitClass() {
            this.DataSetName = "GInboxHistoryDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Iissp.GIisspInboxHistory/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableGInboxHistory = new GInboxHistoryDataTable();
            base.Tables.Add(this.tableGInboxHistory);

            m_ixsxme = "Iissp.GIisspInboxHistory";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private bool ShouldSerializeGInboxHistory() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1821:RemoveEmptyFinalizers")]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            GInboxHistoryDataSet ds = new GInboxHistoryDataSet();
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

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class GInboxHistoryDataTable : System.Data.DataTable, System.Collections.IEnumerable , Telvovio.General.GeneratedBy.GDataSetGenerator478 , IEnumerable<GInboxHistoryRow> {
            
            private System.Data.DataColumn columnid_inbox_ssp;
            
            private System.Data.DataColumn columnid_volani_ssp;
            
            private System.Data.DataColumn columnmetoda_iissp_txt;
            
            private System.Data.DataColumn columnvysl_volani_txt;
            
            private System.Data.DataColumn columndat_start;
            
            private System.Data.DataColumn columnzmenu_prov_txt;
            
            private System.Data.DataColumn columnpor_cis;
            
            private System.Data.DataColumn columntyp_hlaseni;
            
            private System.Data.DataColumn columnid_hlaseni;
            
            private System.Data.DataColumn columntext_hlaseni;
            
            private System.Data.DataColumn columnkod_chyby;
            
            private System.Data.DataColumn columntext_chyby;
            
            private System.Data.DataColumn columntext_chyby2;
            
            private System.Data.DataColumn columnpocet_zprav;
            
            private System.Data.DataColumn columnzprava_id;
            
            private System.Data.DataColumn columnpoznamka;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn id_inbox_sspColumn {
                get {
                    return this.columnid_inbox_ssp;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn id_volani_sspColumn {
                get {
                    return this.columnid_volani_ssp;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn metoda_iissp_txtColumn {
                get {
                    return this.columnmetoda_iissp_txt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn vysl_volani_txtColumn {
                get {
                    return this.columnvysl_volani_txt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_startColumn {
                get {
                    return this.columndat_start;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn por_cisColumn {
                get {
                    return this.columnpor_cis;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_hlaseniColumn {
                get {
                    return this.columntyp_hlaseni;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn id_hlaseniColumn {
                get {
                    return this.columnid_hlaseni;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn text_hlaseniColumn {
                get {
                    return this.columntext_hlaseni;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn kod_chybyColumn {
                get {
                    return this.columnkod_chyby;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn text_chybyColumn {
                get {
                    return this.columntext_chyby;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn text_chyby2Column {
                get {
                    return this.columntext_chyby2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn pocet_zpravColumn {
                get {
                    return this.columnpocet_zprav;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn zprava_idColumn {
                get {
                    return this.columnzprava_id;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInboxHistoryRow this[int index] {
                get {
                    return ((GInboxHistoryRow)(this.Rows[index]));
                }
            }
            
            public event GInboxHistoryRowChangeEventHandler GInboxHistoryRowChanging;
            
            public event GInboxHistoryRowChangeEventHandler GInboxHistoryRowChanged;
            
            public event GInboxHistoryRowChangeEventHandler GInboxHistoryRowDeleting;
            
            public event GInboxHistoryRowChangeEventHandler GInboxHistoryRowDeleted;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            public GInboxHistoryDataTable() {
                this.TableName = "GInboxHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            ///Initialize with an existing data structure known and initialized.
            ///</summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GInboxHistoryDataTable(System.Data.DataTable table) {
                this.TableName = table.TableName;

                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) 
                    this.CaseSensitive = table.CaseSensitive;

                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) 
                    this.Locale = table.Locale;

                if ((table.Namespace != table.DataSet.Namespace))
                    this.Namespace = table.Namespace;

                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GInboxHistoryDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGInboxHistoryRow(GInboxHistoryRow row) {
                this.Rows.Add(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
            {
                return this.Rows.GetEnumerator();

            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                GInboxHistoryDataTable cln = ((GInboxHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new GInboxHistoryDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_inbox_ssp = base.Columns["id_inbox_ssp"];
                this.columnid_volani_ssp = base.Columns["id_volani_ssp"];
                this.columnmetoda_iissp_txt = base.Columns["metoda_iissp_txt"];
                this.columnvysl_volani_txt = base.Columns["vysl_volani_txt"];
                this.columndat_start = base.Columns["dat_start"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnpor_cis = base.Columns["por_cis"];
                this.columntyp_hlaseni = base.Columns["typ_hlaseni"];
                this.columnid_hlaseni = base.Columns["id_hlaseni"];
                this.columntext_hlaseni = base.Columns["text_hlaseni"];
                this.columnkod_chyby = base.Columns["kod_chyby"];
                this.columntext_chyby = base.Columns["text_chyby"];
                this.columntext_chyby2 = base.Columns["text_chyby2"];
                this.columnpocet_zprav = base.Columns["pocet_zprav"];
                this.columnzprava_id = base.Columns["zprava_id"];
                this.columnpoznamka = base.Columns["poznamka"];
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
            private void InitClass() {
                this.columnid_inbox_ssp = new System.Data.DataColumn("id_inbox_ssp", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_inbox_ssp);
                this.columnid_volani_ssp = new System.Data.DataColumn("id_volani_ssp", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_volani_ssp);
                this.columnmetoda_iissp_txt = new System.Data.DataColumn("metoda_iissp_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmetoda_iissp_txt);
                this.columnvysl_volani_txt = new System.Data.DataColumn("vysl_volani_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvysl_volani_txt);
                this.columndat_start = new System.Data.DataColumn("dat_start", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_start);
                this.columnzmenu_prov_txt = new System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnpor_cis = new System.Data.DataColumn("por_cis", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis);
                this.columntyp_hlaseni = new System.Data.DataColumn("typ_hlaseni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_hlaseni);
                this.columnid_hlaseni = new System.Data.DataColumn("id_hlaseni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_hlaseni);
                this.columntext_hlaseni = new System.Data.DataColumn("text_hlaseni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntext_hlaseni);
                this.columnkod_chyby = new System.Data.DataColumn("kod_chyby", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_chyby);
                this.columntext_chyby = new System.Data.DataColumn("text_chyby", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntext_chyby);
                this.columntext_chyby2 = new System.Data.DataColumn("text_chyby2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntext_chyby2);
                this.columnpocet_zprav = new System.Data.DataColumn("pocet_zprav", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_zprav);
                this.columnzprava_id = new System.Data.DataColumn("zprava_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzprava_id);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInboxHistoryRow NewGInboxHistoryRow() {
                return ((GInboxHistoryRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new GInboxHistoryRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GInboxHistoryRowChanged != null)) {
                    this.GInboxHistoryRowChanged(this, new GInboxHistoryRowChangeEvent(((GInboxHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GInboxHistoryRowChanging != null)) {
                    this.GInboxHistoryRowChanging(this, new GInboxHistoryRowChangeEvent(((GInboxHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GInboxHistoryRowDeleted != null)) {
                    this.GInboxHistoryRowDeleted(this, new GInboxHistoryRowChangeEvent(((GInboxHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GInboxHistoryRowDeleting != null)) {
                    this.GInboxHistoryRowDeleting(this, new GInboxHistoryRowChangeEvent(((GInboxHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGInboxHistoryRow(GInboxHistoryRow row) {
                this.Rows.Remove(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1821:RemoveEmptyFinalizers")]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                GInboxHistoryDataSet ds = new GInboxHistoryDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GInboxHistoryDataTable";
                type.Attributes.Add(attribute2);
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

            public Telvovio.General.GDataRowCollection<GInboxHistoryRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<GInboxHistoryRow>(base.Rows);
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInboxHistoryRow AddGInboxHistoryRow(Telvovio.General.GInt32 id_inbox_ssp, Telvovio.General.GInt32 id_volani_ssp, Telvovio.General.GString metoda_iissp_txt, Telvovio.General.GString vysl_volani_txt, Telvovio.General.GDateTime dat_start, Telvovio.General.GString zmenu_prov_txt, Telvovio.General.GInt32 por_cis, Telvovio.General.GString typ_hlaseni, Telvovio.General.GString id_hlaseni, Telvovio.General.GString text_hlaseni, Telvovio.General.GInt32 kod_chyby, Telvovio.General.GString text_chyby, Telvovio.General.GString text_chyby2, Telvovio.General.GInt32 pocet_zprav, Telvovio.General.GString zprava_id, Telvovio.General.GString poznamka) {
                GInboxHistoryRow rowGInboxHistoryRow = ((GInboxHistoryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id_inbox_ssp==null?global::System.DBNull.Value:((Telvovio.General.GDbType)id_inbox_ssp).DbValue,
                        id_volani_ssp==null?global::System.DBNull.Value:((Telvovio.General.GDbType)id_volani_ssp).DbValue,
                        metoda_iissp_txt==null?global::System.DBNull.Value:((Telvovio.General.GDbType)metoda_iissp_txt).DbValue,
                        vysl_volani_txt==null?global::System.DBNull.Value:((Telvovio.General.GDbType)vysl_volani_txt).DbValue,
                        dat_start==null?global::System.DBNull.Value:((Telvovio.General.GDbType)dat_start).DbValue,
                        zmenu_prov_txt==null?global::System.DBNull.Value:((Telvovio.General.GDbType)zmenu_prov_txt).DbValue,
                        por_cis==null?global::System.DBNull.Value:((Telvovio.General.GDbType)por_cis).DbValue,
                        typ_hlaseni==null?global::System.DBNull.Value:((Telvovio.General.GDbType)typ_hlaseni).DbValue,
                        id_hlaseni==null?global::System.DBNull.Value:((Telvovio.General.GDbType)id_hlaseni).DbValue,
                        text_hlaseni==null?global::System.DBNull.Value:((Telvovio.General.GDbType)text_hlaseni).DbValue,
                        kod_chyby==null?global::System.DBNull.Value:((Telvovio.General.GDbType)kod_chyby).DbValue,
                        text_chyby==null?global::System.DBNull.Value:((Telvovio.General.GDbType)text_chyby).DbValue,
                        text_chyby2==null?global::System.DBNull.Value:((Telvovio.General.GDbType)text_chyby2).DbValue,
                        pocet_zprav==null?global::System.DBNull.Value:((Telvovio.General.GDbType)pocet_zprav).DbValue,
                        zprava_id==null?global::System.DBNull.Value:((Telvovio.General.GDbType)zprava_id).DbValue,
                        poznamka==null?global::System.DBNull.Value:((Telvovio.General.GDbType)poznamka).DbValue};
                rowGInboxHistoryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGInboxHistoryRow);
                return rowGInboxHistoryRow;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInboxHistoryRow AddGInboxHistoryRow() {
                GInboxHistoryRow rowGInboxHistoryRow = ((GInboxHistoryRow)(this.NewRow()));
                this.Rows.Add(rowGInboxHistoryRow);
                return rowGInboxHistoryRow;
            }

            public virtual IEnumerator<GInboxHistoryRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class GInboxHistoryRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GInboxHistoryDataTable tableGInboxHistory;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GInboxHistoryRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableGInboxHistory = ((GInboxHistoryDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_inbox_ssp {
                get {
                    var x = this[this.tableGInboxHistory.id_inbox_sspColumn];
                    return Telvovio.General.GInt32.Parse(x);
                }
                set {
					var x = this[this.tableGInboxHistory.id_inbox_sspColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.id_inbox_sspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (x.GetType() != typeof(int) || newValue != (int) x)
                            this[this.tableGInboxHistory.id_inbox_sspColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_volani_ssp {
                get {
                    var x = this[this.tableGInboxHistory.id_volani_sspColumn];
                    return Telvovio.General.GInt32.Parse(x);
                }
                set {
					var x = this[this.tableGInboxHistory.id_volani_sspColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.id_volani_sspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (x.GetType() != typeof(int) || newValue != (int) x)
                            this[this.tableGInboxHistory.id_volani_sspColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString metoda_iissp_txt {
                get {
                    var x = this[this.tableGInboxHistory.metoda_iissp_txtColumn];
                    return Telvovio.General.GString.Parse(x, ((ushort)(this.tableGInboxHistory.metoda_iissp_txtColumn.MaxLength)), true);
                }
                set {
					var x = this[this.tableGInboxHistory.metoda_iissp_txtColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.metoda_iissp_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (x.GetType() != typeof(string) || newValue != (string) x)
                            this[this.tableGInboxHistory.metoda_iissp_txtColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vysl_volani_txt {
                get {
                    var x = this[this.tableGInboxHistory.vysl_volani_txtColumn];
                    return Telvovio.General.GString.Parse(x, ((ushort)(this.tableGInboxHistory.vysl_volani_txtColumn.MaxLength)), true);
                }
                set {
					var x = this[this.tableGInboxHistory.vysl_volani_txtColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.vysl_volani_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (x.GetType() != typeof(string) || newValue != (string) x)
                            this[this.tableGInboxHistory.vysl_volani_txtColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_start {
                get {
                    var x = this[this.tableGInboxHistory.dat_startColumn];
                    return Telvovio.General.GDateTime.Parse(x);
                }
                set {
					var x = this[this.tableGInboxHistory.dat_startColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.dat_startColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (x.GetType() != typeof(System.DateTime) || newValue != (System.DateTime) x)
                            this[this.tableGInboxHistory.dat_startColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov_txt {
                get {
                    var x = this[this.tableGInboxHistory.zmenu_prov_txtColumn];
                    return Telvovio.General.GString.Parse(x, ((ushort)(this.tableGInboxHistory.zmenu_prov_txtColumn.MaxLength)), true);
                }
                set {
					var x = this[this.tableGInboxHistory.zmenu_prov_txtColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.zmenu_prov_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (x.GetType() != typeof(string) || newValue != (string) x)
                            this[this.tableGInboxHistory.zmenu_prov_txtColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cis {
                get {
                    var x = this[this.tableGInboxHistory.por_cisColumn];
                    return Telvovio.General.GInt32.Parse(x);
                }
                set {
					var x = this[this.tableGInboxHistory.por_cisColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.por_cisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (x.GetType() != typeof(int) || newValue != (int) x)
                            this[this.tableGInboxHistory.por_cisColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_hlaseni {
                get {
                    var x = this[this.tableGInboxHistory.typ_hlaseniColumn];
                    return Telvovio.General.GString.Parse(x, ((ushort)(this.tableGInboxHistory.typ_hlaseniColumn.MaxLength)), true);
                }
                set {
					var x = this[this.tableGInboxHistory.typ_hlaseniColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.typ_hlaseniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (x.GetType() != typeof(string) || newValue != (string) x)
                            this[this.tableGInboxHistory.typ_hlaseniColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_hlaseni {
                get {
                    var x = this[this.tableGInboxHistory.id_hlaseniColumn];
                    return Telvovio.General.GString.Parse(x, ((ushort)(this.tableGInboxHistory.id_hlaseniColumn.MaxLength)), true);
                }
                set {
					var x = this[this.tableGInboxHistory.id_hlaseniColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.id_hlaseniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (x.GetType() != typeof(string) || newValue != (string) x)
                            this[this.tableGInboxHistory.id_hlaseniColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString text_hlaseni {
                get {
                    var x = this[this.tableGInboxHistory.text_hlaseniColumn];
                    return Telvovio.General.GString.Parse(x, ((ushort)(this.tableGInboxHistory.text_hlaseniColumn.MaxLength)), true);
                }
                set {
					var x = this[this.tableGInboxHistory.text_hlaseniColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.text_hlaseniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (x.GetType() != typeof(string) || newValue != (string) x)
                            this[this.tableGInboxHistory.text_hlaseniColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 kod_chyby {
                get {
                    var x = this[this.tableGInboxHistory.kod_chybyColumn];
                    return Telvovio.General.GInt32.Parse(x);
                }
                set {
					var x = this[this.tableGInboxHistory.kod_chybyColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.kod_chybyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (x.GetType() != typeof(int) || newValue != (int) x)
                            this[this.tableGInboxHistory.kod_chybyColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString text_chyby {
                get {
                    var x = this[this.tableGInboxHistory.text_chybyColumn];
                    return Telvovio.General.GString.Parse(x, ((ushort)(this.tableGInboxHistory.text_chybyColumn.MaxLength)), true);
                }
                set {
					var x = this[this.tableGInboxHistory.text_chybyColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.text_chybyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (x.GetType() != typeof(string) || newValue != (string) x)
                            this[this.tableGInboxHistory.text_chybyColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString text_chyby2 {
                get {
                    var x = this[this.tableGInboxHistory.text_chyby2Column];
                    return Telvovio.General.GString.Parse(x, ((ushort)(this.tableGInboxHistory.text_chyby2Column.MaxLength)), true);
                }
                set {
					var x = this[this.tableGInboxHistory.text_chyby2Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.text_chyby2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (x.GetType() != typeof(string) || newValue != (string) x)
                            this[this.tableGInboxHistory.text_chyby2Column] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_zprav {
                get {
                    var x = this[this.tableGInboxHistory.pocet_zpravColumn];
                    return Telvovio.General.GInt32.Parse(x);
                }
                set {
					var x = this[this.tableGInboxHistory.pocet_zpravColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.pocet_zpravColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (x.GetType() != typeof(int) || newValue != (int) x)
                            this[this.tableGInboxHistory.pocet_zpravColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zprava_id {
                get {
                    var x = this[this.tableGInboxHistory.zprava_idColumn];
                    return Telvovio.General.GString.Parse(x, ((ushort)(this.tableGInboxHistory.zprava_idColumn.MaxLength)), true);
                }
                set {
					var x = this[this.tableGInboxHistory.zprava_idColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.zprava_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (x.GetType() != typeof(string) || newValue != (string) x)
                            this[this.tableGInboxHistory.zprava_idColumn] = newValue;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString poznamka {
                get {
                    var x = this[this.tableGInboxHistory.poznamkaColumn];
                    return Telvovio.General.GString.Parse(x, ((ushort)(this.tableGInboxHistory.poznamkaColumn.MaxLength)), true);
                }
                set {
					var x = this[this.tableGInboxHistory.poznamkaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if (x != System.DBNull.Value) {
                            this[this.tableGInboxHistory.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (x.GetType() != typeof(string) || newValue != (string) x)
                            this[this.tableGInboxHistory.poznamkaColumn] = newValue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class GInboxHistoryRowChangeEvent : System.EventArgs , Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GInboxHistoryRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInboxHistoryRowChangeEvent(GInboxHistoryRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInboxHistoryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public enum ColGInboxHistory : int {
            id_inbox_ssp = 0,
            id_volani_ssp = 1,
            metoda_iissp_txt = 2,
            vysl_volani_txt = 3,
            dat_start = 4,
            zmenu_prov_txt = 5,
            por_cis = 6,
            typ_hlaseni = 7,
            id_hlaseni = 8,
            text_hlaseni = 9,
            kod_chyby = 10,
            text_chyby = 11,
            text_chyby2 = 12,
            pocet_zprav = 13,
            zprava_id = 14,
            poznamka = 15,
        }

        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public delegate void GInboxHistoryRowChangeEventHandler(object sender, GInboxHistoryRowChangeEvent e);
    }
}
