namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Runtime.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRootAttribute("SeznamInfoODatoveZpraveDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    public class SeznamInfoODatoveZpraveDataSet : GDataSet, GDataSetGenerator478 {
        
        private SeznamInfoODatoveZpraveDataTable tableSeznamInfoODatoveZprave;

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamInfoODatoveZpraveDataTable SeznamInfoODatoveZprave {
            get {
                return this.tableSeznamInfoODatoveZprave;
            }
        }
        
        [DebuggerNonUserCode()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [DebuggerNonUserCode()]
        public SeznamInfoODatoveZpraveDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        protected SeznamInfoODatoveZpraveDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context)
                        == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamInfoODatoveZprave"] != null)) {
                    base.Tables.Add(new SeznamInfoODatoveZpraveDataTable(ds.Tables["SeznamInfoODatoveZprave"]));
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
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            SeznamInfoODatoveZpraveDataSet cln = ((SeznamInfoODatoveZpraveDataSet)(base.Clone()));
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
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamInfoODatoveZprave"] != null)) {
                    base.Tables.Add(new SeznamInfoODatoveZpraveDataTable(ds.Tables["SeznamInfoODatoveZprave"]));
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
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamInfoODatoveZprave = ((SeznamInfoODatoveZpraveDataTable)(base.Tables["SeznamInfoODatoveZprave"]));
            if ((initTable == true)) {
                if ((this.tableSeznamInfoODatoveZprave != null)) {
                    this.tableSeznamInfoODatoveZprave.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }

        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "SeznamInfoODatoveZpraveDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamInfoODatoveZprave/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznamInfoODatoveZprave = new SeznamInfoODatoveZpraveDataTable();
            base.Tables.Add(this.tableSeznamInfoODatoveZprave);
            this.m_ixsxme = "Wfl.SeznamInfoODatoveZprave";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamInfoODatoveZprave() {
            return false;
        }

        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            SeznamInfoODatoveZpraveDataSet ds = new SeznamInfoODatoveZpraveDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                    while (schemas.MoveNext()) {
                        XmlSchema current = ((XmlSchema)(schemas.Current));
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

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class SeznamInfoODatoveZpraveDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamInfoODatoveZpraveRow> {
            
            private DataColumn columnid_dz;
            
            private DataColumn columnixp;
            
            private DataColumn columnlic;
            
            private DataColumn columnpor_cislo;
            
            private DataColumn columnodesilatel;
            
            private DataColumn columnadresat;
            
            private DataColumn columnvec;
            
            private DataColumn columnid_ds_odes;
            
            private DataColumn columns_dor;
            
            private DataColumn columnpriz_dovl_rukou;
            
            private DataColumn columnpriz_zak_fikce;
            
            private DataColumn columndat_odes;
            
            private DataColumn columndat_ulozeni;
            
            private DataColumn columndat_doruc;

            [DebuggerNonUserCode()]
            public DataColumn id_dzColumn {
                get {
                    return this.columnid_dz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn odesilatelColumn {
                get {
                    return this.columnodesilatel;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn adresatColumn {
                get {
                    return this.columnadresat;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn vecColumn {
                get {
                    return this.columnvec;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn id_ds_odesColumn {
                get {
                    return this.columnid_ds_odes;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn s_dorColumn {
                get {
                    return this.columns_dor;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_dovl_rukouColumn {
                get {
                    return this.columnpriz_dovl_rukou;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_zak_fikceColumn {
                get {
                    return this.columnpriz_zak_fikce;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_odesColumn {
                get {
                    return this.columndat_odes;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_ulozeniColumn {
                get {
                    return this.columndat_ulozeni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_dorucColumn {
                get {
                    return this.columndat_doruc;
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
            public SeznamInfoODatoveZpraveRow this[int index] {
                get {
                    return ((SeznamInfoODatoveZpraveRow)(this.Rows[index]));
                }
            }

            public event SeznamInfoODatoveZpraveRowChangeEventHandler SeznamInfoODatoveZpraveRowChanging;
            
            public event SeznamInfoODatoveZpraveRowChangeEventHandler SeznamInfoODatoveZpraveRowChanged;
            
            public event SeznamInfoODatoveZpraveRowChangeEventHandler SeznamInfoODatoveZpraveRowDeleting;
            
            public event SeznamInfoODatoveZpraveRowChangeEventHandler SeznamInfoODatoveZpraveRowDeleted;
            
            [DebuggerNonUserCode()]
            public SeznamInfoODatoveZpraveDataTable() {
                this.TableName = "SeznamInfoODatoveZprave";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            internal SeznamInfoODatoveZpraveDataTable(DataTable table) {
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
            protected SeznamInfoODatoveZpraveDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public void AddSeznamInfoODatoveZpraveRow(SeznamInfoODatoveZpraveRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SeznamInfoODatoveZpraveDataTable cln = ((SeznamInfoODatoveZpraveDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SeznamInfoODatoveZpraveDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnid_dz = base.Columns["id_dz"];
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnodesilatel = base.Columns["odesilatel"];
                this.columnadresat = base.Columns["adresat"];
                this.columnvec = base.Columns["vec"];
                this.columnid_ds_odes = base.Columns["id_ds_odes"];
                this.columns_dor = base.Columns["s_dor"];
                this.columnpriz_dovl_rukou = base.Columns["priz_dovl_rukou"];
                this.columnpriz_zak_fikce = base.Columns["priz_zak_fikce"];
                this.columndat_odes = base.Columns["dat_odes"];
                this.columndat_ulozeni = base.Columns["dat_ulozeni"];
                this.columndat_doruc = base.Columns["dat_doruc"];
            }

            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnid_dz = new DataColumn("id_dz", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid_dz);
                this.columnixp = new DataColumn("ixp", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new DataColumn("lic", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnpor_cislo = new DataColumn("por_cislo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnodesilatel = new DataColumn("odesilatel", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnodesilatel);
                this.columnadresat = new DataColumn("adresat", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnadresat);
                this.columnvec = new DataColumn("vec", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnvec);
                this.columnid_ds_odes = new DataColumn("id_ds_odes", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid_ds_odes);
                this.columns_dor = new DataColumn("s_dor", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_dor);
                this.columnpriz_dovl_rukou = new DataColumn("priz_dovl_rukou", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_dovl_rukou);
                this.columnpriz_zak_fikce = new DataColumn("priz_zak_fikce", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_zak_fikce);
                this.columndat_odes = new DataColumn("dat_odes", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_odes);
                this.columndat_ulozeni = new DataColumn("dat_ulozeni", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_ulozeni);
                this.columndat_doruc = new DataColumn("dat_doruc", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_doruc);
                this.columnid_dz.MaxLength = 254;
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnpor_cislo.AllowDBNull = false;
                this.columnodesilatel.MaxLength = 256;
                this.columnadresat.MaxLength = 256;
                this.columnvec.MaxLength = 100;
                this.columnid_ds_odes.MaxLength = 100;
                this.columns_dor.AllowDBNull = false;
                this.columnpriz_dovl_rukou.AllowDBNull = false;
                this.columnpriz_zak_fikce.AllowDBNull = false;
            }

            [DebuggerNonUserCode()]
            public SeznamInfoODatoveZpraveRow NewSeznamInfoODatoveZpraveRow() {
                return ((SeznamInfoODatoveZpraveRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamInfoODatoveZpraveRow(builder);
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamInfoODatoveZpraveRowChanged != null)) {
                    this.SeznamInfoODatoveZpraveRowChanged(this, new SeznamInfoODatoveZpraveRowChangeEvent(((SeznamInfoODatoveZpraveRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamInfoODatoveZpraveRowChanging != null)) {
                    this.SeznamInfoODatoveZpraveRowChanging(this, new SeznamInfoODatoveZpraveRowChangeEvent(((SeznamInfoODatoveZpraveRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamInfoODatoveZpraveRowDeleted != null)) {
                    this.SeznamInfoODatoveZpraveRowDeleted(this, new SeznamInfoODatoveZpraveRowChangeEvent(((SeznamInfoODatoveZpraveRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamInfoODatoveZpraveRowDeleting != null)) {
                    this.SeznamInfoODatoveZpraveRowDeleting(this, new SeznamInfoODatoveZpraveRowChangeEvent(((SeznamInfoODatoveZpraveRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            public void RemoveSeznamInfoODatoveZpraveRow(SeznamInfoODatoveZpraveRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                SeznamInfoODatoveZpraveDataSet ds = new SeznamInfoODatoveZpraveDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamInfoODatoveZpraveDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            XmlSchema current = ((XmlSchema)(schemas.Current));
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

            public GDataRowCollection<SeznamInfoODatoveZpraveRow> Rows { 
                get { 
                    return new GDataRowCollection<SeznamInfoODatoveZpraveRow>(base.Rows);
                }
            }
        
            [DebuggerNonUserCode()]
            public SeznamInfoODatoveZpraveRow AddSeznamInfoODatoveZpraveRow(GString id_dz, GString ixp, GString lic, GInt32 por_cislo, GString odesilatel, GString adresat, GString vec, GString id_ds_odes, GInt16 s_dor, GInt16 priz_dovl_rukou, GInt16 priz_zak_fikce, GDateTime dat_odes, GDateTime dat_ulozeni, GDateTime dat_doruc) {
                SeznamInfoODatoveZpraveRow rowSeznamInfoODatoveZpraveRow = ((SeznamInfoODatoveZpraveRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id_dz != (GString)null ? ((GDbType)id_dz).DbValue : null,
                        ixp != (GString)null ? ((GDbType)ixp).DbValue : null,
                        lic != (GString)null ? ((GDbType)lic).DbValue : null,
                        por_cislo != (GInt32)null ? ((GDbType)por_cislo).DbValue : null,
                        odesilatel != (GString)null ? ((GDbType)odesilatel).DbValue : null,
                        adresat != (GString)null ? ((GDbType)adresat).DbValue : null,
                        vec != (GString)null ? ((GDbType)vec).DbValue : null,
                        id_ds_odes != (GString)null ? ((GDbType)id_ds_odes).DbValue : null,
                        s_dor != (GInt16)null ? ((GDbType)s_dor).DbValue : null,
                        priz_dovl_rukou != (GInt16)null ? ((GDbType)priz_dovl_rukou).DbValue : null,
                        priz_zak_fikce != (GInt16)null ? ((GDbType)priz_zak_fikce).DbValue : null,
                        dat_odes != (GDateTime)null ? ((GDbType)dat_odes).DbValue : null,
                        dat_ulozeni != (GDateTime)null ? ((GDbType)dat_ulozeni).DbValue : null,
                        dat_doruc != (GDateTime)null ? ((GDbType)dat_doruc).DbValue : null};
                rowSeznamInfoODatoveZpraveRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamInfoODatoveZpraveRow);
                return rowSeznamInfoODatoveZpraveRow;
            }

            [DebuggerNonUserCode()]
            public SeznamInfoODatoveZpraveRow AddSeznamInfoODatoveZpraveRow() {
                SeznamInfoODatoveZpraveRow rowSeznamInfoODatoveZpraveRow = ((SeznamInfoODatoveZpraveRow)(this.NewRow()));
                this.Rows.Add(rowSeznamInfoODatoveZpraveRow);
                return rowSeznamInfoODatoveZpraveRow;
            }

            public virtual IEnumerator<SeznamInfoODatoveZpraveRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamInfoODatoveZpraveRow : GDataRow, GDataSetGenerator478 {
            
            private SeznamInfoODatoveZpraveDataTable tableSeznamInfoODatoveZprave;

            [DebuggerNonUserCode()]
            internal SeznamInfoODatoveZpraveRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamInfoODatoveZprave = ((SeznamInfoODatoveZpraveDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString id_dz {
                get {
                    return GString.Parse(this[this.tableSeznamInfoODatoveZprave.id_dzColumn], (ushort)this.tableSeznamInfoODatoveZprave.id_dzColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.id_dzColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.id_dzColumn] = System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.id_dzColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixp {
                get {
                    return GString.Parse(this[this.tableSeznamInfoODatoveZprave.ixpColumn], (ushort)this.tableSeznamInfoODatoveZprave.ixpColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.ixpColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.ixpColumn] = System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.ixpColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(4, 0)]
            public GString lic {
                get {
                    return GString.Parse(this[this.tableSeznamInfoODatoveZprave.licColumn], (ushort)this.tableSeznamInfoODatoveZprave.licColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.licColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.licColumn] = System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.licColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 por_cislo {
                get {
                    return GInt32.Parse(this[this.tableSeznamInfoODatoveZprave.por_cisloColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.por_cisloColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.por_cisloColumn] = System.DBNull.Value;
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(int) || newValue != (int)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.por_cisloColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(256, 0)]
            public GString odesilatel {
                get {
                    return GString.Parse(this[this.tableSeznamInfoODatoveZprave.odesilatelColumn], (ushort)this.tableSeznamInfoODatoveZprave.odesilatelColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.odesilatelColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.odesilatelColumn] = System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.odesilatelColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(256, 0)]
            public GString adresat {
                get {
                    return GString.Parse(this[this.tableSeznamInfoODatoveZprave.adresatColumn], (ushort)this.tableSeznamInfoODatoveZprave.adresatColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.adresatColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.adresatColumn] = System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.adresatColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString vec {
                get {
                    return GString.Parse(this[this.tableSeznamInfoODatoveZprave.vecColumn], (ushort)this.tableSeznamInfoODatoveZprave.vecColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.vecColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.vecColumn] = System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.vecColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString id_ds_odes {
                get {
                    return GString.Parse(this[this.tableSeznamInfoODatoveZprave.id_ds_odesColumn], (ushort)this.tableSeznamInfoODatoveZprave.id_ds_odesColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.id_ds_odesColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.id_ds_odesColumn] = System.DBNull.Value;
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(string) || newValue != (string)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.id_ds_odesColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 s_dor {
                get {
                    return GInt16.Parse(this[this.tableSeznamInfoODatoveZprave.s_dorColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.s_dorColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.s_dorColumn] = System.DBNull.Value;
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.s_dorColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_dovl_rukou {
                get {
                    return GInt16.Parse(this[this.tableSeznamInfoODatoveZprave.priz_dovl_rukouColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.priz_dovl_rukouColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.priz_dovl_rukouColumn] = System.DBNull.Value;
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.priz_dovl_rukouColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_zak_fikce {
                get {
                    return GInt16.Parse(this[this.tableSeznamInfoODatoveZprave.priz_zak_fikceColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.priz_zak_fikceColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.priz_zak_fikceColumn] = System.DBNull.Value;
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(short) || newValue != (short)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.priz_zak_fikceColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_odes {
                get {
                    return GDateTime.Parse(this[this.tableSeznamInfoODatoveZprave.dat_odesColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.dat_odesColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.dat_odesColumn] = System.DBNull.Value;
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.dat_odesColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_ulozeni {
                get {
                    return GDateTime.Parse(this[this.tableSeznamInfoODatoveZprave.dat_ulozeniColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.dat_ulozeniColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.dat_ulozeniColumn] = System.DBNull.Value;
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.dat_ulozeniColumn] = newValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_doruc {
                get {
                    return GDateTime.Parse(this[this.tableSeznamInfoODatoveZprave.dat_dorucColumn]);
                }
                set {
                    object oldValue = this[this.tableSeznamInfoODatoveZprave.dat_dorucColumn];
                    if (value == null || value.IsNull) {
                        if (oldValue != System.DBNull.Value) 
                            this[this.tableSeznamInfoODatoveZprave.dat_dorucColumn] = System.DBNull.Value;
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        if (oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue) {
                            this[this.tableSeznamInfoODatoveZprave.dat_dorucColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamInfoODatoveZpraveRowChangeEvent : EventArgs, GDataSetGenerator478 {
            
            private SeznamInfoODatoveZpraveRow eventRow;

            private DataRowAction eventAction;
            
            [DebuggerNonUserCode()]
            public SeznamInfoODatoveZpraveRowChangeEvent(SeznamInfoODatoveZpraveRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public SeznamInfoODatoveZpraveRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public enum ColSeznamInfoODatoveZprave {
            id_dz,
            ixp,
            lic,
            por_cislo,
            odesilatel,
            adresat,
            vec,
            id_ds_odes,
            s_dor,
            priz_dovl_rukou,
            priz_zak_fikce,
            dat_odes,
            dat_ulozeni,
            dat_doruc
        }
        
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamInfoODatoveZpraveRowChangeEventHandler(object sender, SeznamInfoODatoveZpraveRowChangeEvent e);
    }
}
