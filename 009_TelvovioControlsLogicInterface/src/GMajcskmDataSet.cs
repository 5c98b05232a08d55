namespace Telvovio.ControlsLogic.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Globalization;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using System.Xml.Serialization;
    
    
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GMajcskmDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GMajcskmDataSet : GDataSet, GDataSetGenerator478 {
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        private SeznamDataTable tableSeznam;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        public GMajcskmDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        protected GMajcskmDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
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
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        [DebuggerNonUserCode()]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DebuggerNonUserCode()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            GMajcskmDataSet cln = ((GMajcskmDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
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
        
        [DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GMajcskmDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/ControlsLogic.GControlsLogicMajcskm/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "ControlsLogic.GControlsLogicMajcskm";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GMajcskmDataSet ds = new GMajcskmDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> { // System.Collections.Generic.IEnumerable<SeznamRow> allows for e.g. LINQ
            
            private global::System.Data.DataColumn columnskupina_id;
            
            private global::System.Data.DataColumn columnskupina_txt;
            
            private global::System.Data.DataColumn columnskupina_zkr;
            
            private global::System.Data.DataColumn columnmode_odp;
            
            private global::System.Data.DataColumn columnskupina_typ;
            
            private global::System.Data.DataColumn columndistribuce;
            
            private global::System.Data.DataColumn columnk_v;
            
            private global::System.Data.DataColumn columnk_s;
            
            private global::System.Data.DataColumn columns_unique;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnc_min_dp;
            
            private global::System.Data.DataColumn columntyp_dm;
            
            private global::System.Data.DataColumn columnmode_odp_txt;
            
            private global::System.Data.DataColumn columnskupina_typ_zkr;
            
            private global::System.Data.DataColumn columntyp_dm_zkr;
            
            [DebuggerNonUserCode()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn skupina_idColumn {
                get {
                    return this.columnskupina_id;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn skupina_txtColumn {
                get {
                    return this.columnskupina_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn skupina_zkrColumn {
                get {
                    return this.columnskupina_zkr;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn mode_odpColumn {
                get {
                    return this.columnmode_odp;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn skupina_typColumn {
                get {
                    return this.columnskupina_typ;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn distribuceColumn {
                get {
                    return this.columndistribuce;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn k_vColumn {
                get {
                    return this.columnk_v;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn k_sColumn {
                get {
                    return this.columnk_s;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn s_uniqueColumn {
                get {
                    return this.columns_unique;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn c_min_dpColumn {
                get {
                    return this.columnc_min_dp;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_dmColumn {
                get {
                    return this.columntyp_dm;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn mode_odp_txtColumn {
                get {
                    return this.columnmode_odp_txt;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn skupina_typ_zkrColumn {
                get {
                    return this.columnskupina_typ_zkr;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_dm_zkrColumn {
                get {
                    return this.columntyp_dm_zkr;
                }
            }
            
            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [DebuggerNonUserCode()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow FindByskupina_id(short skupina_id) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            skupina_id})));
            }
            
            [DebuggerNonUserCode()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnskupina_id = base.Columns["skupina_id"];
                this.columnskupina_txt = base.Columns["skupina_txt"];
                this.columnskupina_zkr = base.Columns["skupina_zkr"];
                this.columnmode_odp = base.Columns["mode_odp"];
                this.columnskupina_typ = base.Columns["skupina_typ"];
                this.columndistribuce = base.Columns["distribuce"];
                this.columnk_v = base.Columns["k_v"];
                this.columnk_s = base.Columns["k_s"];
                this.columns_unique = base.Columns["s_unique"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnc_min_dp = base.Columns["c_min_dp"];
                this.columntyp_dm = base.Columns["typ_dm"];
                this.columnmode_odp_txt = base.Columns["mode_odp_txt"];
                this.columnskupina_typ_zkr = base.Columns["skupina_typ_zkr"];
                this.columntyp_dm_zkr = base.Columns["typ_dm_zkr"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnskupina_id = new global::System.Data.DataColumn("skupina_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskupina_id);
                this.columnskupina_txt = new global::System.Data.DataColumn("skupina_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskupina_txt);
                this.columnskupina_zkr = new global::System.Data.DataColumn("skupina_zkr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskupina_zkr);
                this.columnmode_odp = new global::System.Data.DataColumn("mode_odp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmode_odp);
                this.columnskupina_typ = new global::System.Data.DataColumn("skupina_typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskupina_typ);
                this.columndistribuce = new global::System.Data.DataColumn("distribuce", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistribuce);
                this.columnk_v = new global::System.Data.DataColumn("k_v", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_v);
                this.columnk_s = new global::System.Data.DataColumn("k_s", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_s);
                this.columns_unique = new global::System.Data.DataColumn("s_unique", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_unique);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnc_min_dp = new global::System.Data.DataColumn("c_min_dp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_min_dp);
                this.columntyp_dm = new global::System.Data.DataColumn("typ_dm", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_dm);
                this.columnmode_odp_txt = new global::System.Data.DataColumn("mode_odp_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmode_odp_txt);
                this.columnskupina_typ_zkr = new global::System.Data.DataColumn("skupina_typ_zkr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskupina_typ_zkr);
                this.columntyp_dm_zkr = new global::System.Data.DataColumn("typ_dm_zkr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_dm_zkr);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnskupina_id}, true));
                this.columnskupina_id.AllowDBNull = false;
                this.columnskupina_id.Unique = true;
                this.columnskupina_txt.MaxLength = 50;
                this.columnskupina_zkr.MaxLength = 16;
                this.columnk_s.MaxLength = 15;
                this.columns_unique.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnc_min_dp.AllowDBNull = false;
                this.columntyp_dm.AllowDBNull = false;
                this.columnmode_odp_txt.MaxLength = 16;
                this.columnskupina_typ_zkr.MaxLength = 16;
                this.columntyp_dm_zkr.MaxLength = 16;
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GMajcskmDataSet ds = new GMajcskmDataSet();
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
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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

            public new GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GInt16 skupina_id, GString skupina_txt, GString skupina_zkr, GInt16 mode_odp, GInt16 skupina_typ, GInt16 distribuce, GInt16 k_v, GString k_s, GInt16 s_unique, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GDecimal c_min_dp, GInt16 typ_dm, GString mode_odp_txt, GString skupina_typ_zkr, GString typ_dm_zkr) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object [] {
                        ((skupina_id != null) ? skupina_id.DbValue : null),
                        ((skupina_txt != null) ? skupina_txt.DbValue : null),
                        ((skupina_zkr != null) ? skupina_zkr.DbValue : null),
                        ((mode_odp != null) ? mode_odp.DbValue : null),
                        ((skupina_typ != null) ? skupina_typ.DbValue : null),
                        ((distribuce != null) ? distribuce.DbValue : null),
                        ((k_v != null) ? k_v.DbValue : null),
                        ((k_s != null) ? k_s.DbValue : null),
                        ((s_unique != null) ? s_unique.DbValue : null),
                        ((aktivita != null) ? aktivita.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((zmenu_prov != null) ? zmenu_prov.DbValue : null),
                        ((c_min_dp != null) ? c_min_dp.DbValue : null),
                        ((typ_dm != null) ? typ_dm.DbValue : null),
                        ((mode_odp_txt != null) ? mode_odp_txt.DbValue : null),
                        ((skupina_typ_zkr != null) ? skupina_typ_zkr.DbValue : null),
                        ((typ_dm_zkr != null) ? typ_dm_zkr.DbValue : null)};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            [DebuggerNonUserCode()]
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
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [DebuggerNonUserCode()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public GInt16 skupina_id {
                get {
                    return GInt16.Parse(this[this.tableSeznam.skupina_idColumn]);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.skupina_idColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.skupina_idColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(short)) 
                                    || (assigneem != ((short)(tmpBaseVal)))))
                            this[this.tableSeznam.skupina_idColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(50, 0)]
            public GString skupina_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.skupina_txtColumn], (ushort)tableSeznam.skupina_txtColumn.MaxLength, true);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.skupina_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.skupina_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(string)) 
                                    || (assigneem != ((string)(tmpBaseVal)))))
                            this[this.tableSeznam.skupina_txtColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(16, 0)]
            public GString skupina_zkr {
                get {
                    return GString.Parse(this[this.tableSeznam.skupina_zkrColumn], (ushort)tableSeznam.skupina_zkrColumn.MaxLength, true);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.skupina_zkrColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.skupina_zkrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(string)) 
                                    || (assigneem != ((string)(tmpBaseVal)))))
                            this[this.tableSeznam.skupina_zkrColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 mode_odp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.mode_odpColumn]);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.mode_odpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.mode_odpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(short)) 
                                    || (assigneem != ((short)(tmpBaseVal)))))
                            this[this.tableSeznam.mode_odpColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 skupina_typ {
                get {
                    return GInt16.Parse(this[this.tableSeznam.skupina_typColumn]);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.skupina_typColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.skupina_typColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(short)) 
                                    || (assigneem != ((short)(tmpBaseVal)))))
                            this[this.tableSeznam.skupina_typColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 distribuce {
                get {
                    return GInt16.Parse(this[this.tableSeznam.distribuceColumn]);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.distribuceColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.distribuceColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(short)) 
                                    || (assigneem != ((short)(tmpBaseVal)))))
                            this[this.tableSeznam.distribuceColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 k_v {
                get {
                    return GInt16.Parse(this[this.tableSeznam.k_vColumn]);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.k_vColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.k_vColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(short)) 
                                    || (assigneem != ((short)(tmpBaseVal)))))
                            this[this.tableSeznam.k_vColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(15, 0)]
            public GString k_s {
                get {
                    return GString.Parse(this[this.tableSeznam.k_sColumn], (ushort)tableSeznam.k_sColumn.MaxLength, true);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.k_sColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.k_sColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(string)) 
                                    || (assigneem != ((string)(tmpBaseVal)))))
                            this[this.tableSeznam.k_sColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 s_unique {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_uniqueColumn]);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.s_uniqueColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.s_uniqueColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(short)) 
                                    || (assigneem != ((short)(tmpBaseVal)))))
                            this[this.tableSeznam.s_uniqueColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(short)) 
                                    || (assigneem != ((short)(tmpBaseVal)))))
                            this[this.tableSeznam.aktivitaColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(System.DateTime)) 
                                    || (assigneem != ((System.DateTime)(tmpBaseVal)))))
                            this[this.tableSeznam.dat_zmenaColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(string)) 
                                    || (assigneem != ((string)(tmpBaseVal)))))
                            this[this.tableSeznam.zmenu_provColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal c_min_dp {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.c_min_dpColumn]);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.c_min_dpColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.c_min_dpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        decimal assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(decimal)) 
                                    || (assigneem != ((decimal)(tmpBaseVal)))))
                            this[this.tableSeznam.c_min_dpColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 typ_dm {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_dmColumn]);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.typ_dmColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_dmColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(short)) 
                                    || (assigneem != ((short)(tmpBaseVal)))))
                            this[this.tableSeznam.typ_dmColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(16, 0)]
            public GString mode_odp_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.mode_odp_txtColumn], (ushort)tableSeznam.mode_odp_txtColumn.MaxLength, true);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.mode_odp_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.mode_odp_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(string)) 
                                    || (assigneem != ((string)(tmpBaseVal)))))
                            this[this.tableSeznam.mode_odp_txtColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(16, 0)]
            public GString skupina_typ_zkr {
                get {
                    return GString.Parse(this[this.tableSeznam.skupina_typ_zkrColumn], (ushort)tableSeznam.skupina_typ_zkrColumn.MaxLength, true);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.skupina_typ_zkrColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.skupina_typ_zkrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(string)) 
                                    || (assigneem != ((string)(tmpBaseVal)))))
                            this[this.tableSeznam.skupina_typ_zkrColumn] = assigneem;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(16, 0)]
            public GString typ_dm_zkr {
                get {
                    return GString.Parse(this[this.tableSeznam.typ_dm_zkrColumn], (ushort)tableSeznam.typ_dm_zkrColumn.MaxLength, true);
                }
                set {
                    object tmpBaseVal = this[this.tableSeznam.typ_dm_zkrColumn];
                    if ((value == null) || value.IsNull) {
                        if ((tmpBaseVal != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_dm_zkrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string assigneem = value.BaseValue;
                        if (((tmpBaseVal.GetType() != typeof(string)) 
                                    || (assigneem != ((string)(tmpBaseVal)))))
                            this[this.tableSeznam.typ_dm_zkrColumn] = assigneem;
                    }
                }
            }
        }
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, GDataSetGenerator478 {
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [DebuggerNonUserCode()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public enum ColSeznam {
            
            skupina_id,
            
            skupina_txt,
            
            skupina_zkr,
            
            mode_odp,
            
            skupina_typ,
            
            distribuce,
            
            k_v,
            
            k_s,
            
            s_unique,
            
            aktivita,
            
            dat_zmena,
            
            zmenu_prov,
            
            c_min_dp,
            
            typ_dm,
            
            mode_odp_txt,
            
            skupina_typ_zkr,
            
            typ_dm_zkr,
        }
    }
}
