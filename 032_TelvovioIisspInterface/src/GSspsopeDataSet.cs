using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Collections.Generic;
namespace Telvovio.Iissp.Interface {
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GSspsopeDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class GSspsopeDataSet : GDataSet, GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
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
        public GSspsopeDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        protected GSspsopeDataSet(SerializationInfo info, StreamingContext context) : 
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
            }
            else {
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
            GSspsopeDataSet cln = ((GSspsopeDataSet)(base.Clone()));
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
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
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
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GSspsopeDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Iissp.GIisspSspsope/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "Iissp.GIisspSspsope";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GSspsopeDataSet ds = new GSspsopeDataSet();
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
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow> {
            
            private DataColumn columnid_volani_ssp;

            private DataColumn columnel_podpis;

            private DataColumn columnmetoda_iissp;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            private DataColumn columndat_start;

            private DataColumn columndat_end;

            private DataColumn columnvysl_volani;

            private DataColumn columnixp_dokl;

            private DataColumn columnverze_iissp;

            private DataColumn columndat_start_vol;

            private DataColumn columndat_end_vol;

            private DataColumn columnpriz_test;

            private DataColumn columnstav_volani;

            private DataColumn columnid_hdr;

            private DataColumn columnid_davky_ssp;

            private DataColumn columnid_pol_davky;

            private DataColumn columnpriz_offline;

            private DataColumn columnrez_cis;
            
            [DebuggerNonUserCode()]
            public DataColumn id_volani_sspColumn {
                get {
                    return this.columnid_volani_ssp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn el_podpisColumn {
                get {
                    return this.columnel_podpis;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn metoda_iisspColumn {
                get {
                    return this.columnmetoda_iissp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_startColumn {
                get {
                    return this.columndat_start;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_endColumn {
                get {
                    return this.columndat_end;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn vysl_volaniColumn {
                get {
                    return this.columnvysl_volani;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixp_doklColumn {
                get {
                    return this.columnixp_dokl;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn verze_iisspColumn {
                get {
                    return this.columnverze_iissp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_start_volColumn {
                get {
                    return this.columndat_start_vol;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_end_volColumn {
                get {
                    return this.columndat_end_vol;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_testColumn {
                get {
                    return this.columnpriz_test;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_volaniColumn {
                get {
                    return this.columnstav_volani;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn id_hdrColumn {
                get {
                    return this.columnid_hdr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn id_davky_sspColumn {
                get {
                    return this.columnid_davky_ssp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn id_pol_davkyColumn {
                get {
                    return this.columnid_pol_davky;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_offlineColumn {
                get {
                    return this.columnpriz_offline;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rez_cisColumn {
                get {
                    return this.columnrez_cis;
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
            public SeznamRow FindByid_volani_ssp(int id_volani_ssp) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            id_volani_ssp})));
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
                this.columnid_volani_ssp = base.Columns["id_volani_ssp"];
                this.columnel_podpis = base.Columns["el_podpis"];
                this.columnmetoda_iissp = base.Columns["metoda_iissp"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columndat_start = base.Columns["dat_start"];
                this.columndat_end = base.Columns["dat_end"];
                this.columnvysl_volani = base.Columns["vysl_volani"];
                this.columnixp_dokl = base.Columns["ixp_dokl"];
                this.columnverze_iissp = base.Columns["verze_iissp"];
                this.columndat_start_vol = base.Columns["dat_start_vol"];
                this.columndat_end_vol = base.Columns["dat_end_vol"];
                this.columnpriz_test = base.Columns["priz_test"];
                this.columnstav_volani = base.Columns["stav_volani"];
                this.columnid_hdr = base.Columns["id_hdr"];
                this.columnid_davky_ssp = base.Columns["id_davky_ssp"];
                this.columnid_pol_davky = base.Columns["id_pol_davky"];
                this.columnpriz_offline = base.Columns["priz_offline"];
                this.columnrez_cis = base.Columns["rez_cis"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnid_volani_ssp = new DataColumn("id_volani_ssp", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid_volani_ssp);
                this.columnel_podpis = new DataColumn("el_podpis", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnel_podpis);
                this.columnmetoda_iissp = new DataColumn("metoda_iissp", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnmetoda_iissp);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columndat_start = new DataColumn("dat_start", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_start);
                this.columndat_end = new DataColumn("dat_end", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_end);
                this.columnvysl_volani = new DataColumn("vysl_volani", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnvysl_volani);
                this.columnixp_dokl = new DataColumn("ixp_dokl", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp_dokl);
                this.columnverze_iissp = new DataColumn("verze_iissp", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnverze_iissp);
                this.columndat_start_vol = new DataColumn("dat_start_vol", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_start_vol);
                this.columndat_end_vol = new DataColumn("dat_end_vol", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_end_vol);
                this.columnpriz_test = new DataColumn("priz_test", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_test);
                this.columnstav_volani = new DataColumn("stav_volani", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnstav_volani);
                this.columnid_hdr = new DataColumn("id_hdr", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid_hdr);
                this.columnid_davky_ssp = new DataColumn("id_davky_ssp", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid_davky_ssp);
                this.columnid_pol_davky = new DataColumn("id_pol_davky", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid_pol_davky);
                this.columnpriz_offline = new DataColumn("priz_offline", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_offline);
                this.columnrez_cis = new DataColumn("rez_cis", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnrez_cis);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnid_volani_ssp}, true));
                this.columnid_volani_ssp.AllowDBNull = false;
                this.columnid_volani_ssp.Unique = true;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixp_dokl.MaxLength = 12;
                this.columnverze_iissp.MaxLength = 10;
                this.columnrez_cis.MaxLength = 10;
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
                GSspsopeDataSet ds = new GSspsopeDataSet();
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
            
            public GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GInt32 id_volani_ssp, GInt16 el_podpis, GInt16 metoda_iissp, 
                        GDateTime dat_zmena, GString zmenu_prov, GDateTime dat_start, 
                        GDateTime dat_end, GInt16 vysl_volani, GString ixp_dokl, 
                        GString verze_iissp, GDateTime dat_start_vol, GDateTime dat_end_vol, 
                        GInt16 priz_test, GInt16 stav_volani, GInt32 id_hdr, GInt32 id_davky_ssp, 
                        GInt32 id_pol_davky, GInt16 priz_offline, GString rez_cis) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[19];
                if ((id_volani_ssp != (GInt32)null))
                    columnValuesArray[0] = id_volani_ssp.DbValue;
                
                if ((el_podpis != (GInt16)null))
                    columnValuesArray[1] = el_podpis.DbValue;
                
                if ((metoda_iissp != (GInt16)null))
                    columnValuesArray[2] = metoda_iissp.DbValue;
                
                if ((dat_zmena != (GDateTime)null))
                    columnValuesArray[3] = dat_zmena.DbValue;
                
                if ((zmenu_prov != (GString)null))
                    columnValuesArray[4] = zmenu_prov.DbValue;
                
                if ((dat_start != (GDateTime)null))
                    columnValuesArray[5] = dat_start.DbValue;
                
                if ((dat_end != (GDateTime)null))
                    columnValuesArray[6] = dat_end.DbValue;
                
                if ((vysl_volani != (GInt16)null))
                    columnValuesArray[7] = vysl_volani.DbValue;
                
                if ((ixp_dokl != (GString)null))
                    columnValuesArray[8] = ixp_dokl.DbValue;
                
                if ((verze_iissp != (GString)null))
                    columnValuesArray[9] = verze_iissp.DbValue;
                
                if ((dat_start_vol != (GDateTime)null))
                    columnValuesArray[10] = dat_start_vol.DbValue;
                
                if ((dat_end_vol != (GDateTime)null))
                    columnValuesArray[11] = dat_end_vol.DbValue;
                
                if ((priz_test != (GInt16)null))
                    columnValuesArray[12] = priz_test.DbValue;
                
                if ((stav_volani != (GInt16)null))
                    columnValuesArray[13] = stav_volani.DbValue;
                
                if ((id_hdr != (GInt32)null))
                    columnValuesArray[14] = id_hdr.DbValue;
                
                if ((id_davky_ssp != (GInt32)null))
                    columnValuesArray[15] = id_davky_ssp.DbValue;
                
                if ((id_pol_davky != (GInt32)null))
                    columnValuesArray[16] = id_pol_davky.DbValue;
                
                if ((priz_offline != (GInt16)null))
                    columnValuesArray[17] = priz_offline.DbValue;
                
                if ((rez_cis != (GString)null))
                    columnValuesArray[18] = rez_cis.DbValue;
                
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
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [DebuggerNonUserCode()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public GInt32 id_volani_ssp {
                get {
                    object obj = this[tableSeznam.id_volani_sspColumn];
                    return GInt32.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.id_volani_sspColumn];
                    if ((value == (GInt32)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.id_volani_sspColumn] = DBNull.Value;
                        }
                    }
                    else {
                        int recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(int) || ((int)(rec) != recValue))) {
                            this[tableSeznam.id_volani_sspColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 el_podpis {
                get {
                    object obj = this[tableSeznam.el_podpisColumn];
                    return GInt16.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.el_podpisColumn];
                    if ((value == (GInt16)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.el_podpisColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(short) || ((short)(rec) != recValue))) {
                            this[tableSeznam.el_podpisColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 metoda_iissp {
                get {
                    object obj = this[tableSeznam.metoda_iisspColumn];
                    return GInt16.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.metoda_iisspColumn];
                    if ((value == (GInt16)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.metoda_iisspColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(short) || ((short)(rec) != recValue))) {
                            this[tableSeznam.metoda_iisspColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    object obj = this[tableSeznam.dat_zmenaColumn];
                    return GDateTime.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.dat_zmenaColumn];
                    if ((value == (GDateTime)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.dat_zmenaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        DateTime recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(DateTime) || ((DateTime)(rec) != recValue))) {
                            this[tableSeznam.dat_zmenaColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    object obj = this[tableSeznam.zmenu_provColumn];
                    return GString.Parse(obj, (UInt16)tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rec = this[tableSeznam.zmenu_provColumn];
                    if ((value == (GString)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.zmenu_provColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(string) || ((string)(rec) != recValue))) {
                            this[tableSeznam.zmenu_provColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_start {
                get {
                    object obj = this[tableSeznam.dat_startColumn];
                    return GDateTime.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.dat_startColumn];
                    if ((value == (GDateTime)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.dat_startColumn] = DBNull.Value;
                        }
                    }
                    else {
                        DateTime recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(DateTime) || ((DateTime)(rec) != recValue))) {
                            this[tableSeznam.dat_startColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_end {
                get {
                    object obj = this[tableSeznam.dat_endColumn];
                    return GDateTime.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.dat_endColumn];
                    if ((value == (GDateTime)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.dat_endColumn] = DBNull.Value;
                        }
                    }
                    else {
                        DateTime recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(DateTime) || ((DateTime)(rec) != recValue))) {
                            this[tableSeznam.dat_endColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 vysl_volani {
                get {
                    object obj = this[tableSeznam.vysl_volaniColumn];
                    return GInt16.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.vysl_volaniColumn];
                    if ((value == (GInt16)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.vysl_volaniColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(short) || ((short)(rec) != recValue))) {
                            this[tableSeznam.vysl_volaniColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixp_dokl {
                get {
                    object obj = this[tableSeznam.ixp_doklColumn];
                    return GString.Parse(obj, (UInt16)tableSeznam.ixp_doklColumn.MaxLength, true);
                }
                set {
                    object rec = this[tableSeznam.ixp_doklColumn];
                    if ((value == (GString)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.ixp_doklColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(string) || ((string)(rec) != recValue))) {
                            this[tableSeznam.ixp_doklColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(10, 0)]
            public GString verze_iissp {
                get {
                    object obj = this[tableSeznam.verze_iisspColumn];
                    return GString.Parse(obj, (UInt16)tableSeznam.verze_iisspColumn.MaxLength, true);
                }
                set {
                    object rec = this[tableSeznam.verze_iisspColumn];
                    if ((value == (GString)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.verze_iisspColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(string) || ((string)(rec) != recValue))) {
                            this[tableSeznam.verze_iisspColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_start_vol {
                get {
                    object obj = this[tableSeznam.dat_start_volColumn];
                    return GDateTime.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.dat_start_volColumn];
                    if ((value == (GDateTime)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.dat_start_volColumn] = DBNull.Value;
                        }
                    }
                    else {
                        DateTime recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(DateTime) || ((DateTime)(rec) != recValue))) {
                            this[tableSeznam.dat_start_volColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_end_vol {
                get {
                    object obj = this[tableSeznam.dat_end_volColumn];
                    return GDateTime.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.dat_end_volColumn];
                    if ((value == (GDateTime)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.dat_end_volColumn] = DBNull.Value;
                        }
                    }
                    else {
                        DateTime recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(DateTime) || ((DateTime)(rec) != recValue))) {
                            this[tableSeznam.dat_end_volColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_test {
                get {
                    object obj = this[tableSeznam.priz_testColumn];
                    return GInt16.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.priz_testColumn];
                    if ((value == (GInt16)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.priz_testColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(short) || ((short)(rec) != recValue))) {
                            this[tableSeznam.priz_testColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 stav_volani {
                get {
                    object obj = this[tableSeznam.stav_volaniColumn];
                    return GInt16.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.stav_volaniColumn];
                    if ((value == (GInt16)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.stav_volaniColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(short) || ((short)(rec) != recValue))) {
                            this[tableSeznam.stav_volaniColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 id_hdr {
                get {
                    object obj = this[tableSeznam.id_hdrColumn];
                    return GInt32.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.id_hdrColumn];
                    if ((value == (GInt32)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.id_hdrColumn] = DBNull.Value;
                        }
                    }
                    else {
                        int recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(int) || ((int)(rec) != recValue))) {
                            this[tableSeznam.id_hdrColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 id_davky_ssp {
                get {
                    object obj = this[tableSeznam.id_davky_sspColumn];
                    return GInt32.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.id_davky_sspColumn];
                    if ((value == (GInt32)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.id_davky_sspColumn] = DBNull.Value;
                        }
                    }
                    else {
                        int recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(int) || ((int)(rec) != recValue))) {
                            this[tableSeznam.id_davky_sspColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 id_pol_davky {
                get {
                    object obj = this[tableSeznam.id_pol_davkyColumn];
                    return GInt32.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.id_pol_davkyColumn];
                    if ((value == (GInt32)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.id_pol_davkyColumn] = DBNull.Value;
                        }
                    }
                    else {
                        int recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(int) || ((int)(rec) != recValue))) {
                            this[tableSeznam.id_pol_davkyColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_offline {
                get {
                    object obj = this[tableSeznam.priz_offlineColumn];
                    return GInt16.Parse(obj);
                }
                set {
                    object rec = this[tableSeznam.priz_offlineColumn];
                    if ((value == (GInt16)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.priz_offlineColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(short) || ((short)(rec) != recValue))) {
                            this[tableSeznam.priz_offlineColumn] = recValue;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(10, 0)]
            public GString rez_cis {
                get {
                    object obj = this[tableSeznam.rez_cisColumn];
                    return GString.Parse(obj, (UInt16)tableSeznam.rez_cisColumn.MaxLength, true);
                }
                set {
                    object rec = this[tableSeznam.rez_cisColumn];
                    if ((value == (GString)null || value.IsNull)) {
                        if ((rec != DBNull.Value)) {
                            this[tableSeznam.rez_cisColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string recValue = value.BaseValue;
                        if ((rec.GetType() != typeof(string) || ((string)(rec) != recValue))) {
                            this[tableSeznam.rez_cisColumn] = recValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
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
        
        public enum ColSeznam : int {
            
            id_volani_ssp = 0,
            
            el_podpis = 1,
            
            metoda_iissp = 2,
            
            dat_zmena = 3,
            
            zmenu_prov = 4,
            
            dat_start = 5,
            
            dat_end = 6,
            
            vysl_volani = 7,
            
            ixp_dokl = 8,
            
            verze_iissp = 9,
            
            dat_start_vol = 10,
            
            dat_end_vol = 11,
            
            priz_test = 12,
            
            stav_volani = 13,
            
            id_hdr = 14,
            
            id_davky_ssp = 15,
            
            id_pol_davky = 16,
            
            priz_offline = 17,
            
            rez_cis = 18,
        }
        
        [GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
