namespace Telvovio.Eko.Interface {
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Data;
    using System.Linq;
    using System.Collections;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("GEkodicoDataSet")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
    public class GEkodicoDataSet : GDataSet, GDataSetGenerator478 {
        private SeznamDataTable tableSeznam;

        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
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

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        public GEkodicoDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        protected GEkodicoDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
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
            } else {
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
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
            GEkodicoDataSet cln = ((GEkodicoDataSet)(base.Clone()));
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
            } else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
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
            this.DataSetName = "GEkodicoDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoEkodico/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Eko.GEkoEkodico";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GEkodicoDataSet ds = new GEkodicoDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        #region Typisiertes DataTable
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow> {
            
            private DataColumn columnrok;

            private DataColumn columnico;

            private DataColumn columnixs_sax;

            private DataColumn columnnks_vl;
            
            private DataColumn columnpriz_npv;
            
            private DataColumn columncfu;
            
            private DataColumn columnpriz_xpf;
            
            private DataColumn columnuete_mpl;
            
            private DataColumn columnc_toler;
            
            private DataColumn columnpriz_vuj;
            
            private DataColumn columnpriz_rsp_vcl;

            private DataColumn columnpriz_iissp;

            private DataColumn columntyp_kom_iissp;
            
            private DataColumn columnpriz_kons;

            private DataColumn columndisp_lim_proc;

            [DebuggerNonUserCode()]
            public DataColumn rokColumn 
            {
                get 
                {
                    return this.columnrok;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn icoColumn 
            {
                get 
                {
                    return this.columnico;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_saxColumn {
                get {
                    return this.columnixs_sax;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn nks_vlColumn {
                get {
                    return this.columnnks_vl;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_npvColumn {
                get {
                    return this.columnpriz_npv;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn cfuColumn {
                get {
                    return this.columncfu;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_xpfColumn {
                get {
                    return this.columnpriz_xpf;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn uete_mplColumn {
                get {
                    return this.columnuete_mpl;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn c_tolerColumn {
                get {
                    return this.columnc_toler;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_vujColumn {
                get {
                    return this.columnpriz_vuj;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_rsp_vclColumn {
                get {
                    return this.columnpriz_rsp_vcl;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_iisspColumn {
                get {
                    return this.columnpriz_iissp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn typ_kom_iisspColumn {
                get {
                    return this.columntyp_kom_iissp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn priz_konsColumn {
                get {
                    return this.columnpriz_kons;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn disp_lim_procColumn {
                get {
                    return this.columndisp_lim_proc;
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
            
            /// <summary>
            ///Initialisiert eine neue Instanz der SeznamDataTable-Klasse.
            ///</summary>
            [DebuggerNonUserCode()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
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
            
            [DebuggerNonUserCode()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            public SeznamRow FindByrokico(short rok, string ico) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            rok,
                            ico})));
            }
            
            [DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnrok = base.Columns["rok"];
                this.columnico = base.Columns["ico"];
                this.columnixs_sax = base.Columns["ixs_sax"];
                this.columnnks_vl = base.Columns["nks_vl"];
                this.columnpriz_npv = base.Columns["priz_npv"];
                this.columncfu = base.Columns["cfu"];
                this.columnpriz_xpf = base.Columns["priz_xpf"];
                this.columnuete_mpl = base.Columns["uete_mpl"];
                this.columnc_toler = base.Columns["c_toler"];
                this.columnpriz_vuj = base.Columns["priz_vuj"];
                this.columnpriz_rsp_vcl = base.Columns["priz_rsp_vcl"];
                this.columnpriz_iissp = base.Columns["priz_iissp"];
                this.columntyp_kom_iissp = base.Columns["typ_kom_iissp"];
                this.columnpriz_kons = base.Columns["priz_kons"];
                this.columndisp_lim_proc = base.Columns["disp_lim_proc"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnrok = new DataColumn("rok", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnico = new DataColumn("ico", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnixs_sax = new DataColumn("ixs_sax", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_sax);
                this.columnnks_vl = new DataColumn("nks_vl", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnks_vl);
                this.columnpriz_npv = new DataColumn("priz_npv", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_npv);
                this.columncfu = new DataColumn("cfu", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncfu);
                this.columnpriz_xpf = new DataColumn("priz_xpf", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_xpf);
                this.columnuete_mpl = new DataColumn("uete_mpl", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnuete_mpl);
                this.columnc_toler = new DataColumn("c_toler", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columnc_toler);
                this.columnpriz_vuj = new DataColumn("priz_vuj", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_vuj);
                this.columnpriz_rsp_vcl = new DataColumn("priz_rsp_vcl", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_rsp_vcl);
                this.columnpriz_iissp = new DataColumn("priz_iissp", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_iissp);
                this.columntyp_kom_iissp = new DataColumn("typ_kom_iissp", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columntyp_kom_iissp);
                this.columnpriz_kons = new DataColumn("priz_kons", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_kons);
                this.columndisp_lim_proc = new DataColumn("disp_lim_proc", typeof(decimal), null, MappingType.Element);
                base.Columns.Add(this.columndisp_lim_proc);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnrok,
                                this.columnico}, true));
                this.columnrok.AllowDBNull = false;
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnixs_sax.AllowDBNull = false;
                this.columnixs_sax.MaxLength = 12;
                this.columnnks_vl.MaxLength = 12;
                this.columnpriz_npv.AllowDBNull = false;
                this.columncfu.AllowDBNull = false;
                this.columncfu.MaxLength = 1;
                this.columnpriz_xpf.AllowDBNull = false;
                this.columnuete_mpl.MaxLength = 16;
                this.columnc_toler.AllowDBNull = false;
                this.columnpriz_vuj.AllowDBNull = false;
                this.columnpriz_rsp_vcl.AllowDBNull = false;
                this.columnpriz_iissp.AllowDBNull = false;
                this.columntyp_kom_iissp.AllowDBNull = false;
            }
            
            [DebuggerNonUserCode()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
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
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GEkodicoDataSet ds = new GEkodicoDataSet();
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
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
            public GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GInt16 rok, GString ico, GString ixs_sax, GString nks_vl, GInt16 priz_npv, GString cfu, GInt16 priz_xpf, GString uete_mpl, GDecimal c_toler, GInt16 priz_vuj, GInt16 priz_rsp_vcl, GInt16 priz_iissp, GInt16 typ_kom_iissp, GInt16 priz_kons, GDecimal disp_lim_proc) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((rok == null) ? null: rok.DbValue),
                        ((ico == null) ? null: ico.DbValue),
                        ((ixs_sax == null) ? null: ixs_sax.DbValue),
                        ((nks_vl == null) ? null: nks_vl.DbValue),
                        ((priz_npv == null) ? null: priz_npv.DbValue),
                        ((cfu == null) ? null: cfu.DbValue),
                        ((priz_xpf == null) ? null: priz_xpf.DbValue),
                        ((uete_mpl == null) ? null: uete_mpl.DbValue),
                        ((c_toler == null) ? null: c_toler.DbValue),
                        ((priz_vuj == null) ? null: priz_vuj.DbValue),
                        ((priz_rsp_vcl == null) ? null: priz_rsp_vcl.DbValue),
                        ((priz_iissp == null) ? null: priz_iissp.DbValue),
                        ((typ_kom_iissp == null) ? null: typ_kom_iissp.DbValue),
                        ((priz_kons == null) ? null: priz_kons.DbValue),
                        ((disp_lim_proc == null) ? null: disp_lim_proc.DbValue)};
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
            public virtual IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        #endregion
        
        #region Typisierte DataRow
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {
            private SeznamDataTable tableSeznam;

            [DebuggerNonUserCode()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            public GInt16 rok {
                get {
                    return GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    object Old = this[this.tableSeznam.rokColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.rokColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(short)) 
                                    || (newVal != ((short)(Old))))) {
                            this[this.tableSeznam.rokColumn] = newVal;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(10, 0)]
            public GString ico {
                get {
                    return GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    object Old = this[this.tableSeznam.icoColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.icoColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(string)) 
                                    || (newVal != ((string)(Old))))) {
                            this[this.tableSeznam.icoColumn] = newVal;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString ixs_sax {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_saxColumn], (ushort)this.tableSeznam.ixs_saxColumn.MaxLength, true);
                }
                set {
                    object Old = this[this.tableSeznam.ixs_saxColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_saxColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(string)) 
                                    || (newVal != ((string)(Old))))) {
                            this[this.tableSeznam.ixs_saxColumn] = newVal;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString nks_vl {
                get {
                    return GString.Parse(this[this.tableSeznam.nks_vlColumn], (ushort)this.tableSeznam.nks_vlColumn.MaxLength, true);
                }
                set {
                    object Old = this[this.tableSeznam.nks_vlColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.nks_vlColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(string)) 
                                    || (newVal != ((string)(Old))))) {
                            this[this.tableSeznam.nks_vlColumn] = newVal;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_npv {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_npvColumn]);
                }
                set {
                    object Old = this[this.tableSeznam.priz_npvColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.priz_npvColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(short)) 
                                    || (newVal != ((short)(Old))))) {
                            this[this.tableSeznam.priz_npvColumn] = newVal;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLengthAttribute(1, 0)]
            public GString cfu {
                get {
                    return GString.Parse(this[this.tableSeznam.cfuColumn], (ushort)this.tableSeznam.cfuColumn.MaxLength, true);
                }
                set {
                    object Old = this[this.tableSeznam.cfuColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.cfuColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(string)) 
                                    || (newVal != ((string)(Old))))) {
                            this[this.tableSeznam.cfuColumn] = newVal;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_xpf {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_xpfColumn]);
                }
                set {
                    object Old = this[this.tableSeznam.priz_xpfColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.priz_xpfColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(short)) 
                                    || (newVal != ((short)(Old))))) {
                            this[this.tableSeznam.priz_xpfColumn] = newVal;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLengthAttribute(16, 0)]
            public GString uete_mpl {
                get {
                    return GString.Parse(this[this.tableSeznam.uete_mplColumn], (ushort)this.tableSeznam.uete_mplColumn.MaxLength, true);
                }
                set {
                    object Old = this[this.tableSeznam.uete_mplColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.uete_mplColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(string)) 
                                    || (newVal != ((string)(Old))))) {
                            this[this.tableSeznam.uete_mplColumn] = newVal;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDecimal c_toler {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.c_tolerColumn]);
                }
                set {
                    object Old = this[this.tableSeznam.c_tolerColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.c_tolerColumn] = System.DBNull.Value;
                        }
                    } else {
                        decimal newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(decimal)) 
                                    || (newVal != ((decimal)(Old))))) {
                            this[this.tableSeznam.c_tolerColumn] = newVal;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_vuj {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_vujColumn]);
                }
                set {
                    object Old = this[this.tableSeznam.priz_vujColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.priz_vujColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(short)) 
                                    || (newVal != ((short)(Old))))) {
                            this[this.tableSeznam.priz_vujColumn] = newVal;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_rsp_vcl {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_rsp_vclColumn]);
                }
                set {
                    object Old = this[this.tableSeznam.priz_rsp_vclColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.priz_rsp_vclColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(short)) 
                                    || (newVal != ((short)(Old))))) {
                            this[this.tableSeznam.priz_rsp_vclColumn] = newVal;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_iissp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_iisspColumn]);
                }
                set {
                    object Old = this[this.tableSeznam.priz_iisspColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.priz_iisspColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(short)) 
                                    || (newVal != ((short)(Old))))) {
                            this[this.tableSeznam.priz_iisspColumn] = newVal;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 typ_kom_iissp {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_kom_iisspColumn]);
                }
                set {
                    object Old = this[this.tableSeznam.typ_kom_iisspColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.typ_kom_iisspColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(short)) 
                                    || (newVal != ((short)(Old))))) {
                            this[this.tableSeznam.typ_kom_iisspColumn] = newVal;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_kons {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_konsColumn]);
                }
                set {
                    object Old = this[this.tableSeznam.priz_konsColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.priz_konsColumn] = System.DBNull.Value;
                        }
                    } else {
                        short newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(short)) 
                                    || (newVal != ((short)(Old))))) {
                            this[this.tableSeznam.priz_konsColumn] = newVal;
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDecimal disp_lim_proc {
                get {
                    return GDecimal.Parse(this[this.tableSeznam.disp_lim_procColumn]);
                }
                set {
                    object Old = this[this.tableSeznam.disp_lim_procColumn];
                    if ((value == null) || value.IsNull) {
                        if (Old != System.DBNull.Value) {
                            this[this.tableSeznam.disp_lim_procColumn] = System.DBNull.Value;
                        }
                    } else {
                        decimal newVal = value.BaseValue;
                        if (((Old.GetType() != typeof(decimal)) 
                                    || (newVal != ((decimal)(Old))))) {
                            this[this.tableSeznam.disp_lim_procColumn] = newVal;
                        }
                    }
                }
            }
        }
        #endregion
        
        #region Ereignisse der typisierten DataRow
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : EventArgs, GDataSetGenerator478 {
            private SeznamRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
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
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion

        /// <summary>
        /// Column ordinals of the strongly named DataTable class.
        /// </summary>
        public enum ColSeznam {
            rok = 0,
            ico = 1,
            ixs_sax = 2,
            nks_vl = 3,
            priz_npv = 4,
            cfu = 5,
            priz_xpf = 6,
            uete_mpl = 7,
            c_toler = 8,
            priz_vuj = 9,
            priz_rsp_vcl = 10,
            priz_iissp = 11,
            typ_kom_iissp = 12,
            priz_kons = 13,
            disp_lim_proc = 14,
        }
        [GeneratedCode("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
#pragma warning restore 1591
