using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;




namespace Telvovio.Eko.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GEkosrciDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [GeneratedCode("GDataSetGenerator478", "478.14.0.0")]
    public class GEkosrciDataSet : GDataSet, GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
        
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GEkosrciDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEkosrciDataSet(SerializationInfo info, StreamingContext context) : 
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            GEkosrciDataSet cln = ((GEkosrciDataSet)(base.Clone()));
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
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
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
            this.DataSetName = "GEkosrciDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.datasets.example/TR/data/Eko.GEkoEkosrci/1.0";
            this.Locale = new System.Globalization.CultureInfo(@"en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);

            m_ixsxme = "Eko.GEkoEkosrci";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GEkosrciDataSet ds = new GEkosrciDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream stream1 = new System.IO.MemoryStream();
                System.IO.MemoryStream stream2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(stream1);
                    System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                    while (schemas.MoveNext()) {
                        XmlSchema current = ((XmlSchema)(schemas.Current));
                        stream2.SetLength(0);
                        current.Write(stream2);
                        if ((stream1.Length == stream2.Length)) {
                            stream1.Position = 0;
                            stream2.Position = 0;
                            for (; ((stream1.Position != stream1.Length) 
                                        && (stream1.ReadByte() == stream2.ReadByte())); ) {
                                ;
                            }
                            if ((stream1.Position == stream1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((stream1 != null)) {
                        stream1.Close();
                    }
                    if ((stream2 != null)) {
                        stream2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCode("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow> {

            private DataColumn columnixs_rci;
            
            private DataColumn columnnazev;
            
            private DataColumn columnico;
            
            private DataColumn columntyp_rci;
            
            private DataColumn columns_akt_rzv;
            
            private DataColumn columndat_akt_rzv;
            
            private DataColumn columndat_synch_sc;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnnazev_ref;
            
            private DataColumn columntyp_synch;
            
            private DataColumn columntyp_rci_txt;
            
            private DataColumn columnprava_rci;
            
            private DataColumn columndelka;
            
            private DataColumn columnzarovnani;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_rciColumn {
                get {
                    return this.columnixs_rci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_rciColumn {
                get {
                    return this.columntyp_rci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_akt_rzvColumn {
                get {
                    return this.columns_akt_rzv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_akt_rzvColumn {
                get {
                    return this.columndat_akt_rzv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_synch_scColumn {
                get {
                    return this.columndat_synch_sc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_refColumn {
                get {
                    return this.columnnazev_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_synchColumn {
                get {
                    return this.columntyp_synch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_rci_txtColumn {
                get {
                    return this.columntyp_rci_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn prava_rciColumn {
                get {
                    return this.columnprava_rci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn delkaColumn {
                get {
                    return this.columndelka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zarovnaniColumn {
                get {
                    return this.columnzarovnani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            internal SeznamDataTable(DataTable table) {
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
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_rci(string ixs_rci) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_rci})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_rci = base.Columns["ixs_rci"];
                this.columnnazev = base.Columns["nazev"];
                this.columnico = base.Columns["ico"];
                this.columntyp_rci = base.Columns["typ_rci"];
                this.columns_akt_rzv = base.Columns["s_akt_rzv"];
                this.columndat_akt_rzv = base.Columns["dat_akt_rzv"];
                this.columndat_synch_sc = base.Columns["dat_synch_sc"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnnazev_ref = base.Columns["nazev_ref"];
                this.columntyp_synch = base.Columns["typ_synch"];
                this.columntyp_rci_txt = base.Columns["typ_rci_txt"];
                this.columnprava_rci = base.Columns["prava_rci"];
                this.columndelka = base.Columns["delka"];
                this.columnzarovnani = base.Columns["zarovnani"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_rci = new DataColumn("ixs_rci", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_rci);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnico = new DataColumn("ico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columntyp_rci = new DataColumn("typ_rci", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_rci);
                this.columns_akt_rzv = new DataColumn("s_akt_rzv", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_akt_rzv);
                this.columndat_akt_rzv = new DataColumn("dat_akt_rzv", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akt_rzv);
                this.columndat_synch_sc = new DataColumn("dat_synch_sc", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_synch_sc);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnnazev_ref = new DataColumn("nazev_ref", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_ref);
                this.columntyp_synch = new DataColumn("typ_synch", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_synch);
                this.columntyp_rci_txt = new DataColumn("typ_rci_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_rci_txt);
                this.columnprava_rci = new DataColumn("prava_rci", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprava_rci);
                this.columndelka = new DataColumn("delka", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndelka);
                this.columnzarovnani = new DataColumn("zarovnani", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzarovnani);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixs_rci}, true));
                this.columnixs_rci.AllowDBNull = false;
                this.columnixs_rci.Unique = true;
                this.columnixs_rci.MaxLength = 12;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 100;
                this.columnico.MaxLength = 10;
                this.columntyp_rci.AllowDBNull = false;
                this.columns_akt_rzv.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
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
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GEkosrciDataSet ds = new GEkosrciDataSet();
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
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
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

            new public GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

            public SeznamRow AddSeznamRow(GString ixs_rci, GString nazev, GString ico, GInt16 typ_rci, GInt16 s_akt_rzv, GDateTime dat_akt_rzv, GDateTime dat_synch_sc, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString nazev_ref, GInt16 typ_synch, GString typ_rci_txt, GInt16 prava_rci, GInt16 delka, GInt16 zarovnani) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_rci == null) ? DBNull.Value : ixs_rci.DbValue),
                        ((nazev == null) ? DBNull.Value : nazev.DbValue),
                        ((ico == null) ? DBNull.Value : ico.DbValue),
                        ((typ_rci == null) ? DBNull.Value : typ_rci.DbValue),
                        ((s_akt_rzv == null) ? DBNull.Value : s_akt_rzv.DbValue),
                        ((dat_akt_rzv == null) ? DBNull.Value : dat_akt_rzv.DbValue),
                        ((dat_synch_sc == null) ? DBNull.Value : dat_synch_sc.DbValue),
                        ((aktivita == null) ? DBNull.Value : aktivita.DbValue),
                        ((dat_zmena == null) ? DBNull.Value : dat_zmena.DbValue),
                        ((zmenu_prov == null) ? DBNull.Value : zmenu_prov.DbValue),
                        ((nazev_ref == null) ? DBNull.Value : nazev_ref.DbValue),
                        ((typ_synch == null) ? DBNull.Value : typ_synch.DbValue),
                        ((typ_rci_txt == null) ? DBNull.Value : typ_rci_txt.DbValue),
                        ((prava_rci == null) ? DBNull.Value : prava_rci.DbValue),
                        ((delka == null) ? DBNull.Value : delka.DbValue),
                        ((zarovnani == null) ? DBNull.Value : zarovnani.DbValue)};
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

            #region IEnumerable<SeznamRow> Members

            public virtual IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            #endregion

        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString ixs_rci {
                get {
                    return GString.Parse(this[tableSeznam.ixs_rciColumn], (ushort)tableSeznam.ixs_rciColumn.MaxLength, true);
                }
                set {
                    object val1 = this[tableSeznam.ixs_rciColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.ixs_rciColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        string val2 = (string)value.BaseValue;
                        if (!(val1.GetType() == typeof(string) && val2 == (string)val1))
						{
                            this[tableSeznam.ixs_rciColumn] = val2;
                        }
					}
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(100, 0)]
            public GString nazev {
                get {
                    return GString.Parse(this[tableSeznam.nazevColumn], (ushort)tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object val1 = this[tableSeznam.nazevColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        string val2 = (string)value.BaseValue;
                        if (!(val1.GetType() == typeof(string) && val2 == (string)val1))
						{
                            this[tableSeznam.nazevColumn] = val2;
                        }
					}
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(10, 0)]
            public GString ico {
                get {
                    return GString.Parse(this[tableSeznam.icoColumn], (ushort)tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    object val1 = this[tableSeznam.icoColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.icoColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        string val2 = (string)value.BaseValue;
                        if (!(val1.GetType() == typeof(string) && val2 == (string)val1))
						{
                            this[tableSeznam.icoColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_rci {
                get {
                    return GInt16.Parse(this[tableSeznam.typ_rciColumn]);
                }
                set {
                    object val1 = this[tableSeznam.typ_rciColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.typ_rciColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        short val2 = (short)value.BaseValue;
                        if (!(val1.GetType() == typeof(short) && val2 == (short)val1))
						{
                            this[tableSeznam.typ_rciColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_akt_rzv {
                get {
                    return GInt16.Parse(this[tableSeznam.s_akt_rzvColumn]);
                }
                set {
                    object val1 = this[tableSeznam.s_akt_rzvColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.s_akt_rzvColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        short val2 = (short)value.BaseValue;
                        if (!(val1.GetType() == typeof(short) && val2 == (short)val1))
						{
                            this[tableSeznam.s_akt_rzvColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_akt_rzv {
                get {
                    return GDateTime.Parse(this[tableSeznam.dat_akt_rzvColumn]);
                }
                set {
                    object val1 = this[tableSeznam.dat_akt_rzvColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.dat_akt_rzvColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        System.DateTime val2 = (System.DateTime)value.BaseValue;
                        if (!(val1.GetType() == typeof(System.DateTime) && val2 == (System.DateTime)val1))
						{
                            this[tableSeznam.dat_akt_rzvColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_synch_sc {
                get {
                    return GDateTime.Parse(this[tableSeznam.dat_synch_scColumn]);
                }
                set {
                    object val1 = this[tableSeznam.dat_synch_scColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.dat_synch_scColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        System.DateTime val2 = (System.DateTime)value.BaseValue;
                        if (!(val1.GetType() == typeof(System.DateTime) && val2 == (System.DateTime)val1))
						{
                            this[tableSeznam.dat_synch_scColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[tableSeznam.aktivitaColumn]);
                }
                set {
                    object val1 = this[tableSeznam.aktivitaColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        short val2 = (short)value.BaseValue;
                        if (!(val1.GetType() == typeof(short) && val2 == (short)val1))
						{
                            this[tableSeznam.aktivitaColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object val1 = this[tableSeznam.dat_zmenaColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        System.DateTime val2 = (System.DateTime)value.BaseValue;
                        if (!(val1.GetType() == typeof(System.DateTime) && val2 == (System.DateTime)val1))
						{
                            this[tableSeznam.dat_zmenaColumn] = val2;
                        }
					}
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[tableSeznam.zmenu_provColumn], (ushort)tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object val1 = this[tableSeznam.zmenu_provColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        string val2 = (string)value.BaseValue;
                        if (!(val1.GetType() == typeof(string) && val2 == (string)val1))
						{
                            this[tableSeznam.zmenu_provColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_ref {
                get {
                    return GString.Parse(this[tableSeznam.nazev_refColumn], (ushort)tableSeznam.nazev_refColumn.MaxLength, true);
                }
                set {
                    object val1 = this[tableSeznam.nazev_refColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.nazev_refColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        string val2 = (string)value.BaseValue;
                        if (!(val1.GetType() == typeof(string) && val2 == (string)val1))
						{
                            this[tableSeznam.nazev_refColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_synch {
                get {
                    return GInt16.Parse(this[tableSeznam.typ_synchColumn]);
                }
                set {
                    object val1 = this[tableSeznam.typ_synchColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.typ_synchColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        short val2 = (short)value.BaseValue;
                        if (!(val1.GetType() == typeof(short) && val2 == (short)val1))
						{
                            this[tableSeznam.typ_synchColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString typ_rci_txt {
                get {
                    return GString.Parse(this[tableSeznam.typ_rci_txtColumn], (ushort)tableSeznam.typ_rci_txtColumn.MaxLength, true);
                }
                set {
                    object val1 = this[tableSeznam.typ_rci_txtColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.typ_rci_txtColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        string val2 = (string)value.BaseValue;
                        if (!(val1.GetType() == typeof(string) && val2 == (string)val1))
						{
                            this[tableSeznam.typ_rci_txtColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 prava_rci {
                get {
                    return GInt16.Parse(this[tableSeznam.prava_rciColumn]);
                }
                set {
                    object val1 = this[tableSeznam.prava_rciColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.prava_rciColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        short val2 = (short)value.BaseValue;
                        if (!(val1.GetType() == typeof(short) && val2 == (short)val1))
						{
                            this[tableSeznam.prava_rciColumn] = val2;
                        }
					}
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 delka {
                get {
                    return GInt16.Parse(this[tableSeznam.delkaColumn]);
                }
                set {
                    object val1 = this[tableSeznam.delkaColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.delkaColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        short val2 = (short)value.BaseValue;
                        if (!(val1.GetType() == typeof(short) && val2 == (short)val1))
						{
                            this[tableSeznam.delkaColumn] = val2;
                        }
					}
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 zarovnani {
                get {
                    return GInt16.Parse(this[tableSeznam.zarovnaniColumn]);
                }
                set {
                    object val1 = this[tableSeznam.zarovnaniColumn];
                    if ((((value == null) || value.IsNull)))
					{
                        if ((val1 != System.DBNull.Value))
						{
                            this[tableSeznam.zarovnaniColumn] = System.DBNull.Value;
                        }
					}
                    else
					{
                        short val2 = (short)value.BaseValue;
                        if (!(val1.GetType() == typeof(short) && val2 == (short)val1))
						{
                            this[tableSeznam.zarovnaniColumn] = val2;
                        }
					}
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamRowChangeEvent : EventArgs, GDataSetGenerator478 {
            
            private SeznamRow eventRow;
            
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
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
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public enum ColSeznam {
            
            ixs_rci,
            
            nazev,
            
            ico,
            
            typ_rci,
            
            s_akt_rzv,
            
            dat_akt_rzv,
            
            dat_synch_sc,
            
            aktivita,
            
            dat_zmena,
            
            zmenu_prov,
            
            nazev_ref,
            
            typ_synch,
            
            typ_rci_txt,
            
            prava_rci,
            
            delka,
            
            zarovnani,
        }
        
        [GeneratedCode("GDataSetGenerator478", "478.14.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
