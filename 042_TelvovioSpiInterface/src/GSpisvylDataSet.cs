namespace Telvovio.Spi.Interface {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.IO;
    using System.Globalization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Telvovio.General.GeneratedBy;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [ToolboxItem(true)]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    [System.Xml.Serialization.XmlSchemaProvider("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("GSpisvylDataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GSpisvylDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
        
        private SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSpisvylDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSpisvylDataSet(SerializationInfo info, StreamingContext context) : 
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
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler;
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
            GSpisvylDataSet cln = ((GSpisvylDataSet)(base.Clone()));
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
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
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
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(this.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSpisvylDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Spi.GSpiSpisvyl/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            this.Tables.Add(this.tableSeznam);
            m_ixsxme = "Spi.GSpiSpisvyl";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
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
            GSpisvylDataSet ds = new GSpisvylDataSet();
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

        /// <summary>Returns all tables.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>Returns all relations.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        ///<summary>Represents the strongly named DataTable class.</summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public class SeznamDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private DataColumn columnixs_vyl;
            
            private DataColumn columnpor_cislo;
            
            private DataColumn columnrok;
            
            private DataColumn columnixs;
            
            private DataColumn columnpriz_obj;
            
            private DataColumn columnixs_spi_od;
            
            private DataColumn columnixs_fun_od;
            
            private DataColumn columnixs_su_do;
            
            private DataColumn columnixs_fun_do;
            
            private DataColumn columndat_vyp;
            
            private DataColumn columndat_vrac;
            
            private DataColumn columnpriz_vyp;
            
            private DataColumn columnpriz_vyp_txt;
            
            private DataColumn columnznacka_vyl;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnnazev;
            
            private DataColumn columnlic_zast;
            
            private DataColumn columnpor_zast;
            
            private DataColumn columnpriz_sub_vyp;
            
            private DataColumn columnixs_esu;
            
            private DataColumn columnsub_vyp_txt;
            
            private DataColumn columnakt_znacka;
            
            private DataColumn columnnazev_zmenu_prov;
            
            private DataColumn columnprevzal_txt;
            
            private DataColumn columnvypujcil_txt;
            
            private DataColumn columns_ele;
            
            private DataColumn columns_fyz;
            
            private DataColumn columnm_err;
            
            private DataColumn columnm_vyber;
            
            private DataColumn columndoctype_bitmap;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_vylColumn {
                get {
                    return this.columnixs_vyl;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_objColumn {
                get {
                    return this.columnpriz_obj;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_spi_odColumn {
                get {
                    return this.columnixs_spi_od;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_fun_odColumn {
                get {
                    return this.columnixs_fun_od;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_su_doColumn {
                get {
                    return this.columnixs_su_do;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_fun_doColumn {
                get {
                    return this.columnixs_fun_do;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_vypColumn {
                get {
                    return this.columndat_vyp;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_vracColumn {
                get {
                    return this.columndat_vrac;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_vypColumn {
                get {
                    return this.columnpriz_vyp;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_vyp_txtColumn {
                get {
                    return this.columnpriz_vyp_txt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn znacka_vylColumn {
                get {
                    return this.columnznacka_vyl;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn lic_zastColumn {
                get {
                    return this.columnlic_zast;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_zastColumn {
                get {
                    return this.columnpor_zast;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_sub_vypColumn {
                get {
                    return this.columnpriz_sub_vyp;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sub_vyp_txtColumn {
                get {
                    return this.columnsub_vyp_txt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_zmenu_provColumn {
                get {
                    return this.columnnazev_zmenu_prov;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn prevzal_txtColumn {
                get {
                    return this.columnprevzal_txt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vypujcil_txtColumn {
                get {
                    return this.columnvypujcil_txt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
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
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_vyl(string ixs_vyl) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_vyl})));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_vyl = base.Columns["ixs_vyl"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnrok = base.Columns["rok"];
                this.columnixs = base.Columns["ixs"];
                this.columnpriz_obj = base.Columns["priz_obj"];
                this.columnixs_spi_od = base.Columns["ixs_spi_od"];
                this.columnixs_fun_od = base.Columns["ixs_fun_od"];
                this.columnixs_su_do = base.Columns["ixs_su_do"];
                this.columnixs_fun_do = base.Columns["ixs_fun_do"];
                this.columndat_vyp = base.Columns["dat_vyp"];
                this.columndat_vrac = base.Columns["dat_vrac"];
                this.columnpriz_vyp = base.Columns["priz_vyp"];
                this.columnpriz_vyp_txt = base.Columns["priz_vyp_txt"];
                this.columnznacka_vyl = base.Columns["znacka_vyl"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnnazev = base.Columns["nazev"];
                this.columnlic_zast = base.Columns["lic_zast"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columnpriz_sub_vyp = base.Columns["priz_sub_vyp"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnsub_vyp_txt = base.Columns["sub_vyp_txt"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnnazev_zmenu_prov = base.Columns["nazev_zmenu_prov"];
                this.columnprevzal_txt = base.Columns["prevzal_txt"];
                this.columnvypujcil_txt = base.Columns["vypujcil_txt"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnm_err = base.Columns["m_err"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_vyl = new DataColumn("ixs_vyl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_vyl);
                this.columnpor_cislo = new DataColumn("por_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnrok = new DataColumn("rok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnixs = new DataColumn("ixs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columnpriz_obj = new DataColumn("priz_obj", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_obj);
                this.columnixs_spi_od = new DataColumn("ixs_spi_od", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi_od);
                this.columnixs_fun_od = new DataColumn("ixs_fun_od", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_od);
                this.columnixs_su_do = new DataColumn("ixs_su_do", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_do);
                this.columnixs_fun_do = new DataColumn("ixs_fun_do", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_do);
                this.columndat_vyp = new DataColumn("dat_vyp", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyp);
                this.columndat_vrac = new DataColumn("dat_vrac", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vrac);
                this.columnpriz_vyp = new DataColumn("priz_vyp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp);
                this.columnpriz_vyp_txt = new DataColumn("priz_vyp_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyp_txt);
                this.columnznacka_vyl = new DataColumn("znacka_vyl", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_vyl);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnlic_zast = new DataColumn("lic_zast", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_zast);
                this.columnpor_zast = new DataColumn("por_zast", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnpriz_sub_vyp = new DataColumn("priz_sub_vyp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_sub_vyp);
                this.columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnsub_vyp_txt = new DataColumn("sub_vyp_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsub_vyp_txt);
                this.columnakt_znacka = new DataColumn("akt_znacka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnnazev_zmenu_prov = new DataColumn("nazev_zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_zmenu_prov);
                this.columnprevzal_txt = new DataColumn("prevzal_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprevzal_txt);
                this.columnvypujcil_txt = new DataColumn("vypujcil_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvypujcil_txt);
                this.columns_ele = new DataColumn("s_ele", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new DataColumn("s_fyz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnm_err = new DataColumn("m_err", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnm_vyber = new DataColumn("m_vyber", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columndoctype_bitmap = new DataColumn("doctype_bitmap", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixs_vyl}, true));
                this.columnixs_vyl.AllowDBNull = false;
                this.columnixs_vyl.Unique = true;
                this.columnixs_vyl.MaxLength = 12;
                this.columnixs.MaxLength = 12;
                this.columnixs_spi_od.MaxLength = 12;
                this.columnixs_fun_od.MaxLength = 12;
                this.columnixs_su_do.MaxLength = 12;
                this.columnixs_fun_do.MaxLength = 12;
                this.columnpriz_vyp_txt.MaxLength = 50;
                this.columnznacka_vyl.MaxLength = 30;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnnazev.MaxLength = 100;
                this.columnlic_zast.MaxLength = 4;
                this.columnixs_esu.MaxLength = 12;
                this.columnsub_vyp_txt.MaxLength = 254;
                this.columnakt_znacka.MaxLength = 50;
                this.columnnazev_zmenu_prov.MaxLength = 300;
                this.columnprevzal_txt.MaxLength = 300;
                this.columnvypujcil_txt.MaxLength = 300;
                this.columnm_vyber.DefaultValue = ((short)(0));
                this.columndoctype_bitmap.DefaultValue = ((int)(0));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GSpisvylDataSet ds = new GSpisvylDataSet();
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

            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_vyl, Telvovio.General.GInt32 por_cislo, Telvovio.General.GInt16 rok, Telvovio.General.GString ixs, Telvovio.General.GInt16 priz_obj, Telvovio.General.GString ixs_spi_od, Telvovio.General.GString ixs_fun_od, Telvovio.General.GString ixs_su_do, Telvovio.General.GString ixs_fun_do, Telvovio.General.GDateTime dat_vyp, Telvovio.General.GDateTime dat_vrac, Telvovio.General.GInt16 priz_vyp, Telvovio.General.GString priz_vyp_txt, Telvovio.General.GString znacka_vyl, Telvovio.General.GString zmenu_prov, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString nazev, Telvovio.General.GString lic_zast, Telvovio.General.GInt16 por_zast, Telvovio.General.GInt16 priz_sub_vyp, Telvovio.General.GString ixs_esu, Telvovio.General.GString sub_vyp_txt, Telvovio.General.GString akt_znacka, Telvovio.General.GString nazev_zmenu_prov, Telvovio.General.GString prevzal_txt, Telvovio.General.GString vypujcil_txt, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_fyz, Telvovio.General.GString m_err, Telvovio.General.GInt16 m_vyber, Telvovio.General.GInt32 doctype_bitmap) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixs_vyl,
                        por_cislo,
                        rok,
                        ixs,
                        priz_obj,
                        ixs_spi_od,
                        ixs_fun_od,
                        ixs_su_do,
                        ixs_fun_do,
                        dat_vyp,
                        dat_vrac,
                        priz_vyp,
                        priz_vyp_txt,
                        znacka_vyl,
                        zmenu_prov,
                        dat_zmena,
                        nazev,
                        lic_zast,
                        por_zast,
                        priz_sub_vyp,
                        ixs_esu,
                        sub_vyp_txt,
                        akt_znacka,
                        nazev_zmenu_prov,
                        prevzal_txt,
                        vypujcil_txt,
                        s_ele,
                        s_fyz,
                        m_err,
                        m_vyber,
                        doctype_bitmap};
                if (ixs_vyl != null)
                    columnValuesArray[0] = ixs_vyl.DbValue;
                if (por_cislo != null)
                    columnValuesArray[1] = por_cislo.DbValue;
                if (rok != null)
                    columnValuesArray[2] = rok.DbValue;
                if (ixs != null)
                    columnValuesArray[3] = ixs.DbValue;
                if (priz_obj != null)
                    columnValuesArray[4] = priz_obj.DbValue;
                if (ixs_spi_od != null)
                    columnValuesArray[5] = ixs_spi_od.DbValue;
                if (ixs_fun_od != null)
                    columnValuesArray[6] = ixs_fun_od.DbValue;
                if (ixs_su_do != null)
                    columnValuesArray[7] = ixs_su_do.DbValue;
                if (ixs_fun_do != null)
                    columnValuesArray[8] = ixs_fun_do.DbValue;
                if (dat_vyp != null)
                    columnValuesArray[9] = dat_vyp.DbValue;
                if (dat_vrac != null)
                    columnValuesArray[10] = dat_vrac.DbValue;
                if (priz_vyp != null)
                    columnValuesArray[11] = priz_vyp.DbValue;
                if (priz_vyp_txt != null)
                    columnValuesArray[12] = priz_vyp_txt.DbValue;
                if (znacka_vyl != null)
                    columnValuesArray[13] = znacka_vyl.DbValue;
                if (zmenu_prov != null)
                    columnValuesArray[14] = zmenu_prov.DbValue;
                if (dat_zmena != null)
                    columnValuesArray[15] = dat_zmena.DbValue;
                if (nazev != null)
                    columnValuesArray[16] = nazev.DbValue;
                if (lic_zast != null)
                    columnValuesArray[17] = lic_zast.DbValue;
                if (por_zast != null)
                    columnValuesArray[18] = por_zast.DbValue;
                if (priz_sub_vyp != null)
                    columnValuesArray[19] = priz_sub_vyp.DbValue;
                if (ixs_esu != null)
                    columnValuesArray[20] = ixs_esu.DbValue;
                if (sub_vyp_txt != null)
                    columnValuesArray[21] = sub_vyp_txt.DbValue;
                if (akt_znacka != null)
                    columnValuesArray[22] = akt_znacka.DbValue;
                if (nazev_zmenu_prov != null)
                    columnValuesArray[23] = nazev_zmenu_prov.DbValue;
                if (prevzal_txt != null)
                    columnValuesArray[24] = prevzal_txt.DbValue;
                if (vypujcil_txt != null)
                    columnValuesArray[25] = vypujcil_txt.DbValue;
                if (s_ele != null)
                    columnValuesArray[26] = s_ele.DbValue;
                if (s_fyz != null)
                    columnValuesArray[27] = s_fyz.DbValue;
                if (m_err != null)
                    columnValuesArray[28] = m_err.DbValue;
                if (m_vyber != null)
                    columnValuesArray[29] = m_vyber.DbValue;
                if (doctype_bitmap != null)
                    columnValuesArray[30] = doctype_bitmap.DbValue;
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>Represents strongly named DataRow class.</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_vyl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_vylColumn], (ushort)(this.tableSeznam.ixs_vylColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.ixs_vylColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_vylColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.ixs_vylColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.por_cisloColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(int)) 
                                    || (newVal != ((int)(inst))))) {
                            this[this.tableSeznam.por_cisloColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.rokColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.rokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(short)) 
                                    || (newVal != ((short)(inst))))) {
                            this[this.tableSeznam.rokColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixsColumn], (ushort)(this.tableSeznam.ixsColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.ixsColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.ixsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.ixsColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_obj {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_objColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.priz_objColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_objColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(short)) 
                                    || (newVal != ((short)(inst))))) {
                            this[this.tableSeznam.priz_objColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_spi_od {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spi_odColumn], (ushort)(this.tableSeznam.ixs_spi_odColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.ixs_spi_odColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_spi_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.ixs_spi_odColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_fun_od {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_odColumn], (ushort)(this.tableSeznam.ixs_fun_odColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.ixs_fun_odColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.ixs_fun_odColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_su_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_doColumn], (ushort)(this.tableSeznam.ixs_su_doColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.ixs_su_doColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_su_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.ixs_su_doColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_fun_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_doColumn], (ushort)(this.tableSeznam.ixs_fun_doColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.ixs_fun_doColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.ixs_fun_doColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyp {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vypColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.dat_vypColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vypColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(System.DateTime)) 
                                    || (newVal != ((System.DateTime)(inst))))) {
                            this[this.tableSeznam.dat_vypColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vrac {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vracColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.dat_vracColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vracColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(System.DateTime)) 
                                    || (newVal != ((System.DateTime)(inst))))) {
                            this[this.tableSeznam.dat_vracColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_vyp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.priz_vypColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_vypColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(short)) 
                                    || (newVal != ((short)(inst))))) {
                            this[this.tableSeznam.priz_vypColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString priz_vyp_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.priz_vyp_txtColumn], (ushort)(this.tableSeznam.priz_vyp_txtColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.priz_vyp_txtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_vyp_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.priz_vyp_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(30, 0)]
            public Telvovio.General.GString znacka_vyl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.znacka_vylColumn], (ushort)(this.tableSeznam.znacka_vylColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.znacka_vylColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.znacka_vylColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.znacka_vylColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)(this.tableSeznam.zmenu_provColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.zmenu_provColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(System.DateTime)) 
                                    || (newVal != ((System.DateTime)(inst))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)(this.tableSeznam.nazevColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.nazevColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.nazevColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString lic_zast {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.lic_zastColumn], (ushort)(this.tableSeznam.lic_zastColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.lic_zastColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.lic_zastColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.lic_zastColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 por_zast {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.por_zastColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.por_zastColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.por_zastColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(short)) 
                                    || (newVal != ((short)(inst))))) {
                            this[this.tableSeznam.por_zastColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_sub_vyp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sub_vypColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.priz_sub_vypColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_sub_vypColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(short)) 
                                    || (newVal != ((short)(inst))))) {
                            this[this.tableSeznam.priz_sub_vypColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esuColumn], (ushort)(this.tableSeznam.ixs_esuColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.ixs_esuColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.ixs_esuColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString sub_vyp_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sub_vyp_txtColumn], (ushort)(this.tableSeznam.sub_vyp_txtColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.sub_vyp_txtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.sub_vyp_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.sub_vyp_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.akt_znackaColumn], (ushort)(this.tableSeznam.akt_znackaColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.akt_znackaColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.akt_znackaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.akt_znackaColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(300, 0)]
            public Telvovio.General.GString nazev_zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_zmenu_provColumn], (ushort)(this.tableSeznam.nazev_zmenu_provColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.nazev_zmenu_provColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.nazev_zmenu_provColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(300, 0)]
            public Telvovio.General.GString prevzal_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.prevzal_txtColumn], (ushort)(this.tableSeznam.prevzal_txtColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.prevzal_txtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.prevzal_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.prevzal_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(300, 0)]
            public Telvovio.General.GString vypujcil_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.vypujcil_txtColumn], (ushort)(this.tableSeznam.vypujcil_txtColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.vypujcil_txtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.vypujcil_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.vypujcil_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.s_eleColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(short)) 
                                    || (newVal != ((short)(inst))))) {
                            this[this.tableSeznam.s_eleColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.s_fyzColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.s_fyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(short)) 
                                    || (newVal != ((short)(inst))))) {
                            this[this.tableSeznam.s_fyzColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString m_err {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.m_errColumn], (ushort)(this.tableSeznam.m_errColumn.MaxLength), true);
                }
                set {
                    object inst = this[this.tableSeznam.m_errColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.m_errColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(string)) 
                                    || (newVal != ((string)(inst))))) {
                            this[this.tableSeznam.m_errColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 m_vyber {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.m_vyberColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.m_vyberColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(short)) 
                                    || (newVal != ((short)(inst))))) {
                            this[this.tableSeznam.m_vyberColumn] = newVal;
                        }
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.doctype_bitmapColumn]);
                }
                set {
                    object inst = this[this.tableSeznam.doctype_bitmapColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((inst != System.DBNull.Value)) {
                            this[this.tableSeznam.doctype_bitmapColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((inst.GetType() != typeof(int)) 
                                    || (newVal != ((int)(inst))))) {
                            this[this.tableSeznam.doctype_bitmapColumn] = newVal;
                        }
                    }
                }
            }
        }

        /// <summary>Row event argument class</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class SeznamRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamRow eventRow;

            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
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

        /// <summary>Represents the strongly named DataTable column definition.</summary>
        public enum ColSeznam {
            ixs_vyl = 0,
            por_cislo = 1,
            rok = 2,
            ixs = 3,
            priz_obj = 4,
            ixs_spi_od = 5,
            ixs_fun_od = 6,
            ixs_su_do = 7,
            ixs_fun_do = 8,
            dat_vyp = 9,
            dat_vrac = 10,
            priz_vyp = 11,
            priz_vyp_txt = 12,
            znacka_vyl = 13,
            zmenu_prov = 14,
            dat_zmena = 15,
            nazev = 16,
            lic_zast = 17,
            por_zast = 18,
            priz_sub_vyp = 19,
            ixs_esu = 20,
            sub_vyp_txt = 21,
            akt_znacka = 22,
            nazev_zmenu_prov = 23,
            prevzal_txt = 24,
            vypujcil_txt = 25,
            s_ele = 26,
            s_fyz = 27,
            m_err = 28,
            m_vyber = 29,
            doctype_bitmap = 30,
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
