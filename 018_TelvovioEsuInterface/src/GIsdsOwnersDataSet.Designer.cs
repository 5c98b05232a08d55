namespace Telvovio.Esu.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GIsdsOwnersDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
    public class GIsdsOwnersDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private OwnersTableDataTable tableOwnersTable;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OwnersTableDataTable OwnersTable {
            get {
                return this.tableOwnersTable;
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
        public GIsdsOwnersDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GIsdsOwnersDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["OwnersTable"] != null)) {
                    base.Tables.Add(new OwnersTableDataTable(ds.Tables["OwnersTable"]));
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
            GIsdsOwnersDataSet cln = ((GIsdsOwnersDataSet)(base.Clone()));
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
                if ((ds.Tables["OwnersTable"] != null)) {
                    base.Tables.Add(new OwnersTableDataTable(ds.Tables["OwnersTable"]));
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
            this.tableOwnersTable = ((OwnersTableDataTable)(base.Tables["OwnersTable"]));
            if (((initTable == true) 
                        && (this.tableOwnersTable != null))) {
                this.tableOwnersTable.InitVars();
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GIsdsOwnersDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Esu.GEsuEkosduc/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableOwnersTable = new OwnersTableDataTable();
            base.Tables.Add(this.tableOwnersTable);
            m_ixsxme = "Esu.GEsuEkosduc";
            m_xmeta_ver = (ushort)1;
            m_xmeta_subver = (ushort)0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOwnersTable() {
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
            GIsdsOwnersDataSet ds = new GIsdsOwnersDataSet();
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class OwnersTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<OwnersTableRow> {
            
            private global::System.Data.DataColumn columndbId;
            
            private global::System.Data.DataColumn columndbType;
            
            private global::System.Data.DataColumn columnic;
            
            private global::System.Data.DataColumn columnpnFirstName;
            
            private global::System.Data.DataColumn columnpnMiddleName;
            
            private global::System.Data.DataColumn columnpnLastName;
            
            private global::System.Data.DataColumn columnpnLastNameAtBirth;
            
            private global::System.Data.DataColumn columnfirmName;
            
            private global::System.Data.DataColumn columnbiDate;
            
            private global::System.Data.DataColumn columnbiCity;
            
            private global::System.Data.DataColumn columnbiCounty;
            
            private global::System.Data.DataColumn columnbiState;
            
            private global::System.Data.DataColumn columnadCity;
            
            private global::System.Data.DataColumn columnadStreet;
            
            private global::System.Data.DataColumn columnadDistrict;
            
            private global::System.Data.DataColumn columnadNumberInStreet;
            
            private global::System.Data.DataColumn columnadNumberInMunicipality;
            
            private global::System.Data.DataColumn columnadZipCode;
            
            private global::System.Data.DataColumn columnadState;
            
            private global::System.Data.DataColumn columnnationality;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnbiDateYear;
            
            private global::System.Data.DataColumn columnccc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dbIdColumn {
                get {
                    return this.columndbId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dbTypeColumn {
                get {
                    return this.columndbType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icColumn {
                get {
                    return this.columnic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pnFirstNameColumn {
                get {
                    return this.columnpnFirstName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pnMiddleNameColumn {
                get {
                    return this.columnpnMiddleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pnLastNameColumn {
                get {
                    return this.columnpnLastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pnLastNameAtBirthColumn {
                get {
                    return this.columnpnLastNameAtBirth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn firmNameColumn {
                get {
                    return this.columnfirmName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn biDateColumn {
                get {
                    return this.columnbiDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn biCityColumn {
                get {
                    return this.columnbiCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn biCountyColumn {
                get {
                    return this.columnbiCounty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn biStateColumn {
                get {
                    return this.columnbiState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adCityColumn {
                get {
                    return this.columnadCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adStreetColumn {
                get {
                    return this.columnadStreet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adDistrictColumn {
                get {
                    return this.columnadDistrict;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adNumberInStreetColumn {
                get {
                    return this.columnadNumberInStreet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adNumberInMunicipalityColumn {
                get {
                    return this.columnadNumberInMunicipality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adZipCodeColumn {
                get {
                    return this.columnadZipCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adStateColumn {
                get {
                    return this.columnadState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nationalityColumn {
                get {
                    return this.columnnationality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn biDateYearColumn {
                get {
                    return this.columnbiDateYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cccColumn {
                get {
                    return this.columnccc;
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
            public OwnersTableRow this[int index] {
                get {
                    return ((OwnersTableRow)(this.Rows[index]));
                }
            }
            
            public event OwnersTableRowChangeEventHandler OwnersTableRowChanging;
            
            public event OwnersTableRowChangeEventHandler OwnersTableRowChanged;
            
            public event OwnersTableRowChangeEventHandler OwnersTableRowDeleting;
            
            public event OwnersTableRowChangeEventHandler OwnersTableRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OwnersTableDataTable() {
                this.TableName = "OwnersTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OwnersTableDataTable(global::System.Data.DataTable table) {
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
            protected OwnersTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOwnersTableRow(OwnersTableRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OwnersTableDataTable cln = ((OwnersTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OwnersTableDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndbId = base.Columns["dbId"];
                this.columndbType = base.Columns["dbType"];
                this.columnic = base.Columns["ic"];
                this.columnpnFirstName = base.Columns["pnFirstName"];
                this.columnpnMiddleName = base.Columns["pnMiddleName"];
                this.columnpnLastName = base.Columns["pnLastName"];
                this.columnpnLastNameAtBirth = base.Columns["pnLastNameAtBirth"];
                this.columnfirmName = base.Columns["firmName"];
                this.columnbiDate = base.Columns["biDate"];
                this.columnbiCity = base.Columns["biCity"];
                this.columnbiCounty = base.Columns["biCounty"];
                this.columnbiState = base.Columns["biState"];
                this.columnadCity = base.Columns["adCity"];
                this.columnadStreet = base.Columns["adStreet"];
                this.columnadDistrict = base.Columns["adDistrict"];
                this.columnadNumberInStreet = base.Columns["adNumberInStreet"];
                this.columnadNumberInMunicipality = base.Columns["adNumberInMunicipality"];
                this.columnadZipCode = base.Columns["adZipCode"];
                this.columnadState = base.Columns["adState"];
                this.columnnationality = base.Columns["nationality"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnbiDateYear = base.Columns["biDateYear"];
                this.columnccc = base.Columns["ccc"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndbId = new global::System.Data.DataColumn("dbId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndbId);
                this.columndbType = new global::System.Data.DataColumn("dbType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndbType);
                this.columnic = new global::System.Data.DataColumn("ic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnic);
                this.columnpnFirstName = new global::System.Data.DataColumn("pnFirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpnFirstName);
                this.columnpnMiddleName = new global::System.Data.DataColumn("pnMiddleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpnMiddleName);
                this.columnpnLastName = new global::System.Data.DataColumn("pnLastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpnLastName);
                this.columnpnLastNameAtBirth = new global::System.Data.DataColumn("pnLastNameAtBirth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpnLastNameAtBirth);
                this.columnfirmName = new global::System.Data.DataColumn("firmName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirmName);
                this.columnbiDate = new global::System.Data.DataColumn("biDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbiDate);
                this.columnbiCity = new global::System.Data.DataColumn("biCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbiCity);
                this.columnbiCounty = new global::System.Data.DataColumn("biCounty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbiCounty);
                this.columnbiState = new global::System.Data.DataColumn("biState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbiState);
                this.columnadCity = new global::System.Data.DataColumn("adCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadCity);
                this.columnadStreet = new global::System.Data.DataColumn("adStreet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadStreet);
                this.columnadDistrict = new global::System.Data.DataColumn("adDistrict", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadDistrict);
                this.columnadNumberInStreet = new global::System.Data.DataColumn("adNumberInStreet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadNumberInStreet);
                this.columnadNumberInMunicipality = new global::System.Data.DataColumn("adNumberInMunicipality", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadNumberInMunicipality);
                this.columnadZipCode = new global::System.Data.DataColumn("adZipCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadZipCode);
                this.columnadState = new global::System.Data.DataColumn("adState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadState);
                this.columnnationality = new global::System.Data.DataColumn("nationality", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnationality);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnbiDateYear = new global::System.Data.DataColumn("biDateYear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbiDateYear);
                this.columnccc = new global::System.Data.DataColumn("ccc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccc);
                this.columndbType.Caption = "agenda";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OwnersTableRow NewOwnersTableRow() {
                return ((OwnersTableRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OwnersTableRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OwnersTableRowChanged != null)) {
                    this.OwnersTableRowChanged(this, new OwnersTableRowChangeEvent(((OwnersTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OwnersTableRowChanging != null)) {
                    this.OwnersTableRowChanging(this, new OwnersTableRowChangeEvent(((OwnersTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OwnersTableRowDeleted != null)) {
                    this.OwnersTableRowDeleted(this, new OwnersTableRowChangeEvent(((OwnersTableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OwnersTableRowDeleting != null)) {
                    this.OwnersTableRowDeleting(this, new OwnersTableRowChangeEvent(((OwnersTableRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOwnersTableRow(OwnersTableRow row) {
                this.Rows.Remove(row);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GIsdsOwnersDataSet ds = new GIsdsOwnersDataSet();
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
                attribute2.FixedValue = "OwnersTableDataTable";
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
            
            public new Telvovio.General.GDataRowCollection<OwnersTableRow> Rows { 
                get {
                    return new Telvovio.General.GDataRowCollection<OwnersTableRow>(base.Rows);
                }
            }
#region Typed Access Methods
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OwnersTableRow AddOwnersTableRow(Telvovio.General.GString dbId, Telvovio.General.GString dbType, Telvovio.General.GString ic, Telvovio.General.GString pnFirstName, Telvovio.General.GString pnMiddleName, Telvovio.General.GString pnLastName, Telvovio.General.GString pnLastNameAtBirth, Telvovio.General.GString firmName, Telvovio.General.GString biDate, Telvovio.General.GString biCity, Telvovio.General.GString biCounty, Telvovio.General.GString biState, Telvovio.General.GString adCity, Telvovio.General.GString adStreet, Telvovio.General.GString adDistrict, Telvovio.General.GString adNumberInStreet, Telvovio.General.GString adNumberInMunicipality, Telvovio.General.GString adZipCode, Telvovio.General.GString adState, Telvovio.General.GString nationality, Telvovio.General.GString aktivita, Telvovio.General.GString biDateYear, Telvovio.General.GString ccc) {
                OwnersTableRow rowOwnersTableRow = ((OwnersTableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (dbId == null) ? null : dbId.DbValue,
                        (dbType == null) ? null : dbType.DbValue,
                        (ic == null) ? null : ic.DbValue,
                        (pnFirstName == null) ? null : pnFirstName.DbValue,
                        (pnMiddleName == null) ? null : pnMiddleName.DbValue,
                        (pnLastName == null) ? null : pnLastName.DbValue,
                        (pnLastNameAtBirth == null) ? null : pnLastNameAtBirth.DbValue,
                        (firmName == null) ? null : firmName.DbValue,
                        (biDate == null) ? null : biDate.DbValue,
                        (biCity == null) ? null : biCity.DbValue,
                        (biCounty == null) ? null : biCounty.DbValue,
                        (biState == null) ? null : biState.DbValue,
                        (adCity == null) ? null : adCity.DbValue,
                        (adStreet == null) ? null : adStreet.DbValue,
                        (adDistrict == null) ? null : adDistrict.DbValue,
                        (adNumberInStreet == null) ? null : adNumberInStreet.DbValue,
                        (adNumberInMunicipality == null) ? null : adNumberInMunicipality.DbValue,
                        (adZipCode == null) ? null : adZipCode.DbValue,
                        (adState == null) ? null : adState.DbValue,
                        (nationality == null) ? null : nationality.DbValue,
                        (aktivita == null) ? null : aktivita.DbValue,
                        (biDateYear == null) ? null : biDateYear.DbValue,
                        (ccc == null) ? null : ccc.DbValue};
                rowOwnersTableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOwnersTableRow);
                return rowOwnersTableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OwnersTableRow AddOwnersTableRow() {
                OwnersTableRow rowOwnersTableRow = ((OwnersTableRow)(this.NewRow()));
                this.Rows.Add(rowOwnersTableRow);
                return rowOwnersTableRow;
            }
#endregion

            public virtual global::System.Collections.Generic.IEnumerator<OwnersTableRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class OwnersTableRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private OwnersTableDataTable tableOwnersTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OwnersTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOwnersTable = ((OwnersTableDataTable)(this.Table));
            }

#region Typed Properties
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString dbId {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.dbIdColumn], (ushort)tableOwnersTable.dbIdColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.dbIdColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.dbIdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.dbIdColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString dbType {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.dbTypeColumn], (ushort)tableOwnersTable.dbTypeColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.dbTypeColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.dbTypeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.dbTypeColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.icColumn], (ushort)tableOwnersTable.icColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.icColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.icColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.icColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString pnFirstName {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.pnFirstNameColumn], (ushort)tableOwnersTable.pnFirstNameColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.pnFirstNameColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.pnFirstNameColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.pnFirstNameColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString pnMiddleName {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.pnMiddleNameColumn], (ushort)tableOwnersTable.pnMiddleNameColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.pnMiddleNameColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.pnMiddleNameColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.pnMiddleNameColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString pnLastName {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.pnLastNameColumn], (ushort)tableOwnersTable.pnLastNameColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.pnLastNameColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.pnLastNameColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.pnLastNameColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString pnLastNameAtBirth {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.pnLastNameAtBirthColumn], (ushort)tableOwnersTable.pnLastNameAtBirthColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.pnLastNameAtBirthColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.pnLastNameAtBirthColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.pnLastNameAtBirthColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString firmName {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.firmNameColumn], (ushort)tableOwnersTable.firmNameColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.firmNameColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.firmNameColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.firmNameColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString biDate {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.biDateColumn], (ushort)tableOwnersTable.biDateColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.biDateColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.biDateColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.biDateColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString biCity {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.biCityColumn], (ushort)tableOwnersTable.biCityColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.biCityColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.biCityColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.biCityColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString biCounty {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.biCountyColumn], (ushort)tableOwnersTable.biCountyColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.biCountyColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.biCountyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.biCountyColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString biState {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.biStateColumn], (ushort)tableOwnersTable.biStateColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.biStateColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.biStateColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.biStateColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString adCity {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.adCityColumn], (ushort)tableOwnersTable.adCityColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.adCityColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.adCityColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.adCityColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString adStreet {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.adStreetColumn], (ushort)tableOwnersTable.adStreetColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.adStreetColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.adStreetColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.adStreetColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString adDistrict {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.adDistrictColumn], (ushort)tableOwnersTable.adDistrictColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.adDistrictColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.adDistrictColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.adDistrictColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString adNumberInStreet {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.adNumberInStreetColumn], (ushort)tableOwnersTable.adNumberInStreetColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.adNumberInStreetColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.adNumberInStreetColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.adNumberInStreetColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString adNumberInMunicipality {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.adNumberInMunicipalityColumn], (ushort)tableOwnersTable.adNumberInMunicipalityColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.adNumberInMunicipalityColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.adNumberInMunicipalityColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.adNumberInMunicipalityColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString adZipCode {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.adZipCodeColumn], (ushort)tableOwnersTable.adZipCodeColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.adZipCodeColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.adZipCodeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.adZipCodeColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString adState {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.adStateColumn], (ushort)tableOwnersTable.adStateColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.adStateColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.adStateColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.adStateColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nationality {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.nationalityColumn], (ushort)tableOwnersTable.nationalityColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.nationalityColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.nationalityColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.nationalityColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString aktivita {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.aktivitaColumn], (ushort)tableOwnersTable.aktivitaColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.aktivitaColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString biDateYear {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.biDateYearColumn], (ushort)tableOwnersTable.biDateYearColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.biDateYearColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.biDateYearColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.biDateYearColumn] = t;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ccc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableOwnersTable.cccColumn], (ushort)tableOwnersTable.cccColumn.MaxLength, true);
                }
                set {
                    object o = this[this.tableOwnersTable.cccColumn];
                    if ((value == null || value.IsNull)) {
                        if (o != global::System.DBNull.Value) {
                            this[this.tableOwnersTable.cccColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string t = value.BaseValue;
                        if (o.GetType() != typeof(string) || t != (string)o)
                            this[this.tableOwnersTable.cccColumn] = t;
                    }
                }
            }
#endregion
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class OwnersTableRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private OwnersTableRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OwnersTableRowChangeEvent(OwnersTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OwnersTableRow Row {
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
        
        
        public enum ColOwnersTable {
            
            dbId = 0,
            
            dbType = 1,
            
            ic = 2,
            
            pnFirstName = 3,
            
            pnMiddleName = 4,
            
            pnLastName = 5,
            
            pnLastNameAtBirth = 6,
            
            firmName = 7,
            
            biDate = 8,
            
            biCity = 9,
            
            biCounty = 10,
            
            biState = 11,
            
            adCity = 12,
            
            adStreet = 13,
            
            adDistrict = 14,
            
            adNumberInStreet = 15,
            
            adNumberInMunicipality = 16,
            
            adZipCode = 17,
            
            adState = 18,
            
            nationality = 19,
            
            aktivita = 20,
            
            biDateYear = 21,
            
            ccc = 22,
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public delegate void OwnersTableRowChangeEventHandler(object sender, OwnersTableRowChangeEvent e);
    }
}
#pragma warning restore 1591
