namespace Telvovio.Gin.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GGinsareDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [GeneratedCodeAttribute("GDataSetGenerator478","490.1.0.0")]
    public class GGinsareDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;
        
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }        
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GGinsareDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GGinsareDataSet(SerializationInfo info, StreamingContext context) : 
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
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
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
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override System.Data.DataSet Clone() {
            GGinsareDataSet cln = ((GGinsareDataSet)(base.Clone()));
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
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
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
            this.DataSetName = "GGinsareDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin.GGinGinsare/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            this.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Gin.GGinGinsare";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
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
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            GGinsareDataSet ds = new GGinsareDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478","490.1.0.0")]
        public class SeznamDataTable : System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, IEnumerable<SeznamRow> {
            
            private System.Data.DataColumn columnico_num;
            
            private System.Data.DataColumn columnico;
            
            private System.Data.DataColumn columnnazev;
            
            private System.Data.DataColumn columndic;
            
            private System.Data.DataColumn columnpr_forma;
            
            private System.Data.DataColumn columnnazev_obce;
            
            private System.Data.DataColumn columnnazev_casti_obce;
            
            private System.Data.DataColumn columnnazev_ulice;
            
            private System.Data.DataColumn columnpsc;
            
            private System.Data.DataColumn columncislo_domu;
            
            private System.Data.DataColumn columncislo_orientacni;
            
            private System.Data.DataColumn columnadresa_kod;
            
            private System.Data.DataColumn columnadresni_misto_kod;
            
            private System.Data.DataColumn columnpoznamka;
            
            private System.Data.DataColumn columnaktivita;
            
            private System.Data.DataColumn columndat_zmena;
            
            private System.Data.DataColumn columnzmenu_prov;
            
            private System.Data.DataColumn columndic_sk_dph;
            
            private System.Data.DataColumn columndur;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ico_numColumn {
                get {
                    return this.columnico_num;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dicColumn {
                get {
                    return this.columndic;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn pr_formaColumn {
                get {
                    return this.columnpr_forma;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn nazev_obceColumn {
                get {
                    return this.columnnazev_obce;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn nazev_casti_obceColumn {
                get {
                    return this.columnnazev_casti_obce;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn nazev_uliceColumn {
                get {
                    return this.columnnazev_ulice;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn cislo_domuColumn {
                get {
                    return this.columncislo_domu;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn cislo_orientacniColumn {
                get {
                    return this.columncislo_orientacni;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn adresa_kodColumn {
                get {
                    return this.columnadresa_kod;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn adresni_misto_kodColumn {
                get {
                    return this.columnadresni_misto_kod;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dic_sk_dphColumn {
                get {
                    return this.columndic_sk_dph;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn durColumn {
                get {
                    return this.columndur;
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
            internal SeznamDataTable(System.Data.DataTable table) {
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
            public SeznamRow FindByico_num(int ico_num) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ico_num})));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            IEnumerator IEnumerable.GetEnumerator() {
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
                this.columnico_num = base.Columns["ico_num"];
                this.columnico = base.Columns["ico"];
                this.columnnazev = base.Columns["nazev"];
                this.columndic = base.Columns["dic"];
                this.columnpr_forma = base.Columns["pr_forma"];
                this.columnnazev_obce = base.Columns["nazev_obce"];
                this.columnnazev_casti_obce = base.Columns["nazev_casti_obce"];
                this.columnnazev_ulice = base.Columns["nazev_ulice"];
                this.columnpsc = base.Columns["psc"];
                this.columncislo_domu = base.Columns["cislo_domu"];
                this.columncislo_orientacni = base.Columns["cislo_orientacni"];
                this.columnadresa_kod = base.Columns["adresa_kod"];
                this.columnadresni_misto_kod = base.Columns["adresni_misto_kod"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columndic_sk_dph = base.Columns["dic_sk_dph"];
                this.columndur = base.Columns["dur"];
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnico_num = new System.Data.DataColumn("ico_num", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico_num);
                this.columnico = new System.Data.DataColumn("ico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnnazev = new System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columndic = new System.Data.DataColumn("dic", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndic);
                this.columnpr_forma = new System.Data.DataColumn("pr_forma", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpr_forma);
                this.columnnazev_obce = new System.Data.DataColumn("nazev_obce", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_obce);
                this.columnnazev_casti_obce = new System.Data.DataColumn("nazev_casti_obce", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_casti_obce);
                this.columnnazev_ulice = new System.Data.DataColumn("nazev_ulice", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_ulice);
                this.columnpsc = new System.Data.DataColumn("psc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columncislo_domu = new System.Data.DataColumn("cislo_domu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_domu);
                this.columncislo_orientacni = new System.Data.DataColumn("cislo_orientacni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_orientacni);
                this.columnadresa_kod = new System.Data.DataColumn("adresa_kod", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa_kod);
                this.columnadresni_misto_kod = new System.Data.DataColumn("adresni_misto_kod", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresni_misto_kod);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columndic_sk_dph = new System.Data.DataColumn("dic_sk_dph", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndic_sk_dph);
                this.columndur = new System.Data.DataColumn("dur", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndur);
                this.Constraints.Add(new System.Data.UniqueConstraint("PrimaryKey", new System.Data.DataColumn[] {
                                this.columnico_num}, true));
                this.columnico_num.AllowDBNull = false;
                this.columnico_num.Unique = true;
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 254;
                this.columndic.MaxLength = 15;
                this.columnpr_forma.MaxLength = 3;
                this.columnnazev_obce.MaxLength = 48;
                this.columnnazev_casti_obce.MaxLength = 48;
                this.columnnazev_ulice.MaxLength = 48;
                this.columnpsc.MaxLength = 5;
                this.columncislo_domu.MaxLength = 8;
                this.columncislo_orientacni.MaxLength = 6;
                this.columnadresa_kod.MaxLength = 10;
                this.columnpoznamka.MaxLength = 254;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columndic_sk_dph.MaxLength = 2;
                this.columndur.MaxLength = 2;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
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
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                GGinsareDataSet ds = new GGinsareDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
            public Telvovio.General.GDataRowCollection<GGinsareDataSet.SeznamRow> Rows
            {
                get { return new Telvovio.General.GDataRowCollection<GGinsareDataSet.SeznamRow>(base.Rows); }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt32 ico_num, Telvovio.General.GString ico, Telvovio.General.GString nazev, Telvovio.General.GString dic, Telvovio.General.GString pr_forma, Telvovio.General.GString nazev_obce, Telvovio.General.GString nazev_casti_obce, Telvovio.General.GString nazev_ulice, Telvovio.General.GString psc, Telvovio.General.GString cislo_domu, Telvovio.General.GString cislo_orientacni, Telvovio.General.GString adresa_kod, Telvovio.General.GInt32 adresni_misto_kod, Telvovio.General.GString poznamka, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString dic_sk_dph, Telvovio.General.GString dur) {
                SeznamRow SeznamRowBuilt = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[19];
                if (ico_num != (Telvovio.General.GInt32)null)
                    columnValuesArray[0] = ico_num.DbValue;
                if (ico != (Telvovio.General.GString)null)
                    columnValuesArray[1] = ico.DbValue;
                if (nazev != (Telvovio.General.GString)null)
                    columnValuesArray[2] = nazev.DbValue;
                if (dic != (Telvovio.General.GString)null)
                    columnValuesArray[3] = dic.DbValue;
                if (pr_forma != (Telvovio.General.GString)null)
                    columnValuesArray[4] = pr_forma.DbValue;
                if (nazev_obce != (Telvovio.General.GString)null)
                    columnValuesArray[5] = nazev_obce.DbValue;
                if (nazev_casti_obce != (Telvovio.General.GString)null)
                    columnValuesArray[6] = nazev_casti_obce.DbValue;
                if (nazev_ulice != (Telvovio.General.GString)null)
                    columnValuesArray[7] = nazev_ulice.DbValue;
                if (psc != (Telvovio.General.GString)null)
                    columnValuesArray[8] = psc.DbValue;
                if (cislo_domu != (Telvovio.General.GString)null)
                    columnValuesArray[9] = cislo_domu.DbValue;
                if (cislo_orientacni != (Telvovio.General.GString)null)
                    columnValuesArray[10] = cislo_orientacni.DbValue;
                if (adresa_kod != (Telvovio.General.GString)null)
                    columnValuesArray[11] = adresa_kod.DbValue;
                if (adresni_misto_kod != (Telvovio.General.GInt32)null)
                    columnValuesArray[12] = adresni_misto_kod.DbValue;
                if (poznamka != (Telvovio.General.GString)null)
                    columnValuesArray[13] = poznamka.DbValue;
                if (aktivita != (Telvovio.General.GInt16)null)
                    columnValuesArray[14] = aktivita.DbValue;
                if (dat_zmena != (Telvovio.General.GDateTime)null)
                    columnValuesArray[15] = dat_zmena.DbValue;
                if (zmenu_prov != (Telvovio.General.GString)null)
                    columnValuesArray[16] = zmenu_prov.DbValue;
                if (dic_sk_dph != (Telvovio.General.GString)null)
                    columnValuesArray[17] = dic_sk_dph.DbValue;
                if (dur != (Telvovio.General.GString)null)
                    columnValuesArray[18] = dur.DbValue;
                SeznamRowBuilt.ItemArray = columnValuesArray;
                this.Rows.Add(SeznamRowBuilt);
                return SeznamRowBuilt;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow SeznamRowBuilt = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(SeznamRowBuilt);
                return SeznamRowBuilt;
            }
            
            public virtual IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478","490.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ico_num {
                get {
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.ico_numColumn]);
                }
                set {
                    object dbValue = base[this.tableSeznam.ico_numColumn];
                    if (value == (Telvovio.General.GInt32)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.ico_numColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        int val = value.BaseValue;
                        if (dbValue.GetType() != typeof(int) || val != (int)dbValue)
                            base[this.tableSeznam.ico_numColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.icoColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.icoColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.icoColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.nazevColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.nazevColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(15, 0)]
            public Telvovio.General.GString dic {
                get {                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.dicColumn], (ushort)this.tableSeznam.dicColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.dicColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.dicColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.dicColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString pr_forma {
                get {                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.pr_formaColumn], (ushort)this.tableSeznam.pr_formaColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.pr_formaColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.pr_formaColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.pr_formaColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(48, 0)]
            public Telvovio.General.GString nazev_obce {
                get {                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.nazev_obceColumn], (ushort)this.tableSeznam.nazev_obceColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.nazev_obceColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.nazev_obceColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.nazev_obceColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(48, 0)]
            public Telvovio.General.GString nazev_casti_obce {
                get {                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.nazev_casti_obceColumn], (ushort)this.tableSeznam.nazev_casti_obceColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.nazev_casti_obceColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.nazev_casti_obceColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.nazev_casti_obceColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(48, 0)]
            public Telvovio.General.GString nazev_ulice {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.nazev_uliceColumn], (ushort)this.tableSeznam.nazev_uliceColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.nazev_uliceColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.nazev_uliceColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.nazev_uliceColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(5, 0)]
            public Telvovio.General.GString psc {
                get {                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.pscColumn], (ushort)this.tableSeznam.pscColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.pscColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.pscColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.pscColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(8, 0)]
            public Telvovio.General.GString cislo_domu {
                get {                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.cislo_domuColumn], (ushort)this.tableSeznam.cislo_domuColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.cislo_domuColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.cislo_domuColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.cislo_domuColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(6, 0)]
            public Telvovio.General.GString cislo_orientacni {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.cislo_orientacniColumn], (ushort)this.tableSeznam.cislo_orientacniColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.cislo_orientacniColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.cislo_orientacniColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.cislo_orientacniColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10, 0)]
            public Telvovio.General.GString adresa_kod {
                get {                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.adresa_kodColumn], (ushort)this.tableSeznam.adresa_kodColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.adresa_kodColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.adresa_kodColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.adresa_kodColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 adresni_misto_kod {
                get {
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.adresni_misto_kodColumn]);
                }
                set {
                    object dbValue = base[this.tableSeznam.adresni_misto_kodColumn];
                    if (value == (Telvovio.General.GInt32)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.adresni_misto_kodColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        int val = value.BaseValue;
                        if (dbValue.GetType() != typeof(int) || val != (int)dbValue)
                            base[this.tableSeznam.adresni_misto_kodColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString poznamka {
                get {                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.poznamkaColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.poznamkaColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object dbValue = base[this.tableSeznam.aktivitaColumn];
                    if (value == (Telvovio.General.GInt16)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        short val = value.BaseValue;
                        if (dbValue.GetType() != typeof(short) || val != (short)dbValue)
                            base[this.tableSeznam.aktivitaColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(base[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object dbValue = base[this.tableSeznam.dat_zmenaColumn];
                    if (value == (Telvovio.General.GDateTime)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        System.DateTime val = value.BaseValue;
                        if (dbValue.GetType() != typeof(System.DateTime) || val != (System.DateTime)dbValue)
                            base[this.tableSeznam.dat_zmenaColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.zmenu_provColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.zmenu_provColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(2, 0)]
            public Telvovio.General.GString dic_sk_dph {
                get {                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.dic_sk_dphColumn], (ushort)this.tableSeznam.dic_sk_dphColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.dic_sk_dphColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.dic_sk_dphColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.dic_sk_dphColumn] = val;
                    }
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(2, 0)]
            public Telvovio.General.GString dur {
                get {                    
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.durColumn], (ushort)this.tableSeznam.durColumn.MaxLength, true);
                }
                set {
                    object dbValue = base[this.tableSeznam.durColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (dbValue != System.DBNull.Value)
                            base[this.tableSeznam.durColumn] = System.DBNull.Value;
                    }
                    else
                    {
                        string val = value.BaseValue;
                        if (dbValue.GetType() != typeof(string) || val != (string)dbValue)
                            base[this.tableSeznam.durColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478","490.1.0.0")]
        public class SeznamRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamRow eventRow;

            private System.Data.DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, System.Data.DataRowAction action) {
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
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        public enum ColSeznam : int
        {
            ico_num = 0,
            ico = 1,
            nazev = 2,
            dic = 3,
            pr_forma = 4,
            nazev_obce = 5,
            nazev_casti_obce = 6,
            nazev_ulice = 7,
            psc = 8,
            cislo_domu = 9,
            cislo_orientacni = 10,
            adresa_kod = 11,
            adresni_misto_kod = 12,
            poznamka = 13,
            aktivita = 14,
            dat_zmena = 15,
            zmenu_prov = 16,
            dic_sk_dph = 17,
            dur = 18,
        }

        [GeneratedCodeAttribute("GDataSetGenerator478","490.1.0.0")]
        [method: System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
