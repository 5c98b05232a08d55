namespace Telvovio.ControlsLogic.Interface {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel.Design;
    using System.Collections;
    using System.ComponentModel;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [ToolboxItem(true)]
    [DesignerCategoryAttribute("code")]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GWflsfskDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [Serializable()]
    public class GWflsfskDataSet : GDataSet, GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
        
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        
        [DebuggerNonUserCode()]
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2209:IdentifiersShouldBeCasedCorrectly", Justification="Generated code to not change it.")]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        [DebuggerNonUserCode()]
        [BrowsableAttribute(true)]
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
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Data.DataSet.Tables.Add(System.Data.DataTable)", Justification = "Generated code to not change it.")]
		public GWflsfskDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
        }
        
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Data.DataSet.Tables.Add(System.Data.DataTable)", Justification = "Generated code to not change it.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2215:Dispose methods should call base class dispose", Justification = "Generated code to not change it.")]
		[DebuggerNonUserCode()]
        protected GWflsfskDataSet(SerializationInfo info, StreamingContext context) : 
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
            GWflsfskDataSet cln = ((GWflsfskDataSet)(base.Clone()));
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
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [DebuggerNonUserCode()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "initTable", Justification = "Generated code to not change it.")]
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
            this.DataSetName = "GWflsfskDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/ControlsLogic.GControlsLogicWflsfsk/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = @"ControlsLogic.GControlsLogicWflsfsk";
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
        
        #region Graphgen added Table members for GDataSetGenerator
        /// <summary>
		/// Gets the tables collection for the DataSet (strongly typed for GraphGen's GDataSet, C# templates support).
		/// </summary>
		/// <value>The tables.</value>
		[DebuggerNonUserCode()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new System.Data.DataTableCollection Tables { get { return base.Tables; } }

        /// <summary>
		/// Gets the relations collection for the DataSet (strongly typed for GraphGen's GDataSet, C# templates support).
		/// </summary>
		/// <value>The relations.</value>
		[DebuggerNonUserCode()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new System.Data.DataRelationCollection Relations { get { return base.Relations; } }
        #endregion


        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GWflsfskDataSet ds = new GWflsfskDataSet();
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [SerializableAttribute()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, /*GraphGen added for generic foreach*/ System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private DataColumn columnixs_fsk;
            
            private DataColumn columneform_id;
            
            private DataColumn columneformversion;
            
            private DataColumn columnnazev;
            
            private DataColumn columntyp_zarazeni;
            
            private DataColumn columnixb_xslt_default;
            
            private DataColumn columnixb_xslt_ro;
            
            private DataColumn columnixb_xml_edoc;
            
            private DataColumn columnixb_xslt_html;
            
            private DataColumn columnixb_xsl_fo;
            
            private DataColumn columnixb_posp;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnixb_xml_dct;
            
            private DataColumn columnixb_xml_nat;
            
            private DataColumn columnixb_xsd_nat;
            
            private DataColumn columnixb_xml_mtd;
            
            private DataColumn columnixb_html_form;
            
            private DataColumn columnixb_xslt_sb;
            
            private DataColumn columnixb_xsd_edoc;
            
            private DataColumn columnixb_xslt_nat_edoc;
            
            private DataColumn columnixb_xslt_edoc_nat;
            
            private DataColumn columnixb_xml_map;
            
            private DataColumn columnixb_xml_edd;
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_fskColumn {
                get {
                    return this.columnixs_fsk;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn eform_idColumn {
                get {
                    return this.columneform_id;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn eformversionColumn {
                get {
                    return this.columneformversion;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn typ_zarazeniColumn {
                get {
                    return this.columntyp_zarazeni;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xslt_defaultColumn {
                get {
                    return this.columnixb_xslt_default;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xslt_roColumn {
                get {
                    return this.columnixb_xslt_ro;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xml_edocColumn {
                get {
                    return this.columnixb_xml_edoc;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xslt_htmlColumn {
                get {
                    return this.columnixb_xslt_html;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xsl_foColumn {
                get {
                    return this.columnixb_xsl_fo;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_pospColumn {
                get {
                    return this.columnixb_posp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            public DataColumn ixb_xml_dctColumn {
                get {
                    return this.columnixb_xml_dct;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xml_natColumn {
                get {
                    return this.columnixb_xml_nat;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xsd_natColumn {
                get {
                    return this.columnixb_xsd_nat;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xml_mtdColumn {
                get {
                    return this.columnixb_xml_mtd;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_html_formColumn {
                get {
                    return this.columnixb_html_form;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xslt_sbColumn {
                get {
                    return this.columnixb_xslt_sb;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xsd_edocColumn {
                get {
                    return this.columnixb_xsd_edoc;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xslt_nat_edocColumn {
                get {
                    return this.columnixb_xslt_nat_edoc;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xslt_edoc_natColumn {
                get {
                    return this.columnixb_xslt_edoc_nat;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xml_mapColumn {
                get {
                    return this.columnixb_xml_map;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixb_xml_eddColumn {
                get {
                    return this.columnixb_xml_edd;
                }
            }
            
           
            [DebuggerNonUserCode()]
            [BrowsableAttribute(false)]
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
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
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
            
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2215:Dispose methods should call base class dispose", Justification = "Generated code to not change it.")]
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
            public SeznamRow FindByixs_fsk(string ixs_fsk) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_fsk})));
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
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixs_fsk = base.Columns["ixs_fsk"];
                this.columneform_id = base.Columns["eform_id"];
                this.columneformversion = base.Columns["eformversion"];
                this.columnnazev = base.Columns["nazev"];
                this.columntyp_zarazeni = base.Columns["typ_zarazeni"];
                this.columnixb_xslt_default = base.Columns["ixb_xslt_default"];
                this.columnixb_xslt_ro = base.Columns["ixb_xslt_ro"];
                this.columnixb_xml_edoc = base.Columns["ixb_xml_edoc"];
                this.columnixb_xslt_html = base.Columns["ixb_xslt_html"];
                this.columnixb_xsl_fo = base.Columns["ixb_xsl_fo"];
                this.columnixb_posp = base.Columns["ixb_posp"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixb_xml_dct = base.Columns["ixb_xml_dct"];
                this.columnixb_xml_nat = base.Columns["ixb_xml_nat"];
                this.columnixb_xsd_nat = base.Columns["ixb_xsd_nat"];
                this.columnixb_xml_mtd = base.Columns["ixb_xml_mtd"];
                this.columnixb_html_form = base.Columns["ixb_html_form"];
                this.columnixb_xslt_sb = base.Columns["ixb_xslt_sb"];
                this.columnixb_xsd_edoc = base.Columns["ixb_xsd_edoc"];
                this.columnixb_xslt_nat_edoc = base.Columns["ixb_xslt_nat_edoc"];
                this.columnixb_xslt_edoc_nat = base.Columns["ixb_xslt_edoc_nat"];
                this.columnixb_xml_map = base.Columns["ixb_xml_map"];
                this.columnixb_xml_edd = base.Columns["ixb_xml_edd"];
            }
            
            [DebuggerNonUserCode()]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Data.DataColumnCollection.Add(System.Data.DataColumn)", Justification = "Generated code to not change it.")]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code to not change it.")]
			private void InitClass() {
                this.columnixs_fsk = new DataColumn("ixs_fsk", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fsk);
                this.columneform_id = new DataColumn("eform_id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columneform_id);
                this.columneformversion = new DataColumn("eformversion", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columneformversion);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columntyp_zarazeni = new DataColumn("typ_zarazeni", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_zarazeni);
                this.columnixb_xslt_default = new DataColumn("ixb_xslt_default", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xslt_default);
                this.columnixb_xslt_ro = new DataColumn("ixb_xslt_ro", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xslt_ro);
                this.columnixb_xml_edoc = new DataColumn("ixb_xml_edoc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xml_edoc);
                this.columnixb_xslt_html = new DataColumn("ixb_xslt_html", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xslt_html);
                this.columnixb_xsl_fo = new DataColumn("ixb_xsl_fo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xsl_fo);
                this.columnixb_posp = new DataColumn("ixb_posp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_posp);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixb_xml_dct = new DataColumn("ixb_xml_dct", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xml_dct);
                this.columnixb_xml_nat = new DataColumn("ixb_xml_nat", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xml_nat);
                this.columnixb_xsd_nat = new DataColumn("ixb_xsd_nat", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xsd_nat);
                this.columnixb_xml_mtd = new DataColumn("ixb_xml_mtd", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xml_mtd);
                this.columnixb_html_form = new DataColumn("ixb_html_form", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_html_form);
                this.columnixb_xslt_sb = new DataColumn("ixb_xslt_sb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xslt_sb);
                this.columnixb_xsd_edoc = new DataColumn("ixb_xsd_edoc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xsd_edoc);
                this.columnixb_xslt_nat_edoc = new DataColumn("ixb_xslt_nat_edoc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xslt_nat_edoc);
                this.columnixb_xslt_edoc_nat = new DataColumn("ixb_xslt_edoc_nat", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xslt_edoc_nat);
                this.columnixb_xml_map = new DataColumn("ixb_xml_map", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xml_map);
                this.columnixb_xml_edd = new DataColumn("ixb_xml_edd", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_xml_edd);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixs_fsk}, true));
                this.columnixs_fsk.AllowDBNull = false;
                this.columnixs_fsk.Unique = true;
                this.columnixs_fsk.MaxLength = 12;
                this.columneform_id.MaxLength = 254;
                this.columneformversion.MaxLength = 100;
                this.columnnazev.MaxLength = 254;
                this.columntyp_zarazeni.AllowDBNull = false;
                this.columnixb_xslt_default.MaxLength = 12;
                this.columnixb_xslt_ro.MaxLength = 12;
                this.columnixb_xml_edoc.MaxLength = 12;
                this.columnixb_xslt_html.MaxLength = 12;
                this.columnixb_xsl_fo.MaxLength = 12;
                this.columnixb_posp.MaxLength = 12;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixb_xml_dct.MaxLength = 12;
                this.columnixb_xml_nat.MaxLength = 12;
                this.columnixb_xsd_nat.MaxLength = 12;
                this.columnixb_xml_mtd.MaxLength = 12;
                this.columnixb_html_form.MaxLength = 12;
                this.columnixb_xslt_sb.MaxLength = 12;
                this.columnixb_xsd_edoc.MaxLength = 12;
                this.columnixb_xslt_nat_edoc.MaxLength = 12;
                this.columnixb_xslt_edoc_nat.MaxLength = 12;
                this.columnixb_xml_map.MaxLength = 12;
                this.columnixb_xml_edd.MaxLength = 12;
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
                GWflsfskDataSet ds = new GWflsfskDataSet();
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

            #region Graphgen added Rows property for GDataSetGenerator
            /// <summary>
            /// Gets the rows collection for the DataTable.
            /// </summary>
            public new GDataRowCollection<SeznamRow> Rows {
                get { return new GDataRowCollection<SeznamRow>(base.Rows); }
            }
            #endregion
            #region Graphgen GDataSetGenerator GAddRow method generation:
            /// <summary>
            /// Adds a new SeznamRow row to the collection.
            /// </summary>
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GString ixs_fsk,GString eform_id,GString eformversion,GString nazev,GInt16 typ_zarazeni,GString ixb_xslt_default,GString ixb_xslt_ro,GString ixb_xml_edoc,GString ixb_xslt_html,GString ixb_xsl_fo,GString ixb_posp,GInt16 aktivita,GDateTime dat_zmena,GString zmenu_prov,GString ixb_xml_dct,GString ixb_xml_nat,GString ixb_xsd_nat,GString ixb_xml_mtd,GString ixb_html_form,GString ixb_xslt_sb,GString ixb_xsd_edoc,GString ixb_xslt_nat_edoc,GString ixb_xslt_edoc_nat,GString ixb_xml_map,GString ixb_xml_edd) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                Object[] columnValuesArray = new object[] {
                        ((ixs_fsk == null) ? null : ((GDbType)ixs_fsk).DbValue),
                        ((eform_id == null) ? null : ((GDbType)eform_id).DbValue),
                        ((eformversion == null) ? null : ((GDbType)eformversion).DbValue),
                        ((nazev == null) ? null : ((GDbType)nazev).DbValue),
                        ((typ_zarazeni == null) ? null : ((GDbType)typ_zarazeni).DbValue),
                        ((ixb_xslt_default == null) ? null : ((GDbType)ixb_xslt_default).DbValue),
                        ((ixb_xslt_ro == null) ? null : ((GDbType)ixb_xslt_ro).DbValue),
                        ((ixb_xml_edoc == null) ? null : ((GDbType)ixb_xml_edoc).DbValue),
                        ((ixb_xslt_html == null) ? null : ((GDbType)ixb_xslt_html).DbValue),
                        ((ixb_xsl_fo == null) ? null : ((GDbType)ixb_xsl_fo).DbValue),
                        ((ixb_posp == null) ? null : ((GDbType)ixb_posp).DbValue),
                        ((aktivita == null) ? null : ((GDbType)aktivita).DbValue),
                        ((dat_zmena == null) ? null : ((GDbType)dat_zmena).DbValue),
                        ((zmenu_prov == null) ? null : ((GDbType)zmenu_prov).DbValue),
                        ((ixb_xml_dct == null) ? null : ((GDbType)ixb_xml_dct).DbValue),
                        ((ixb_xml_nat == null) ? null : ((GDbType)ixb_xml_nat).DbValue),
                        ((ixb_xsd_nat == null) ? null : ((GDbType)ixb_xsd_nat).DbValue),
                        ((ixb_xml_mtd == null) ? null : ((GDbType)ixb_xml_mtd).DbValue),
                        ((ixb_html_form == null) ? null : ((GDbType)ixb_html_form).DbValue),
                        ((ixb_xslt_sb == null) ? null : ((GDbType)ixb_xslt_sb).DbValue),
                        ((ixb_xsd_edoc == null) ? null : ((GDbType)ixb_xsd_edoc).DbValue),
                        ((ixb_xslt_nat_edoc == null) ? null : ((GDbType)ixb_xslt_nat_edoc).DbValue),
                        ((ixb_xslt_edoc_nat == null) ? null : ((GDbType)ixb_xslt_edoc_nat).DbValue),
                        ((ixb_xml_map == null) ? null : ((GDbType)ixb_xml_map).DbValue),
                        ((ixb_xml_edd == null) ? null : ((GDbType)ixb_xml_edd).DbValue)};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a new SeznamRow row to the collection (construct a new SeznamRow directly in the DataRow state).
            /// </summary>
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            #endregion

            #region Graphgen GDataSetGenerator IEnumerable members:
            /// <summary>
            /// Support for foreach.
            /// </summary>
            /// <returns>Returns the enumerator.</returns>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
            #endregion
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;

            #region Graphgen - change protection level when 'Private' = rb
			[DebuggerNonUserCode()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Generated code to not change it.")]
			internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            #endregion
            
            #region Graphgen GDataSetGenerator GDbType accessor methods generation:
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixs_fsk {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixs_fskColumn], (ushort)this.tableSeznam.ixs_fskColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixs_fskColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixs_fskColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixs_fskColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString eform_id {
                get {
                    return ((GString.Parse(this[this.tableSeznam.eform_idColumn], (ushort)this.tableSeznam.eform_idColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.eform_idColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.eform_idColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.eform_idColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(100, 0)]
            public GString eformversion {
                get {
                    return ((GString.Parse(this[this.tableSeznam.eformversionColumn], (ushort)this.tableSeznam.eformversionColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.eformversionColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.eformversionColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.eformversionColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(254, 0)]
            public GString nazev {
                get {
                    return ((GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.nazevColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.nazevColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 typ_zarazeni {
                get {
                    return ((GInt16.Parse(this[this.tableSeznam.typ_zarazeniColumn])));
                }
                set {
                    object getValueResult = this[this.tableSeznam.typ_zarazeniColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.typ_zarazeniColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            short valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(short)) 
                                        || (valueValue != ((short)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.typ_zarazeniColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xslt_default {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xslt_defaultColumn], (ushort)this.tableSeznam.ixb_xslt_defaultColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xslt_defaultColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xslt_defaultColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xslt_defaultColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xslt_ro {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xslt_roColumn], (ushort)this.tableSeznam.ixb_xslt_roColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xslt_roColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xslt_roColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xslt_roColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xml_edoc {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xml_edocColumn], (ushort)this.tableSeznam.ixb_xml_edocColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xml_edocColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xml_edocColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xml_edocColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xslt_html {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xslt_htmlColumn], (ushort)this.tableSeznam.ixb_xslt_htmlColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xslt_htmlColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xslt_htmlColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xslt_htmlColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xsl_fo {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xsl_foColumn], (ushort)this.tableSeznam.ixb_xsl_foColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xsl_foColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xsl_foColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xsl_foColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_posp {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_pospColumn], (ushort)this.tableSeznam.ixb_pospColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_pospColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_pospColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_pospColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 aktivita {
                get {
                    return ((GInt16.Parse(this[this.tableSeznam.aktivitaColumn])));
                }
                set {
                    object getValueResult = this[this.tableSeznam.aktivitaColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            short valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(short)) 
                                        || (valueValue != ((short)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.aktivitaColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return ((GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn])));
                }
                set {
                    object getValueResult = this[this.tableSeznam.dat_zmenaColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(System.DateTime)) 
                                        || (valueValue != ((System.DateTime)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.dat_zmenaColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    return ((GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.zmenu_provColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.zmenu_provColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xml_dct {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xml_dctColumn], (ushort)this.tableSeznam.ixb_xml_dctColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xml_dctColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xml_dctColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xml_dctColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xml_nat {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xml_natColumn], (ushort)this.tableSeznam.ixb_xml_natColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xml_natColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xml_natColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xml_natColumn] = valueValue;
                            }
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xsd_nat {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xsd_natColumn], (ushort)this.tableSeznam.ixb_xsd_natColumn.MaxLength,
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xsd_natColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xsd_natColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xsd_natColumn] = valueValue;
                            }
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xml_mtd {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xml_mtdColumn], (ushort)this.tableSeznam.ixb_xml_mtdColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xml_mtdColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xml_mtdColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xml_mtdColumn] = valueValue;
                            }
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_html_form {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_html_formColumn], (ushort)this.tableSeznam.ixb_html_formColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_html_formColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_html_formColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_html_formColumn] = valueValue;
                            }
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xslt_sb {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xslt_sbColumn], (ushort)this.tableSeznam.ixb_xslt_sbColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xslt_sbColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xslt_sbColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xslt_sbColumn] = valueValue;
                            }
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xsd_edoc {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xsd_edocColumn], (ushort)this.tableSeznam.ixb_xsd_edocColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xsd_edocColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xsd_edocColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xsd_edocColumn] = valueValue;
                            }
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xslt_nat_edoc {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xslt_nat_edocColumn], (ushort)this.tableSeznam.ixb_xslt_nat_edocColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xslt_nat_edocColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xslt_nat_edocColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xslt_nat_edocColumn] = valueValue;
                            }
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xslt_edoc_nat {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xslt_edoc_natColumn], (ushort)this.tableSeznam.ixb_xslt_edoc_natColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xslt_edoc_natColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xslt_edoc_natColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xslt_edoc_natColumn] = valueValue;
                            }
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xml_map {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xml_mapColumn], (ushort)this.tableSeznam.ixb_xml_mapColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xml_mapColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xml_mapColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xml_mapColumn] = valueValue;
                            }
                        }
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public GString ixb_xml_edd {
                get {
                    return ((GString.Parse(this[this.tableSeznam.ixb_xml_eddColumn], (ushort)this.tableSeznam.ixb_xml_eddColumn.MaxLength, 
                            true)));
                }
                set {
                    object getValueResult = this[this.tableSeznam.ixb_xml_eddColumn];
                    {
                        if ((value == null) || (((GDbType)value).IsNull==true)) {
                            if ((getValueResult != System.DBNull.Value)) {
                                this[this.tableSeznam.ixb_xml_eddColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string valueValue = value.BaseValue;
                            if ((((getValueResult.GetType() != typeof(string)) 
                                        || (valueValue != ((string)(getValueResult)))) 
                                        == true)) {
                                this[this.tableSeznam.ixb_xml_eddColumn] = valueValue;
                            }
                        }
                    }
                }
            }
            #endregion
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : EventArgs, GDataSetGenerator478  {
            
            private SeznamRow eventRow;

            private DataRowAction eventAction;
            #region Graphgen - change protection level when 'Private' = rb
			[DebuggerNonUserCode()]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Generated code to not change it.")]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            #endregion
            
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

        #region Graphgen added special 'Column' members for GDataSetGenerator
        /// <summary>
        /// Represents the columns of the SeznamDataTable for XmlSerializer serialization (strongly typed for GraphGen's GDataSetGenerator, C# templates support).
        /// </summary>
        public enum ColSeznam {
            /// <summary>Represents the ixs_fsk columns.</summary>
            ixs_fsk,
            /// <summary>Represents the eform_id columns.</summary>
            eform_id,
            /// <summary>Represents the eformversion columns.</summary>
            eformversion,
            /// <summary>Represents the nazev columns.</summary>
            nazev,
            /// <summary>Represents the typ_zarazeni columns.</summary>
            typ_zarazeni,
            /// <summary>Represents the ixb_xslt_default columns.</summary>
            ixb_xslt_default,
            /// <summary>Represents the ixb_xslt_ro columns.</summary>
            ixb_xslt_ro,
            /// <summary>Represents the ixb_xml_edoc columns.</summary>
            ixb_xml_edoc,
            /// <summary>Represents the ixb_xslt_html columns.</summary>
            ixb_xslt_html,
            /// <summary>Represents the ixb_xsl_fo columns.</summary>
            ixb_xsl_fo,
            /// <summary>Represents the ixb_posp columns.</summary>
            ixb_posp,
            /// <summary>Represents the aktivita columns.</summary>
            aktivita,
            /// <summary>Represents the dat_zmena columns.</summary>
            dat_zmena,
            /// <summary>Represents the zmenu_prov columns.</summary>
            zmenu_prov,
            /// <summary>Represents the ixb_xml_dct columns.</summary>
            ixb_xml_dct,
            /// <summary>Represents the ixb_xml_nat columns.</summary>
            ixb_xml_nat,
            /// <summary>Represents the ixb_xsd_nat columns.</summary>
            ixb_xsd_nat,
            /// <summary>Represents the ixb_xml_mtd columns.</summary>
            ixb_xml_mtd,
            /// <summary>Represents the ixb_html_form columns.</summary>
            ixb_html_form,
            /// <summary>Represents the ixb_xslt_sb columns.</summary>
            ixb_xslt_sb,
            /// <summary>Represents the ixb_xsd_edoc columns.</summary>
            ixb_xsd_edoc,
            /// <summary>Represents the ixb_xslt_nat_edoc columns.</summary>
            ixb_xslt_nat_edoc,
            /// <summary>Represents the ixb_xslt_edoc_nat columns.</summary>
            ixb_xslt_edoc_nat,
            /// <summary>Represents the ixb_xml_map columns.</summary>
            ixb_xml_map,
            /// <summary>Represents the ixb_xml_edd columns.</summary>
            ixb_xml_edd
        }
        #endregion

        
        #region Graphgen GDataSetGenerator EventHandler delegate declaration, dependent on the event declaration:
        /// <summary>
        /// Delegate for the SeznamRowChanged/Changing/Deleted/Deleting events.
        /// </summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        #endregion  
    }
}
