namespace Telvovio.Spi.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSpihkabDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    public class GSpihkabDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private GSpihkabDataTable tableGSpihkab;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GSpihkabDataTable GSpihkab {
            get {
                return this.tableGSpihkab;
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

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public GSpihkabDataSet() : 
                base() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected GSpihkabDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["GSpihkab"] != null)) {
                    base.Tables.Add(new GSpihkabDataTable(ds.Tables["GSpihkab"]));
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
            GSpihkabDataSet cln = ((GSpihkabDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = SchemaSerializationMode;
            return cln;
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
                if ((ds.Tables["GSpihkab"] != null)) {
                    base.Tables.Add(new GSpihkabDataTable(ds.Tables["GSpihkab"]));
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
            this.tableGSpihkab = ((GSpihkabDataTable)(base.Tables["GSpihkab"]));
            if ((initTable == true)) {
                if ((this.tableGSpihkab != null)) {
                    this.tableGSpihkab.InitVars();
                }
            }
			base.UpdateFromNamespace(true);
		}
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = @"GSpihkabDataSet";
            this.Prefix = "";
            this.Namespace = @"http://www.telvovio.example/TR/data/Spi.GSpiSpihkab/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableGSpihkab = new GSpihkabDataTable();
            base.Tables.Add(this.tableGSpihkab);
            this.m_ixsxme = "Spi.GSpiSpihkab";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeGSpihkab() {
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
            GSpihkabDataSet ds = new GSpihkabDataSet();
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
                    s1.Close();
                    s2.Close();
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class GSpihkabDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GSpihkabRow> {
            
            private global::System.Data.DataColumn columnser_cislo;
            
            private global::System.Data.DataColumn columnixb_aip;
            
            private global::System.Data.DataColumn columnixs_zup;
            
            private global::System.Data.DataColumn columntyp_konf;
            
            private global::System.Data.DataColumn columntyp_kont;
            
            private global::System.Data.DataColumn columnkonflikt1;
            
            private global::System.Data.DataColumn columnkonflikt2;
            
            private global::System.Data.DataColumn columnkonflikt3;
            
            private global::System.Data.DataColumn columnkonflikt4;
            
            private global::System.Data.DataColumn columnpozice_chyby;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columntyp_konf_txt;
            
            private global::System.Data.DataColumn columntyp_kont_txt;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixb_aipColumn {
                get {
                    return this.columnixb_aip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_zupColumn {
                get {
                    return this.columnixs_zup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_konfColumn {
                get {
                    return this.columntyp_konf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_kontColumn {
                get {
                    return this.columntyp_kont;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn konflikt1Column {
                get {
                    return this.columnkonflikt1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn konflikt2Column {
                get {
                    return this.columnkonflikt2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn konflikt3Column {
                get {
                    return this.columnkonflikt3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn konflikt4Column {
                get {
                    return this.columnkonflikt4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn pozice_chybyColumn {
                get {
                    return this.columnpozice_chyby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_konf_txtColumn {
                get {
                    return this.columntyp_konf_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_kont_txtColumn {
                get {
                    return this.columntyp_kont_txt;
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
            public GSpihkabRow this[int index] {
                get {
                    return ((GSpihkabRow)(this.Rows[index]));
                }
            }
            
            public event GSpihkabRowChangeEventHandler GSpihkabRowChanging;
            
            public event GSpihkabRowChangeEventHandler GSpihkabRowChanged;
            
            public event GSpihkabRowChangeEventHandler GSpihkabRowDeleting;
            
            public event GSpihkabRowChangeEventHandler GSpihkabRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSpihkabDataTable() : 
                    base("GSpihkab") {
                this.TableName = @"GSpihkab";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GSpihkabDataTable(global::System.Data.DataTable table) : 
                    base(table.TableName) {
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
            protected GSpihkabDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddGSpihkabRow(GSpihkabRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSpihkabRow FindByser_cislo(int ser_cislo) {
                return ((GSpihkabRow)(this.Rows.Find(new object[] {
                            ser_cislo})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                GSpihkabDataTable cln = ((GSpihkabDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GSpihkabDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnixb_aip = base.Columns["ixb_aip"];
                this.columnixs_zup = base.Columns["ixs_zup"];
                this.columntyp_konf = base.Columns["typ_konf"];
                this.columntyp_kont = base.Columns["typ_kont"];
                this.columnkonflikt1 = base.Columns["konflikt1"];
                this.columnkonflikt2 = base.Columns["konflikt2"];
                this.columnkonflikt3 = base.Columns["konflikt3"];
                this.columnkonflikt4 = base.Columns["konflikt4"];
                this.columnpozice_chyby = base.Columns["pozice_chyby"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columntyp_konf_txt = base.Columns["typ_konf_txt"];
                this.columntyp_kont_txt = base.Columns["typ_kont_txt"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnixb_aip = new global::System.Data.DataColumn("ixb_aip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_aip);
                this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zup);
                this.columntyp_konf = new global::System.Data.DataColumn("typ_konf", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_konf);
                this.columntyp_kont = new global::System.Data.DataColumn("typ_kont", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_kont);
                this.columnkonflikt1 = new global::System.Data.DataColumn("konflikt1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkonflikt1);
                this.columnkonflikt2 = new global::System.Data.DataColumn("konflikt2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkonflikt2);
                this.columnkonflikt3 = new global::System.Data.DataColumn("konflikt3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkonflikt3);
                this.columnkonflikt4 = new global::System.Data.DataColumn("konflikt4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkonflikt4);
                this.columnpozice_chyby = new global::System.Data.DataColumn("pozice_chyby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_chyby);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columntyp_konf_txt = new global::System.Data.DataColumn("typ_konf_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_konf_txt);
                this.columntyp_kont_txt = new global::System.Data.DataColumn("typ_kont_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_kont_txt);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnser_cislo}, true));
                this.columnser_cislo.AllowDBNull = false;
                this.columnser_cislo.Unique = true;
                this.columnixb_aip.AllowDBNull = false;
                this.columnixb_aip.MaxLength = 12;
                this.columnixs_zup.MaxLength = 12;
                this.columntyp_konf.AllowDBNull = false;
                this.columntyp_kont.AllowDBNull = false;
                this.columnkonflikt1.MaxLength = 254;
                this.columnkonflikt2.MaxLength = 254;
                this.columnkonflikt3.MaxLength = 254;
                this.columnkonflikt4.MaxLength = 254;
                this.columnpozice_chyby.MaxLength = 254;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSpihkabRow NewGSpihkabRow() {
                return ((GSpihkabRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GSpihkabRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GSpihkabRowChanged != null)) {
                    this.GSpihkabRowChanged(this, new GSpihkabRowChangeEvent(((GSpihkabRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GSpihkabRowChanging != null)) {
                    this.GSpihkabRowChanging(this, new GSpihkabRowChangeEvent(((GSpihkabRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GSpihkabRowDeleted != null)) {
                    this.GSpihkabRowDeleted(this, new GSpihkabRowChangeEvent(((GSpihkabRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GSpihkabRowDeleting != null)) {
                    this.GSpihkabRowDeleting(this, new GSpihkabRowChangeEvent(((GSpihkabRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGSpihkabRow(GSpihkabRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSpihkabDataSet ds = new GSpihkabDataSet();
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
                attribute2.FixedValue = "GSpihkabDataTable";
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
                        s1.Close();
                        s2.Close();
                    }
                }
                xs.Add(dsSchema);
                return type;
            }

            public Telvovio.General.GDataRowCollection<GSpihkabRow> Rows { get { return new Telvovio.General.GDataRowCollection<GSpihkabRow>(base.Rows); } }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSpihkabRow AddGSpihkabRow(global::Telvovio.General.GInt32 ser_cislo, global::Telvovio.General.GString ixb_aip, global::Telvovio.General.GString ixs_zup, global::Telvovio.General.GInt16 typ_konf, global::Telvovio.General.GInt16 typ_kont, global::Telvovio.General.GString konflikt1, global::Telvovio.General.GString konflikt2, global::Telvovio.General.GString konflikt3, global::Telvovio.General.GString konflikt4, global::Telvovio.General.GString pozice_chyby, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString typ_konf_txt, global::Telvovio.General.GString typ_kont_txt) {
                GSpihkabRow rowGSpihkabRow = ((GSpihkabRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ser_cislo != null) ? ser_cislo.DbValue : null),
                        ((ixb_aip != null) ? ixb_aip.DbValue : null),
                        ((ixs_zup != null) ? ixs_zup.DbValue : null),
                        ((typ_konf != null) ? typ_konf.DbValue : null),
                        ((typ_kont != null) ? typ_kont.DbValue : null),
                        ((konflikt1 != null) ? konflikt1.DbValue : null),
                        ((konflikt2 != null) ? konflikt2.DbValue : null),
                        ((konflikt3 != null) ? konflikt3.DbValue : null),
                        ((konflikt4 != null) ? konflikt4.DbValue : null),
                        ((pozice_chyby != null) ? pozice_chyby.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((zmenu_prov != null) ? zmenu_prov.DbValue : null),
                        ((typ_konf_txt != null) ? typ_konf_txt.DbValue : null),
                        ((typ_kont_txt != null) ? typ_kont_txt.DbValue : null)};
                rowGSpihkabRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGSpihkabRow);
                return rowGSpihkabRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSpihkabRow AddGSpihkabRow() {
                GSpihkabRow rowGSpihkabRow = ((GSpihkabRow)(this.NewRow()));
                this.Rows.Add(rowGSpihkabRow);
                return rowGSpihkabRow;
            }
            
            public virtual new System.Collections.Generic.IEnumerator<GSpihkabRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class GSpihkabRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GSpihkabDataTable tableGSpihkab;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GSpihkabRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGSpihkab = ((GSpihkabDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 ser_cislo {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableGSpihkab.ser_cisloColumn]);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.ser_cisloColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.ser_cisloColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(int) || newValue != ((int)(oldValue))) {
                        this[this.tableGSpihkab.ser_cisloColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixb_aip {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGSpihkab.ixb_aipColumn], ((ushort)(this.tableGSpihkab.ixb_aipColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.ixb_aipColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.ixb_aipColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(string) || newValue != ((string)(oldValue))) {
                        this[this.tableGSpihkab.ixb_aipColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_zup {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGSpihkab.ixs_zupColumn], ((ushort)(this.tableGSpihkab.ixs_zupColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.ixs_zupColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.ixs_zupColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(string) || newValue != ((string)(oldValue))) {
                        this[this.tableGSpihkab.ixs_zupColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_konf {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGSpihkab.typ_konfColumn]);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.typ_konfColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.typ_konfColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(short) || newValue != ((short)(oldValue))) {
                        this[this.tableGSpihkab.typ_konfColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_kont {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGSpihkab.typ_kontColumn]);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.typ_kontColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.typ_kontColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(short) || newValue != ((short)(oldValue))) {
                        this[this.tableGSpihkab.typ_kontColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString konflikt1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGSpihkab.konflikt1Column], ((ushort)(this.tableGSpihkab.konflikt1Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.konflikt1Column];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.konflikt1Column] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(string) || newValue != ((string)(oldValue))) {
                        this[this.tableGSpihkab.konflikt1Column] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString konflikt2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGSpihkab.konflikt2Column], ((ushort)(this.tableGSpihkab.konflikt2Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.konflikt2Column];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.konflikt2Column] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(string) || newValue != ((string)(oldValue))) {
                        this[this.tableGSpihkab.konflikt2Column] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString konflikt3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGSpihkab.konflikt3Column], ((ushort)(this.tableGSpihkab.konflikt3Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.konflikt3Column];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.konflikt3Column] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(string) || newValue != ((string)(oldValue))) {
                        this[this.tableGSpihkab.konflikt3Column] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString konflikt4 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGSpihkab.konflikt4Column], ((ushort)(this.tableGSpihkab.konflikt4Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.konflikt4Column];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.konflikt4Column] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(string) || newValue != ((string)(oldValue))) {
                        this[this.tableGSpihkab.konflikt4Column] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString pozice_chyby {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGSpihkab.pozice_chybyColumn], ((ushort)(this.tableGSpihkab.pozice_chybyColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.pozice_chybyColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.pozice_chybyColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(string) || newValue != ((string)(oldValue))) {
                        this[this.tableGSpihkab.pozice_chybyColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGSpihkab.dat_zmenaColumn]);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.dat_zmenaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(global::System.DateTime) || newValue != ((global::System.DateTime)(oldValue))) {
                        this[this.tableGSpihkab.dat_zmenaColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGSpihkab.zmenu_provColumn], ((ushort)(this.tableGSpihkab.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.zmenu_provColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(string) || newValue != ((string)(oldValue))) {
                        this[this.tableGSpihkab.zmenu_provColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString typ_konf_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGSpihkab.typ_konf_txtColumn], ((ushort)(this.tableGSpihkab.typ_konf_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.typ_konf_txtColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.typ_konf_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(string) || newValue != ((string)(oldValue))) {
                        this[this.tableGSpihkab.typ_konf_txtColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GString typ_kont_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGSpihkab.typ_kont_txtColumn], ((ushort)(this.tableGSpihkab.typ_kont_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableGSpihkab.typ_kont_txtColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) {
                            this[this.tableGSpihkab.typ_kont_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (oldValue.GetType() != typeof(string) || newValue != ((string)(oldValue))) {
                        this[this.tableGSpihkab.typ_kont_txtColumn] = newValue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class GSpihkabRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GSpihkabRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSpihkabRowChangeEvent(GSpihkabRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GSpihkabRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public enum ColGSpihkab {
            ser_cislo,
            ixb_aip,
            ixs_zup,
            typ_konf,
            typ_kont,
            konflikt1,
            konflikt2,
            konflikt3,
            konflikt4,
            pozice_chyby,
            dat_zmena,
            zmenu_prov,
            typ_konf_txt,
            typ_kont_txt,
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void GSpihkabRowChangeEventHandler(object sender, GSpihkabRowChangeEvent e);
    }
}

#pragma warning restore 1591
