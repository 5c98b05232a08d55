namespace Telvovio.Gin.Interface {
    using System;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    using Telvovio.General;
    using Telvovio.General.GeneratedBy;

    /// <summary>
    /// třída typované datové sady
    /// </summary>
    [ToolboxItem(true)]
    [DesignerCategory("code")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GGinvfmsDataSet")]
    [Serializable()]
    [GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
    public class GGinvfmsDataSet : GDataSet, GDataSetGenerator478 {
        private GinvfmsDataTable tableGinvfms;

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// třída sloupců datové sady
        /// </summary>
        public enum ColGinvfms {
            pronom_id_puv = 0,
            pronom_id_konc = 1,
            url_migr_sluzby_1 = 2,
            url_migr_sluzby_2 = 3,
            url_migr_sluzby_3 = 4,
            url_migr_sl_alt_1 = 5,
            url_migr_sl_alt_2 = 6,
            url_migr_sl_alt_3 = 7,
            proc_ztrat = 8,
            proc_ztrat_alt = 9,
            priz_vidim = 10,
            priz_vidim_alt = 11,
            priorita = 12,
            dat_do = 13,
            aktivita = 14,
            dat_zmena = 15,
            zmenu_prov = 16,
            puid_puv = 17,
            puid_konc = 18,
            koncovky_konc = 19
        }

        #region konstruktory...
        
        /// <summary>
        /// konstruktor datové sady
        /// </summary>
        [DebuggerNonUserCode()]
        public GGinvfmsDataSet() {
            BeginInit();
            InitClass();
            CollectionChangeEventHandler the_TablesCollectionChangeHandler = new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += the_TablesCollectionChangeHandler;
            Relations.CollectionChanged += the_TablesCollectionChangeHandler;
            EndInit();
        }
        
        [DebuggerNonUserCode()]
        protected GGinvfmsDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler the_TablesCollectionChangeHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += the_TablesCollectionChangeHandler1;
                this.Relations.CollectionChanged += the_TablesCollectionChangeHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Ginvfms"] != null)) {
                    this.Tables.Add(new GinvfmsDataTable(ds.Tables["Ginvfms"]));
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
            CollectionChangeEventHandler the_TablesCollectionChangeHandler = new CollectionChangeEventHandler(SchemaChanged);
            Tables.CollectionChanged += the_TablesCollectionChangeHandler;
            Relations.CollectionChanged += the_TablesCollectionChangeHandler;
        }

        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            BeginInit();
            InitClass();
            EndInit();
        }

        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            GGinvfmsDataSet cln = ((GGinvfmsDataSet)(base.Clone()));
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
                if ((ds.Tables["Ginvfms"] != null)) {
                    this.Tables.Add(new GinvfmsDataTable(ds.Tables["Ginvfms"]));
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

        /// <summary>
        /// načtení definice databáze
        /// </summary>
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

        /// <summary>
        /// inicializace
        /// </summary>
        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableGinvfms = ((GinvfmsDataTable)(this.Tables["Ginvfms"]));
            if ((initTable == true)) {
                if ((this.tableGinvfms != null)) {
                    this.tableGinvfms.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        /// <summary>
        /// inicializace
        /// </summary>
        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GGinvfmsDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin.GGinGinvfms/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableGinvfms = new GinvfmsDataTable();
            this.Tables.Add(this.tableGinvfms);
            base.m_ixsxme = "Gin.GGinGinvfms";
            base.m_xmeta_ver = 1;
            base.m_xmeta_subver = 0;
        }

        [DebuggerNonUserCode()]
        private bool ShouldSerializeGinvfms() {
            return false;
        }

        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void GinvfmsRowChangeEventHandler(object sender, GinvfmsRowChangeEvent e);

        /// <summary>
        /// kolekce řádků datové sady
        /// </summary>
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public GGinvfmsDataSet.GinvfmsDataTable Ginvfms {
            get {
                return this.tableGinvfms;
            }
        }

        /// <summary>
        /// povoleni serializace tabulek datove sady
        /// </summary>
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
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GGinvfmsDataSet ds = new GGinvfmsDataSet();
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

        /// <summary>
        /// kolekce řádků datové sady
        /// </summary>
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// kolekce vazeb datové sady
        /// </summary>
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        #endregion konstruktory...
        #region podtřída GinvfmsDataTable
        
        /// <summary>
        /// kolekce řádků typované datové sady
        /// </summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable()]
        public class GinvfmsDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<GinvfmsRow> {
            
            private DataColumn columnpronom_id_puv;
            
            private DataColumn columnpronom_id_konc;
            
            private DataColumn columnurl_migr_sluzby_1;
            
            private DataColumn columnurl_migr_sluzby_2;
            
            private DataColumn columnurl_migr_sluzby_3;
            
            private DataColumn columnurl_migr_sl_alt_1;
            
            private DataColumn columnurl_migr_sl_alt_2;
            
            private DataColumn columnurl_migr_sl_alt_3;
            
            private DataColumn columnproc_ztrat;
            
            private DataColumn columnproc_ztrat_alt;
            
            private DataColumn columnpriz_vidim;
            
            private DataColumn columnpriz_vidim_alt;
            
            private DataColumn columnpriorita;
            
            private DataColumn columndat_do;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnpuid_puv;
            
            private DataColumn columnpuid_konc;
            
            private DataColumn columnkoncovky_konc;
            #endregion podtřída GinvfmsDataTable

            [DebuggerNonUserCode()]
            public DataColumn pronom_id_puvColumn {
                get {
                    return this.columnpronom_id_puv;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn pronom_id_koncColumn {
                get {
                    return this.columnpronom_id_konc;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn url_migr_sluzby_1Column {
                get {
                    return this.columnurl_migr_sluzby_1;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn url_migr_sluzby_2Column {
                get {
                    return this.columnurl_migr_sluzby_2;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn url_migr_sluzby_3Column {
                get {
                    return this.columnurl_migr_sluzby_3;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn url_migr_sl_alt_1Column {
                get {
                    return this.columnurl_migr_sl_alt_1;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn url_migr_sl_alt_2Column {
                get {
                    return this.columnurl_migr_sl_alt_2;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn url_migr_sl_alt_3Column {
                get {
                    return this.columnurl_migr_sl_alt_3;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn proc_ztratColumn {
                get {
                    return this.columnproc_ztrat;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn proc_ztrat_altColumn {
                get {
                    return this.columnproc_ztrat_alt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_vidimColumn {
                get {
                    return this.columnpriz_vidim;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn priz_vidim_altColumn {
                get {
                    return this.columnpriz_vidim_alt;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn prioritaColumn {
                get {
                    return this.columnpriorita;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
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
            public DataColumn puid_puvColumn {
                get {
                    return this.columnpuid_puv;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn puid_koncColumn {
                get {
                    return this.columnpuid_konc;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn koncovky_koncColumn {
                get {
                    return this.columnkoncovky_konc;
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
            public GinvfmsRow this[int index] {
                get {
                    return this.Rows[index];
                }
            }

            public event GinvfmsRowChangeEventHandler GinvfmsRowChanging;

            public event GinvfmsRowChangeEventHandler GinvfmsRowChanged;

            public event GinvfmsRowChangeEventHandler GinvfmsRowDeleting;

            public event GinvfmsRowChangeEventHandler GinvfmsRowDeleted;

            [DebuggerNonUserCode()]
            public GinvfmsDataTable() {
                this.TableName = "Ginvfms";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
            internal GinvfmsDataTable(DataTable table) {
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
            protected GinvfmsDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public void AddGinvfmsRow(GinvfmsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// vyhledani radku tabulky typne GinvfmsRow
            /// </summary>
            [DebuggerNonUserCode()]
            public GinvfmsRow FindBypronom_id_puvpronom_id_konc(short pronom_id_puv, short pronom_id_konc) {
                return ((GinvfmsRow)(this.Rows.Find(new object[] {
                            pronom_id_puv,
                            pronom_id_konc})));
            }

            [DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                GinvfmsDataTable cln = ((GinvfmsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new GinvfmsDataTable();
            }

            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnpronom_id_puv = this.Columns["pronom_id_puv"];
                this.columnpronom_id_konc = this.Columns["pronom_id_konc"];
                this.columnurl_migr_sluzby_1 = this.Columns["url_migr_sluzby_1"];
                this.columnurl_migr_sluzby_2 = this.Columns["url_migr_sluzby_2"];
                this.columnurl_migr_sluzby_3 = this.Columns["url_migr_sluzby_3"];
                this.columnurl_migr_sl_alt_1 = this.Columns["url_migr_sl_alt_1"];
                this.columnurl_migr_sl_alt_2 = this.Columns["url_migr_sl_alt_2"];
                this.columnurl_migr_sl_alt_3 = this.Columns["url_migr_sl_alt_3"];
                this.columnproc_ztrat = this.Columns["proc_ztrat"];
                this.columnproc_ztrat_alt = this.Columns["proc_ztrat_alt"];
                this.columnpriz_vidim = this.Columns["priz_vidim"];
                this.columnpriz_vidim_alt = this.Columns["priz_vidim_alt"];
                this.columnpriorita = this.Columns["priorita"];
                this.columndat_do = this.Columns["dat_do"];
                this.columnaktivita = this.Columns["aktivita"];
                this.columndat_zmena = this.Columns["dat_zmena"];
                this.columnzmenu_prov = this.Columns["zmenu_prov"];
                this.columnpuid_puv = this.Columns["puid_puv"];
                this.columnpuid_konc = this.Columns["puid_konc"];
                this.columnkoncovky_konc = this.Columns["koncovky_konc"];
            }

            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnpronom_id_puv = new DataColumn("pronom_id_puv", typeof(short), null, MappingType.Element);
                this.Columns.Add(this.columnpronom_id_puv);
                this.columnpronom_id_konc = new DataColumn("pronom_id_konc", typeof(short), null, MappingType.Element);
                this.Columns.Add(this.columnpronom_id_konc);
                this.columnurl_migr_sluzby_1 = new DataColumn("url_migr_sluzby_1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnurl_migr_sluzby_1);
                this.columnurl_migr_sluzby_2 = new DataColumn("url_migr_sluzby_2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnurl_migr_sluzby_2);
                this.columnurl_migr_sluzby_3 = new DataColumn("url_migr_sluzby_3", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnurl_migr_sluzby_3);
                this.columnurl_migr_sl_alt_1 = new DataColumn("url_migr_sl_alt_1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnurl_migr_sl_alt_1);
                this.columnurl_migr_sl_alt_2 = new DataColumn("url_migr_sl_alt_2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnurl_migr_sl_alt_2);
                this.columnurl_migr_sl_alt_3 = new DataColumn("url_migr_sl_alt_3", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnurl_migr_sl_alt_3);
                this.columnproc_ztrat = new DataColumn("proc_ztrat", typeof(decimal), null, MappingType.Element);
                this.Columns.Add(this.columnproc_ztrat);
                this.columnproc_ztrat_alt = new DataColumn("proc_ztrat_alt", typeof(decimal), null, MappingType.Element);
                this.Columns.Add(this.columnproc_ztrat_alt);
                this.columnpriz_vidim = new DataColumn("priz_vidim", typeof(short), null, MappingType.Element);
                this.Columns.Add(this.columnpriz_vidim);
                this.columnpriz_vidim_alt = new DataColumn("priz_vidim_alt", typeof(short), null, MappingType.Element);
                this.Columns.Add(this.columnpriz_vidim_alt);
                this.columnpriorita = new DataColumn("priorita", typeof(short), null, MappingType.Element);
                this.Columns.Add(this.columnpriorita);
                this.columndat_do = new DataColumn("dat_do", typeof(System.DateTime), null, MappingType.Element);
                this.Columns.Add(this.columndat_do);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
                this.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, MappingType.Element);
                this.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnzmenu_prov);
                this.columnpuid_puv = new DataColumn("puid_puv", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnpuid_puv);
                this.columnpuid_konc = new DataColumn("puid_konc", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnpuid_konc);
                this.columnkoncovky_konc = new DataColumn("koncovky_konc", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnkoncovky_konc);
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnpronom_id_puv,
                                this.columnpronom_id_konc}, true));
                this.columnpronom_id_puv.AllowDBNull = false;
                this.columnpronom_id_konc.AllowDBNull = false;
                this.columnurl_migr_sluzby_1.MaxLength = 254;
                this.columnurl_migr_sluzby_2.MaxLength = 254;
                this.columnurl_migr_sluzby_3.MaxLength = 254;
                this.columnurl_migr_sl_alt_1.MaxLength = 254;
                this.columnurl_migr_sl_alt_2.MaxLength = 254;
                this.columnurl_migr_sl_alt_3.MaxLength = 254;
                this.columnproc_ztrat.AllowDBNull = false;
                this.columnproc_ztrat_alt.AllowDBNull = false;
                this.columnpriz_vidim.AllowDBNull = false;
                this.columnpriz_vidim_alt.AllowDBNull = false;
                this.columnpriorita.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
            }

            [DebuggerNonUserCode()]
            public GinvfmsRow NewGinvfmsRow() {
                return ((GinvfmsRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GinvfmsRow(builder);
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GinvfmsRowChanged != null)) {
                    this.GinvfmsRowChanged(this, new GinvfmsRowChangeEvent(((GinvfmsRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GinvfmsRowChanging != null)) {
                    this.GinvfmsRowChanging(this, new GinvfmsRowChangeEvent(((GinvfmsRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GinvfmsRowDeleted != null)) {
                    this.GinvfmsRowDeleted(this, new GinvfmsRowChangeEvent(((GinvfmsRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GinvfmsRowDeleting != null)) {
                    this.GinvfmsRowDeleting(this, new GinvfmsRowChangeEvent(((GinvfmsRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// odstranění řádku tabulky typne GinvfmsRow
            /// </summary>
            [DebuggerNonUserCode()]
            public void RemoveGinvfmsRow(GinvfmsRow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GGinvfmsDataSet ds = new GGinvfmsDataSet();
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
                attribute2.FixedValue = "GinvfmsDataTable";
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

            public GDataRowCollection<GinvfmsRow> Rows {
                get {
                    return new GDataRowCollection<GinvfmsRow>(base.Rows);
                }
            }

            /// <summary>
            /// přidání nového řádku tabulky typne GinvfmsRow
            /// </summary>
            [DebuggerNonUserCode()]
            public GinvfmsRow AddGinvfmsRow(GInt16 pronom_id_puv, GInt16 pronom_id_konc, GString url_migr_sluzby_1, GString url_migr_sluzby_2, GString url_migr_sluzby_3, GString url_migr_sl_alt_1, GString url_migr_sl_alt_2, GString url_migr_sl_alt_3, GDecimal proc_ztrat, GDecimal proc_ztrat_alt, GInt16 priz_vidim, GInt16 priz_vidim_alt, GInt16 priorita, GDateTime dat_do, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString puid_puv, GString puid_konc, GString koncovky_konc) {
                GinvfmsRow rowGinvfmsRow = ((GinvfmsRow) (this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((pronom_id_puv != null)? ((GDbType)(pronom_id_puv)).DbValue: null),
                        ((pronom_id_konc != null)? ((GDbType)(pronom_id_konc)).DbValue: null),
                        ((url_migr_sluzby_1 != null)? ((GDbType)(url_migr_sluzby_1)).DbValue: null),
                        ((url_migr_sluzby_2 != null)? ((GDbType)(url_migr_sluzby_2)).DbValue: null),
                        ((url_migr_sluzby_3 != null)? ((GDbType)(url_migr_sluzby_3)).DbValue: null),
                        ((url_migr_sl_alt_1 != null)? ((GDbType)(url_migr_sl_alt_1)).DbValue: null),
                        ((url_migr_sl_alt_2 != null)? ((GDbType)(url_migr_sl_alt_2)).DbValue: null),
                        ((url_migr_sl_alt_3 != null)? ((GDbType)(url_migr_sl_alt_3)).DbValue: null),
                        ((proc_ztrat != null)? ((GDbType)(proc_ztrat)).DbValue: null),
                        ((proc_ztrat_alt != null)? ((GDbType)(proc_ztrat_alt)).DbValue: null),
                        ((priz_vidim != null)? ((GDbType)(priz_vidim)).DbValue: null),
                        ((priz_vidim_alt != null)? ((GDbType)(priz_vidim_alt)).DbValue: null),
                        ((priorita != null)? ((GDbType)(priorita)).DbValue: null),
                        ((dat_do != null)? ((GDbType)(dat_do)).DbValue: null),
                        ((aktivita != null)? ((GDbType)(aktivita)).DbValue: null),
                        ((dat_zmena != null)? ((GDbType)(dat_zmena)).DbValue: null),
                        ((zmenu_prov != null)? ((GDbType)(zmenu_prov)).DbValue: null),
                        ((puid_puv != null)? ((GDbType)(puid_puv)).DbValue: null),
                        ((puid_konc != null)? ((GDbType)(puid_konc)).DbValue: null),
                        ((koncovky_konc != null)? ((GDbType)(koncovky_konc)).DbValue: null)};
                rowGinvfmsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGinvfmsRow);
                return rowGinvfmsRow;
            }
            
            /// <summary>
            /// přidání nového řádku tabulky typne GinvfmsRow
            /// </summary>
            [DebuggerNonUserCode()]
            public GinvfmsRow AddGinvfmsRow() {
                GinvfmsRow rowGinvfmsRow = ((GinvfmsRow) (this.NewRow()));
                this.Rows.Add(rowGinvfmsRow);
                return rowGinvfmsRow;
            }
            #region IEnumerable
            public virtual IEnumerator<GinvfmsRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            #endregion
        }

        /// <summary>
        /// třída řádku typované datové sady
        /// </summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class GinvfmsRow : GDataRow, GDataSetGenerator478 {

            private GinvfmsDataTable tableGinvfms;

            [DebuggerNonUserCode()]
            internal GinvfmsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableGinvfms = ((GinvfmsDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            public GInt16 pronom_id_puv {
                get {
                    return GInt16.Parse(this[this.tableGinvfms.pronom_id_puvColumn]);
                }
                set {
                    object prev = this[this.tableGinvfms.pronom_id_puvColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.pronom_id_puvColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short val = value.BaseValue;
                    if (((prev.GetType() != typeof(short)) 
                                || (val != ((short)(prev))))) {
                        this[this.tableGinvfms.pronom_id_puvColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 pronom_id_konc {
                get {
                    return GInt16.Parse(this[this.tableGinvfms.pronom_id_koncColumn]);
                }
                set {
                    object prev = this[this.tableGinvfms.pronom_id_koncColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.pronom_id_koncColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short val = value.BaseValue;
                    if (((prev.GetType() != typeof(short)) 
                                || (val != ((short)(prev))))) {
                        this[this.tableGinvfms.pronom_id_koncColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(254, 0)]
            public GString url_migr_sluzby_1 {
                get {
                    return GString.Parse(this[this.tableGinvfms.url_migr_sluzby_1Column], (ushort)this.tableGinvfms.url_migr_sluzby_1Column.MaxLength, true);
                }
                set {
                    object prev = this[this.tableGinvfms.url_migr_sluzby_1Column];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.url_migr_sluzby_1Column] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if (((prev.GetType() != typeof(string)) 
                                || (val != ((string)(prev))))) {
                        this[this.tableGinvfms.url_migr_sluzby_1Column] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(254, 0)]
            public GString url_migr_sluzby_2 {
                get {
                    return GString.Parse(this[this.tableGinvfms.url_migr_sluzby_2Column], (ushort)this.tableGinvfms.url_migr_sluzby_2Column.MaxLength, true);
                }
                set {
                    object prev = this[this.tableGinvfms.url_migr_sluzby_2Column];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.url_migr_sluzby_2Column] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if (((prev.GetType() != typeof(string)) 
                                || (val != ((string)(prev))))) {
                        this[this.tableGinvfms.url_migr_sluzby_2Column] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(254, 0)]
            public GString url_migr_sluzby_3 {
                get {
                    return GString.Parse(this[this.tableGinvfms.url_migr_sluzby_3Column], (ushort)this.tableGinvfms.url_migr_sluzby_3Column.MaxLength, true);
                }
                set {
                    object prev = this[this.tableGinvfms.url_migr_sluzby_3Column];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.url_migr_sluzby_3Column] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if (((prev.GetType() != typeof(string)) 
                                || (val != ((string)(prev))))) {
                        this[this.tableGinvfms.url_migr_sluzby_3Column] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(254, 0)]
            public GString url_migr_sl_alt_1 {
                get {
                    return GString.Parse(this[this.tableGinvfms.url_migr_sl_alt_1Column], (ushort)this.tableGinvfms.url_migr_sl_alt_1Column.MaxLength, true);
                }
                set {
                    object prev = this[this.tableGinvfms.url_migr_sl_alt_1Column];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.url_migr_sl_alt_1Column] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if (((prev.GetType() != typeof(string)) 
                                || (val != ((string)(prev))))) {
                        this[this.tableGinvfms.url_migr_sl_alt_1Column] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(254, 0)]
            public GString url_migr_sl_alt_2 {
                get {
                    return GString.Parse(this[this.tableGinvfms.url_migr_sl_alt_2Column], (ushort)this.tableGinvfms.url_migr_sl_alt_2Column.MaxLength, true);
                }
                set {
                    object prev = this[this.tableGinvfms.url_migr_sl_alt_2Column];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.url_migr_sl_alt_2Column] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if (((prev.GetType() != typeof(string)) 
                                || (val != ((string)(prev))))) {
                        this[this.tableGinvfms.url_migr_sl_alt_2Column] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(254, 0)]
            public GString url_migr_sl_alt_3 {
                get {
                    return GString.Parse(this[this.tableGinvfms.url_migr_sl_alt_3Column], (ushort)this.tableGinvfms.url_migr_sl_alt_3Column.MaxLength, true);
                }
                set {
                    object prev = this[this.tableGinvfms.url_migr_sl_alt_3Column];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.url_migr_sl_alt_3Column] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if (((prev.GetType() != typeof(string)) 
                                || (val != ((string)(prev))))) {
                        this[this.tableGinvfms.url_migr_sl_alt_3Column] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDecimal proc_ztrat {
                get {
                    return GDecimal.Parse(this[this.tableGinvfms.proc_ztratColumn]);
                }
                set {
                    object prev = this[this.tableGinvfms.proc_ztratColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.proc_ztratColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    decimal val = value.BaseValue;
                    if (((prev.GetType() != typeof(decimal)) 
                                || (val != ((decimal)(prev))))) {
                        this[this.tableGinvfms.proc_ztratColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDecimal proc_ztrat_alt {
                get {
                    return GDecimal.Parse(this[this.tableGinvfms.proc_ztrat_altColumn]);
                }
                set {
                    object prev = this[this.tableGinvfms.proc_ztrat_altColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.proc_ztrat_altColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    decimal val = value.BaseValue;
                    if (((prev.GetType() != typeof(decimal)) 
                                || (val != ((decimal)(prev))))) {
                        this[this.tableGinvfms.proc_ztrat_altColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_vidim {
                get {
                    return GInt16.Parse(this[this.tableGinvfms.priz_vidimColumn]);
                }
                set {
                    object prev = this[this.tableGinvfms.priz_vidimColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.priz_vidimColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short val = value.BaseValue;
                    if (((prev.GetType() != typeof(short)) 
                                || (val != ((short)(prev))))) {
                        this[this.tableGinvfms.priz_vidimColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priz_vidim_alt {
                get {
                    return GInt16.Parse(this[this.tableGinvfms.priz_vidim_altColumn]);
                }
                set {
                    object prev = this[this.tableGinvfms.priz_vidim_altColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.priz_vidim_altColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short val = value.BaseValue;
                    if (((prev.GetType() != typeof(short)) 
                                || (val != ((short)(prev))))) {
                        this[this.tableGinvfms.priz_vidim_altColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 priorita {
                get {
                    return GInt16.Parse(this[this.tableGinvfms.prioritaColumn]);
                }
                set {
                    object prev = this[this.tableGinvfms.prioritaColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.prioritaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short val = value.BaseValue;
                    if (((prev.GetType() != typeof(short)) 
                                || (val != ((short)(prev))))) {
                        this[this.tableGinvfms.prioritaColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_do {
                get {
                    return GDateTime.Parse(this[this.tableGinvfms.dat_doColumn]);
                }
                set {
                    object prev = this[this.tableGinvfms.dat_doColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.dat_doColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime val = value.BaseValue;
                    if (((prev.GetType() != typeof(System.DateTime)) 
                                || (val != ((System.DateTime)(prev))))) {
                        this[this.tableGinvfms.dat_doColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableGinvfms.aktivitaColumn]);
                }
                set {
                    object prev = this[this.tableGinvfms.aktivitaColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.aktivitaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short val = value.BaseValue;
                    if (((prev.GetType() != typeof(short)) 
                                || (val != ((short)(prev))))) {
                        this[this.tableGinvfms.aktivitaColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableGinvfms.dat_zmenaColumn]);
                }
                set {
                    object prev = this[this.tableGinvfms.dat_zmenaColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.dat_zmenaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime val = value.BaseValue;
                    if (((prev.GetType() != typeof(System.DateTime)) 
                                || (val != ((System.DateTime)(prev))))) {
                        this[this.tableGinvfms.dat_zmenaColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableGinvfms.zmenu_provColumn], (ushort)this.tableGinvfms.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object prev = this[this.tableGinvfms.zmenu_provColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.zmenu_provColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if (((prev.GetType() != typeof(string)) 
                                || (val != ((string)(prev))))) {
                        this[this.tableGinvfms.zmenu_provColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString puid_puv {
                get {
                    return GString.Parse(this[this.tableGinvfms.puid_puvColumn], (ushort)this.tableGinvfms.puid_puvColumn.MaxLength, true);
                }
                set {
                    object prev = this[this.tableGinvfms.puid_puvColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.puid_puvColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if (((prev.GetType() != typeof(string)) 
                                || (val != ((string)(prev))))) {
                        this[this.tableGinvfms.puid_puvColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString puid_konc {
                get {
                    return GString.Parse(this[this.tableGinvfms.puid_koncColumn], (ushort)this.tableGinvfms.puid_koncColumn.MaxLength, true);
                }
                set {
                    object prev = this[this.tableGinvfms.puid_koncColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.puid_koncColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if (((prev.GetType() != typeof(string)) 
                                || (val != ((string)(prev))))) {
                        this[this.tableGinvfms.puid_koncColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString koncovky_konc {
                get {
                    return GString.Parse(this[this.tableGinvfms.koncovky_koncColumn], (ushort)this.tableGinvfms.koncovky_koncColumn.MaxLength, true);
                }
                set {
                    object prev = this[this.tableGinvfms.koncovky_koncColumn];
                    if ((value == null)
                                || ((GDbType)(value)).IsNull) {
                        if ((prev != System.DBNull.Value)) {
                            this[this.tableGinvfms.koncovky_koncColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if (((prev.GetType() != typeof(string)) 
                                || (val != ((string)(prev))))) {
                        this[this.tableGinvfms.koncovky_koncColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        /// parametry události
        /// </summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class GinvfmsRowChangeEvent : EventArgs, GDataSetGenerator478 {
            
            private GinvfmsRow eventRow;
            
            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public GinvfmsRowChangeEvent(GinvfmsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode()]
            public GinvfmsRow Row {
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
    }
}
