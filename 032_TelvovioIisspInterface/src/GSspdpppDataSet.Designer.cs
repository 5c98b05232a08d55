namespace Telvovio.Iissp.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSspdpppDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSspdpppDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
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
        public GSspdpppDataSet() : 
                base()
        {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSspdpppDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false)
        {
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
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
            this.Tables.CollectionChanged += schemaChangedHandler;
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
            GSspdpppDataSet cln = ((GSspdpppDataSet)(base.Clone()));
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
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(this.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitClass() {
            this.DataSetName = "GSspdpppDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Iissp.GIisspSspdppp/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            this.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Iissp.GIisspSspdppp";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private bool ShouldSerializeSeznam() {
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
            GSspdpppDataSet ds = new GSspdpppDataSet();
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
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnixs_hpr;
            
            private global::System.Data.DataColumn columnid_hdr;
            
            private global::System.Data.DataColumn columnid_hdr_ris;

            private global::System.Data.DataColumn columnradek_hdr_ris;

            private global::System.Data.DataColumn columnid_volani_ssp;
            
            private global::System.Data.DataColumn columnid_hdr_vcl;

            private global::System.Data.DataColumn columnradek_hdr_vcl;

            private global::System.Data.DataColumn columns_rezsp;

            private global::System.Data.DataColumn columndat_spl;

            private global::System.Data.DataColumn columnc_rsp;

            private global::System.Data.DataColumn columnmena_c_rsp;

            private global::System.Data.DataColumn columnc_cerp;

            private global::System.Data.DataColumn columnmena_c_cerp;

            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnisp_fim;
            
            private global::System.Data.DataColumn columnisp_zdr;
            
            private global::System.Data.DataColumn columnisp_par;
            
            private global::System.Data.DataColumn columnisp_pol;
            
            private global::System.Data.DataColumn columnisp_eds;
            
            private global::System.Data.DataColumn columnisp_pvs;
            
            private global::System.Data.DataColumn columnisp_ucl;
            
            private global::System.Data.DataColumn columnisp_zj;
            
            private global::System.Data.DataColumn columnisp_uj;
            
            private global::System.Data.DataColumn columnisp_uz;

            private global::System.Data.DataColumn columndat_dotaz;

            private global::System.Data.DataColumn columnaktivita;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_hprColumn {
                get {
                    return this.columnixs_hpr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_hdrColumn {
                get {
                    return this.columnid_hdr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_hdr_risColumn {
                get {
                    return this.columnid_hdr_ris;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radek_hdr_risColumn {
                get {
                    return this.columnradek_hdr_ris;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_volani_sspColumn {
                get {
                    return this.columnid_volani_ssp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_hdr_vclColumn {
                get {
                    return this.columnid_hdr_vcl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radek_hdr_vclColumn {
                get {
                    return this.columnradek_hdr_vcl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_rezspColumn {
                get {
                    return this.columns_rezsp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_splColumn {
                get {
                    return this.columndat_spl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_rspColumn {
                get {
                    return this.columnc_rsp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mena_c_rspColumn {
                get {
                    return this.columnmena_c_rsp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_cerpColumn {
                get {
                    return this.columnc_cerp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mena_c_cerpColumn {
                get {
                    return this.columnmena_c_cerp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_fimColumn {
                get {
                    return this.columnisp_fim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_zdrColumn {
                get {
                    return this.columnisp_zdr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_parColumn {
                get {
                    return this.columnisp_par;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_polColumn {
                get {
                    return this.columnisp_pol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_edsColumn {
                get {
                    return this.columnisp_eds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_pvsColumn {
                get {
                    return this.columnisp_pvs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_uclColumn {
                get {
                    return this.columnisp_ucl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_zjColumn {
                get {
                    return this.columnisp_zj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_ujColumn {
                get {
                    return this.columnisp_uj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_uzColumn {
                get {
                    return this.columnisp_uz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_dotazColumn {
                get {
                    return this.columndat_dotaz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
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
            public SeznamRow this[int index] {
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
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_hpr = base.Columns["ixs_hpr"];
                this.columnid_hdr = base.Columns["id_hdr"];
                this.columnid_hdr_ris = base.Columns["id_hdr_ris"];
                this.columnradek_hdr_ris = base.Columns["radek_hdr_ris"];
                this.columnid_volani_ssp = base.Columns["id_volani_ssp"];
                this.columnid_hdr_vcl = base.Columns["id_hdr_vcl"];
                this.columnradek_hdr_vcl = base.Columns["radek_hdr_vcl"];
                this.columns_rezsp = base.Columns["s_rezsp"];
                this.columndat_spl = base.Columns["dat_spl"];
                this.columnc_rsp = base.Columns["c_rsp"];
                this.columnmena_c_rsp = base.Columns["mena_c_rsp"];
                this.columnc_cerp = base.Columns["c_cerp"];
                this.columnmena_c_cerp = base.Columns["mena_c_cerp"];
                this.columnpopis = base.Columns["popis"];
                this.columnisp_fim = base.Columns["isp_fim"];
                this.columnisp_zdr = base.Columns["isp_zdr"];
                this.columnisp_par = base.Columns["isp_par"];
                this.columnisp_pol = base.Columns["isp_pol"];
                this.columnisp_eds = base.Columns["isp_eds"];
                this.columnisp_pvs = base.Columns["isp_pvs"];
                this.columnisp_ucl = base.Columns["isp_ucl"];
                this.columnisp_zj = base.Columns["isp_zj"];
                this.columnisp_uj = base.Columns["isp_uj"];
                this.columnisp_uz = base.Columns["isp_uz"];
                this.columndat_dotaz = base.Columns["dat_dotaz"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_hpr = new global::System.Data.DataColumn("ixs_hpr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_hpr);
                this.columnid_hdr = new global::System.Data.DataColumn("id_hdr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_hdr);
                this.columnid_hdr_ris = new global::System.Data.DataColumn("id_hdr_ris", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_hdr_ris);
                this.columnradek_hdr_ris = new global::System.Data.DataColumn("radek_hdr_ris", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek_hdr_ris);
                this.columnid_volani_ssp = new global::System.Data.DataColumn("id_volani_ssp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_volani_ssp);
                this.columnid_hdr_vcl = new global::System.Data.DataColumn("id_hdr_vcl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_hdr_vcl);
                this.columnradek_hdr_vcl = new global::System.Data.DataColumn("radek_hdr_vcl", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek_hdr_vcl);
                this.columns_rezsp = new global::System.Data.DataColumn("s_rezsp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_rezsp);
                this.columndat_spl = new global::System.Data.DataColumn("dat_spl", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_spl);
                this.columnc_rsp = new global::System.Data.DataColumn("c_rsp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_rsp);
                this.columnmena_c_rsp = new global::System.Data.DataColumn("mena_c_rsp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmena_c_rsp);
                this.columnc_cerp = new global::System.Data.DataColumn("c_cerp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_cerp);
                this.columnmena_c_cerp = new global::System.Data.DataColumn("mena_c_cerp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmena_c_cerp);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnisp_fim = new global::System.Data.DataColumn("isp_fim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_fim);
                this.columnisp_zdr = new global::System.Data.DataColumn("isp_zdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_zdr);
                this.columnisp_par = new global::System.Data.DataColumn("isp_par", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_par);
                this.columnisp_pol = new global::System.Data.DataColumn("isp_pol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_pol);
                this.columnisp_eds = new global::System.Data.DataColumn("isp_eds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_eds);
                this.columnisp_pvs = new global::System.Data.DataColumn("isp_pvs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_pvs);
                this.columnisp_ucl = new global::System.Data.DataColumn("isp_ucl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_ucl);
                this.columnisp_zj = new global::System.Data.DataColumn("isp_zj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_zj);
                this.columnisp_uj = new global::System.Data.DataColumn("isp_uj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_uj);
                this.columnisp_uz = new global::System.Data.DataColumn("isp_uz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_uz);
                this.columndat_dotaz = new global::System.Data.DataColumn("dat_dotaz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_dotaz);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixs_hpr.MaxLength = 12;
                this.columnid_hdr_ris.MaxLength = 10;
                this.columnid_hdr_vcl.MaxLength = 10;
                this.columnmena_c_rsp.MaxLength = 3;
                this.columnmena_c_cerp.MaxLength = 3;
                this.columnpopis.MaxLength = 60;
                this.columnisp_fim.MaxLength = 16;
                this.columnisp_zdr.MaxLength = 10;
                this.columnisp_par.MaxLength = 16;
                this.columnisp_pol.MaxLength = 24;
                this.columnisp_eds.MaxLength = 15;
                this.columnisp_pvs.MaxLength = 10;
                this.columnisp_ucl.MaxLength = 9;
                this.columnisp_zj.MaxLength = 3;
                this.columnisp_uj.MaxLength = 6;
                this.columnisp_uz.MaxLength = 7;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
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
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSspdpppDataSet ds = new GSspdpppDataSet();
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
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get { return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_hpr, Telvovio.General.GInt32 id_hdr, Telvovio.General.GString id_hdr_ris, Telvovio.General.GInt32 radek_hdr_ris, Telvovio.General.GInt32 id_volani_ssp, Telvovio.General.GString id_hdr_vcl, Telvovio.General.GInt32 radek_hdr_vcl, Telvovio.General.GInt16 s_rezsp, Telvovio.General.GDate dat_spl, Telvovio.General.GDecimal c_rsp, Telvovio.General.GString mena_c_rsp, Telvovio.General.GDecimal c_cerp, Telvovio.General.GString mena_c_cerp, Telvovio.General.GString popis, Telvovio.General.GString isp_fim, Telvovio.General.GString isp_zdr, Telvovio.General.GString isp_par, Telvovio.General.GString isp_pol, Telvovio.General.GString isp_eds, Telvovio.General.GString isp_pvs, Telvovio.General.GString isp_ucl, Telvovio.General.GString isp_zj, Telvovio.General.GString isp_uj, Telvovio.General.GString isp_uz, Telvovio.General.GDateTime dat_dotaz, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_hpr != null) ? ixs_hpr.DbValue : null),
                        ((id_hdr != null) ? id_hdr.DbValue : null),
                        ((id_hdr_ris != null) ? id_hdr_ris.DbValue : null),
                        ((radek_hdr_ris != null) ? radek_hdr_ris.DbValue : null),
                        ((id_volani_ssp != null) ? id_volani_ssp.DbValue : null),
                        ((id_hdr_vcl != null) ? id_hdr_vcl.DbValue : null),
                        ((radek_hdr_vcl != null) ? radek_hdr_vcl.DbValue : null),
                        ((s_rezsp != null) ? s_rezsp.DbValue : null),
                        ((dat_spl != null) ? dat_spl.DbValue : null),
                        ((c_rsp != null) ? c_rsp.DbValue : null),
                        ((mena_c_rsp != null) ? mena_c_rsp.DbValue : null),
                        ((c_cerp != null) ? c_cerp.DbValue : null),
                        ((mena_c_cerp != null) ? mena_c_cerp.DbValue : null),
                        ((popis != null) ? popis.DbValue : null),
                        ((isp_fim != null) ? isp_fim.DbValue : null),
                        ((isp_zdr != null) ? isp_zdr.DbValue : null),
                        ((isp_par != null) ? isp_par.DbValue : null),
                        ((isp_pol != null) ? isp_pol.DbValue : null),
                        ((isp_eds != null) ? isp_eds.DbValue : null),
                        ((isp_pvs != null) ? isp_pvs.DbValue : null),
                        ((isp_ucl != null) ? isp_ucl.DbValue : null),
                        ((isp_zj != null) ? isp_zj.DbValue : null),
                        ((isp_uj != null) ? isp_uj.DbValue : null),
                        ((isp_uz != null) ? isp_uz.DbValue : null),
                        ((dat_dotaz != null) ? dat_dotaz.DbValue : null),
                        ((aktivita != null) ? aktivita.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((zmenu_prov != null) ? zmenu_prov.DbValue : null)};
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
            
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private SeznamDataTable tableSeznam;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_hpr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_hprColumn], (ushort)this.tableSeznam.ixs_hprColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.ixs_hprColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_hprColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.ixs_hprColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_hdr {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_hdrColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.id_hdrColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_hdrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(int)))
                                    || (baseValue != ((int)previousValue)))) {
                            this[this.tableSeznam.id_hdrColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString id_hdr_ris {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_hdr_risColumn], (ushort)this.tableSeznam.id_hdr_risColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.id_hdr_risColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_hdr_risColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.id_hdr_risColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 radek_hdr_ris {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.radek_hdr_risColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.radek_hdr_risColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.radek_hdr_risColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(int)))
                                    || (baseValue != ((int)previousValue)))) {
                            this[this.tableSeznam.radek_hdr_risColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_volani_ssp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.id_volani_sspColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.id_volani_sspColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_volani_sspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(int)))
                                    || (baseValue != ((int)previousValue)))) {
                            this[this.tableSeznam.id_volani_sspColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString id_hdr_vcl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_hdr_vclColumn], (ushort)this.tableSeznam.id_hdr_vclColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.id_hdr_vclColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_hdr_vclColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.id_hdr_vclColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 radek_hdr_vcl {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.radek_hdr_vclColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.radek_hdr_vclColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.radek_hdr_vclColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(int)))
                                    || (baseValue != ((int)previousValue)))) {
                            this[this.tableSeznam.radek_hdr_vclColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_rezsp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_rezspColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.s_rezspColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.s_rezspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(short)))
                                    || (baseValue != ((short)previousValue)))) {
                            this[this.tableSeznam.s_rezspColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_spl {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_splColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.dat_splColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_splColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(global::System.DateTime)))
                                    || (baseValue != ((global::System.DateTime)previousValue)))) {
                            this[this.tableSeznam.dat_splColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_rsp {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_rspColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.c_rspColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_rspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(decimal)))
                                    || (baseValue != ((decimal)previousValue)))) {
                            this[this.tableSeznam.c_rspColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(3, 0)]
            public Telvovio.General.GString mena_c_rsp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.mena_c_rspColumn], (ushort)this.tableSeznam.mena_c_rspColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.mena_c_rspColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.mena_c_rspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.mena_c_rspColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal c_cerp {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_cerpColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.c_cerpColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.c_cerpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(decimal)))
                                    || (baseValue != ((decimal)previousValue)))) {
                            this[this.tableSeznam.c_cerpColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(3, 0)]
            public Telvovio.General.GString mena_c_cerp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.mena_c_cerpColumn], (ushort)this.tableSeznam.mena_c_cerpColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.mena_c_cerpColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.mena_c_cerpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.mena_c_cerpColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(60, 0)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.popisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.popisColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(16, 0)]
            public Telvovio.General.GString isp_fim {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.isp_fimColumn], (ushort)this.tableSeznam.isp_fimColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.isp_fimColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.isp_fimColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.isp_fimColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString isp_zdr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.isp_zdrColumn], (ushort)this.tableSeznam.isp_zdrColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.isp_zdrColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.isp_zdrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.isp_zdrColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(16, 0)]
            public Telvovio.General.GString isp_par {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.isp_parColumn], (ushort)this.tableSeznam.isp_parColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.isp_parColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.isp_parColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.isp_parColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(24, 0)]
            public Telvovio.General.GString isp_pol {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.isp_polColumn], (ushort)this.tableSeznam.isp_polColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.isp_polColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.isp_polColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.isp_polColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(15, 0)]
            public Telvovio.General.GString isp_eds {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.isp_edsColumn], (ushort)this.tableSeznam.isp_edsColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.isp_edsColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.isp_edsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.isp_edsColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString isp_pvs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.isp_pvsColumn], (ushort)this.tableSeznam.isp_pvsColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.isp_pvsColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.isp_pvsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.isp_pvsColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(9, 0)]
            public Telvovio.General.GString isp_ucl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.isp_uclColumn], (ushort)this.tableSeznam.isp_uclColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.isp_uclColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.isp_uclColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.isp_uclColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(3, 0)]
            public Telvovio.General.GString isp_zj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.isp_zjColumn], (ushort)this.tableSeznam.isp_zjColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.isp_zjColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.isp_zjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.isp_zjColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(6, 0)]
            public Telvovio.General.GString isp_uj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.isp_ujColumn], (ushort)this.tableSeznam.isp_ujColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.isp_ujColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.isp_ujColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.isp_ujColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(7, 0)]
            public Telvovio.General.GString isp_uz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.isp_uzColumn], (ushort)this.tableSeznam.isp_uzColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.isp_uzColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.isp_uzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.isp_uzColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_dotaz {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_dotazColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.dat_dotazColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_dotazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(global::System.DateTime)))
                                    || (baseValue != ((global::System.DateTime)previousValue)))) {
                            this[this.tableSeznam.dat_dotazColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(short)))
                                    || (baseValue != ((short)previousValue)))) {
                            this[this.tableSeznam.aktivitaColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object previousValue = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(global::System.DateTime)))
                                    || (baseValue != ((global::System.DateTime)previousValue)))) {
                            this[this.tableSeznam.dat_zmenaColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object previousValue = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null || value.IsNull)) {
                        if ((previousValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if ((((previousValue == null) 
                                    || (previousValue.GetType() != typeof(string)))
                                    || (baseValue != ((string)previousValue)))) {
                            this[this.tableSeznam.zmenu_provColumn] = baseValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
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
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Nested column names in Seznam
        /// </summary>
        public enum ColSeznam {
            
            /// <summary>
            /// ixs_hpr
            /// </summary>
            ixs_hpr,
            
            /// <summary>
            /// id_hdr
            /// </summary>
            id_hdr,
            
            /// <summary>
            /// id_hdr_ris
            /// </summary>
            id_hdr_ris,

            /// <summary>
            /// radek_hdr_ris
            /// </summary>
            radek_hdr_ris,
            
            /// <summary>
            /// id_volani_ssp
            /// </summary>
            id_volani_ssp,
            
            /// <summary>
            /// id_hdr_vcl
            /// </summary>
            id_hdr_vcl,

            /// <summary>
            /// radek_hdr_vcl
            /// </summary>
            radek_hdr_vcl,

            /// <summary>
            /// s_rezsp
            /// </summary>
            s_rezsp,

            /// <summary>
            /// dat_spl
            /// </summary>
            dat_spl,

            /// <summary>
            /// c_rsp
            /// </summary>
            c_rsp,

            /// <summary>
            /// mena_c_rsp
            /// </summary>
            mena_c_rsp,

            /// <summary>
            /// c_cerp
            /// </summary>
            c_cerp,

            /// <summary>
            /// mena_c_cerp
            /// </summary>
            mena_c_cerp,
            
            /// <summary>
            /// popis
            /// </summary>
            popis,
            
            /// <summary>
            /// isp_fim
            /// </summary>
            isp_fim,
            
            /// <summary>
            /// isp_zdr
            /// </summary>
            isp_zdr,
            
            /// <summary>
            /// isp_par
            /// </summary>
            isp_par,
            
            /// <summary>
            /// isp_pol
            /// </summary>
            isp_pol,
            
            /// <summary>
            /// isp_eds
            /// </summary>
            isp_eds,
            
            /// <summary>
            /// isp_pvs
            /// </summary>
            isp_pvs,
            
            /// <summary>
            /// isp_ucl
            /// </summary>
            isp_ucl,
            
            /// <summary>
            /// isp_zj
            /// </summary>
            isp_zj,
            
            /// <summary>
            /// isp_uj
            /// </summary>
            isp_uj,
            
            /// <summary>
            /// isp_uz
            /// </summary>
            isp_uz,

            /// <summary>
            /// dat_dotaz
            /// </summary>
            dat_dotaz,

            /// <summary>
            /// aktivita
            /// </summary>
            aktivita,

            /// <summary>
            /// dat_zmena
            /// </summary>
            dat_zmena,

            /// <summary>
            /// zmenu_prov
            /// </summary>
            zmenu_prov,
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
