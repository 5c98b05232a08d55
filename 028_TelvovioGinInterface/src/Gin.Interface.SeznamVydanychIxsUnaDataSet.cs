using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using Telvovio.General;

namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("SeznamVydanychIxsUnaDataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class SeznamVydanychIxsUnaDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        private SeznamVydanychIxsUnaDataTable tableSeznamVydanychIxsUna;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamVydanychIxsUnaDataTable SeznamVydanychIxsUna {
            get {
                return this.tableSeznamVydanychIxsUna;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVydanychIxsUnaDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamVydanychIxsUnaDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamVydanychIxsUna"] != null)) {
                    base.Tables.Add(new SeznamVydanychIxsUnaDataTable(ds.Tables["SeznamVydanychIxsUna"]));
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

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamVydanychIxsUnaDataSet cln = ((SeznamVydanychIxsUnaDataSet)(base.Clone()));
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
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamVydanychIxsUna"] != null)) {
                    base.Tables.Add(new SeznamVydanychIxsUnaDataTable(ds.Tables["SeznamVydanychIxsUna"]));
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
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamVydanychIxsUna = ((SeznamVydanychIxsUnaDataTable)(base.Tables["SeznamVydanychIxsUna"]));
            if ((initTable == true)) {
                if ((this.tableSeznamVydanychIxsUna != null)) {
                    this.tableSeznamVydanychIxsUna.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamVydanychIxsUnaDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.SeznamVydanychIxsUna/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznamVydanychIxsUna = new SeznamVydanychIxsUnaDataTable();
            base.Tables.Add(this.tableSeznamVydanychIxsUna);
            this.m_ixsxme = "Gin.SeznamVydanychIxsUna";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamVydanychIxsUna() {
            return false;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            SeznamVydanychIxsUnaDataSet ds = new SeznamVydanychIxsUnaDataSet();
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
                    for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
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
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamVydanychIxsUnaDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamVydanychIxsUnaRow> {
            
            private DataColumn columnixs_una;
            
            private DataColumn columnfaze;
            
            private DataColumn columnpopis;
            
            private DataColumn columnapl_objekt;

            private DataColumn columndat_zmena;
            
            private DataColumn columnlogin_uziv;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_unaColumn {
                get {
                    return this.columnixs_una;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn fazeColumn {
                get {
                    return this.columnfaze;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn apl_objektColumn {
                get {
                    return this.columnapl_objekt;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn login_uzivColumn {
                get {
                    return this.columnlogin_uziv;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVydanychIxsUnaRow this[int index] {
                get {
                    return ((SeznamVydanychIxsUnaRow)(this.Rows[index]));
                }
            }
            
            public event SeznamVydanychIxsUnaRowChangeEventHandler SeznamVydanychIxsUnaRowChanging;
            
            public event SeznamVydanychIxsUnaRowChangeEventHandler SeznamVydanychIxsUnaRowChanged;
            
            public event SeznamVydanychIxsUnaRowChangeEventHandler SeznamVydanychIxsUnaRowDeleting;
            
            public event SeznamVydanychIxsUnaRowChangeEventHandler SeznamVydanychIxsUnaRowDeleted;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVydanychIxsUnaDataTable() {
                this.TableName = "SeznamVydanychIxsUna";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamVydanychIxsUnaDataTable(DataTable table) {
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
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamVydanychIxsUnaDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamVydanychIxsUnaRow(SeznamVydanychIxsUnaRow row) {
                this.Rows.Add(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamVydanychIxsUnaDataTable cln = ((SeznamVydanychIxsUnaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamVydanychIxsUnaDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_una = base.Columns["ixs_una"];
                this.columnfaze = base.Columns["faze"];
                this.columnpopis = base.Columns["popis"];
                this.columnapl_objekt = base.Columns["apl_objekt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnlogin_uziv = base.Columns["login_uziv"];
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_una = new System.Data.DataColumn("ixs_una", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_una);
                this.columnfaze = new System.Data.DataColumn("faze", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfaze);
                this.columnpopis = new System.Data.DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnapl_objekt = new System.Data.DataColumn("apl_objekt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnapl_objekt);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnlogin_uziv = new System.Data.DataColumn("login_uziv", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin_uziv);
                this.columnixs_una.MaxLength = 12;
                this.columnfaze.MaxLength = 8;
                this.columnpopis.MaxLength = 254;
                this.columnapl_objekt.MaxLength = 254;
                this.columnlogin_uziv.MaxLength = 18;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVydanychIxsUnaRow NewSeznamVydanychIxsUnaRow() {
                return ((SeznamVydanychIxsUnaRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamVydanychIxsUnaRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamVydanychIxsUnaRowChanged != null)) {
                    this.SeznamVydanychIxsUnaRowChanged(this, new SeznamVydanychIxsUnaRowChangeEvent(((SeznamVydanychIxsUnaRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamVydanychIxsUnaRowChanging != null)) {
                    this.SeznamVydanychIxsUnaRowChanging(this, new SeznamVydanychIxsUnaRowChangeEvent(((SeznamVydanychIxsUnaRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamVydanychIxsUnaRowDeleted != null)) {
                    this.SeznamVydanychIxsUnaRowDeleted(this, new SeznamVydanychIxsUnaRowChangeEvent(((SeznamVydanychIxsUnaRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamVydanychIxsUnaRowDeleting != null)) {
                    this.SeznamVydanychIxsUnaRowDeleting(this, new SeznamVydanychIxsUnaRowChangeEvent(((SeznamVydanychIxsUnaRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamVydanychIxsUnaRow(SeznamVydanychIxsUnaRow row) {
                this.Rows.Remove(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                SeznamVydanychIxsUnaDataSet ds = new SeznamVydanychIxsUnaDataSet();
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
                attribute2.FixedValue = "SeznamVydanychIxsUnaDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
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

            public GDataRowCollection<SeznamVydanychIxsUnaRow> Rows {
                get {
                    return new GDataRowCollection<SeznamVydanychIxsUnaRow>(base.Rows);
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVydanychIxsUnaRow AddSeznamVydanychIxsUnaRow(GString ixs_una, GString faze, GString popis, GString apl_objekt, GDateTime dat_zmena, GString login_uziv) {
                SeznamVydanychIxsUnaRow rowSeznamVydanychIxsUnaRow = ((SeznamVydanychIxsUnaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixs_una != null ? ixs_una.DbValue : null,
                        faze != null ? faze.DbValue : null,
                        popis != null ? popis.DbValue : null,
                        apl_objekt != null ? apl_objekt.DbValue : null,
                        dat_zmena != null ? dat_zmena.DbValue : null,
                        login_uziv != null ? login_uziv.DbValue : null};
                rowSeznamVydanychIxsUnaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamVydanychIxsUnaRow);
                return rowSeznamVydanychIxsUnaRow;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVydanychIxsUnaRow AddSeznamVydanychIxsUnaRow() {
                SeznamVydanychIxsUnaRow rowSeznamVydanychIxsUnaRow = ((SeznamVydanychIxsUnaRow)(this.NewRow()));
                this.Rows.Add(rowSeznamVydanychIxsUnaRow);
                return rowSeznamVydanychIxsUnaRow;
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamVydanychIxsUnaRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        public enum ColSeznamVydanychIxsUna {
            
            ixs_una = 0,
            faze = 1,
            popis = 2,
            apl_objekt = 3,
            dat_zmena = 4,
            login_uziv = 5
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamVydanychIxsUnaRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamVydanychIxsUnaDataTable tableSeznamVydanychIxsUna;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamVydanychIxsUnaRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamVydanychIxsUna = ((SeznamVydanychIxsUnaDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_una {
                get {
                    return GString.Parse(this[this.tableSeznamVydanychIxsUna.ixs_unaColumn], (ushort)this.tableSeznamVydanychIxsUna.ixs_unaColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVydanychIxsUna.ixs_unaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVydanychIxsUna.ixs_unaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVydanychIxsUna.ixs_unaColumn] = newValue;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(8, 0)]
            public GString faze {
                get {
                    return GString.Parse(this[this.tableSeznamVydanychIxsUna.fazeColumn], (ushort)this.tableSeznamVydanychIxsUna.fazeColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVydanychIxsUna.fazeColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVydanychIxsUna.fazeColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVydanychIxsUna.fazeColumn] = newValue;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString popis {
                get {
                    return GString.Parse(this[this.tableSeznamVydanychIxsUna.popisColumn], (ushort)this.tableSeznamVydanychIxsUna.popisColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVydanychIxsUna.popisColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVydanychIxsUna.popisColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVydanychIxsUna.popisColumn] = newValue;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString apl_objekt {
                get {
                    return GString.Parse(this[this.tableSeznamVydanychIxsUna.apl_objektColumn], (ushort)this.tableSeznamVydanychIxsUna.apl_objektColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVydanychIxsUna.apl_objektColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVydanychIxsUna.apl_objektColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVydanychIxsUna.apl_objektColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznamVydanychIxsUna.dat_zmenaColumn]);
                }
                set {
                    object rowValue = this[this.tableSeznamVydanychIxsUna.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVydanychIxsUna.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVydanychIxsUna.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(18, 0)]
            public GString login_uziv {
                get {
                    return GString.Parse(this[this.tableSeznamVydanychIxsUna.login_uzivColumn], (ushort)this.tableSeznamVydanychIxsUna.login_uzivColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableSeznamVydanychIxsUna.login_uzivColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableSeznamVydanychIxsUna.login_uzivColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableSeznamVydanychIxsUna.login_uzivColumn] = newValue;
                        }
                    }
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamVydanychIxsUnaRowChangeEventHandler(object sender, SeznamVydanychIxsUnaRowChangeEvent e);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamVydanychIxsUnaRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamVydanychIxsUnaRow eventRow;
            
            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVydanychIxsUnaRowChangeEvent(SeznamVydanychIxsUnaRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVydanychIxsUnaRow Row {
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
    }
}
