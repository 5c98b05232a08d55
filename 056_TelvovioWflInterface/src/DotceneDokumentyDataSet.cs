namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DotceneDokumentyDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [GeneratedCodeAttribute("GDataSetGenerator478", "478.10.0.0")]  public class DotceneDokumentyDataSet : GDataSet, GDataSetGenerator478 {
        private DotceneDokumentyDataTable tableDotceneDokumenty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DotceneDokumentyDataTable DotceneDokumenty {
            get {
                return this.tableDotceneDokumenty;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        
  [global::System.Diagnostics.DebuggerNonUserCode()]
        public DotceneDokumentyDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected DotceneDokumentyDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler;
                this.Relations.CollectionChanged += schemaChangedHandler;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["DotceneDokumenty"] != null)) {
                    this.Tables.Add(new DotceneDokumentyDataTable(ds.Tables["DotceneDokumenty"]));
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
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override DataSet Clone() {
            DotceneDokumentyDataSet cln = ((DotceneDokumentyDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["DotceneDokumenty"] != null)) {
                    this.Tables.Add(new DotceneDokumentyDataTable(ds.Tables["DotceneDokumenty"]));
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableDotceneDokumenty = ((DotceneDokumentyDataTable)(this.Tables["DotceneDokumenty"]));
            if ((initTable == true)) {
                if ((this.tableDotceneDokumenty != null)) {
                    this.tableDotceneDokumenty.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "DotceneDokumentyDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Wfl.DotceneDokumenty/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDotceneDokumenty = new DotceneDokumentyDataTable();
            this.Tables.Add(this.tableDotceneDokumenty);
            m_ixsxme = "Wfl.DotceneDokumenty";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
      }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeDotceneDokumenty() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            DotceneDokumentyDataSet ds = new DotceneDokumentyDataSet();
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478", "478.10.0.0")]  public class DotceneDokumentyDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<DotceneDokumentyRow> {
            private System.Data.DataColumn columnixp;
            
            private System.Data.DataColumn columnixs_esu;
            
            private System.Data.DataColumn columntyp_vazby;
            
            private System.Data.DataColumn columnpoznamka;
            
            private System.Data.DataColumn columnzmenu_prov;
            
            private System.Data.DataColumn columnaktivita;
            
            private System.Data.DataColumn columnixs_dva;
            
            private System.Data.DataColumn columnpriz_spis;
            
            private System.Data.DataColumn columntyp_ag;
            
            private System.Data.DataColumn columnakt_znacka;
            
            private System.Data.DataColumn columnnazev;
            
            private System.Data.DataColumn columns_ele;
            
            private System.Data.DataColumn columns_fyz;
            
            private System.Data.DataColumn columns_sgn;
            
            private System.Data.DataColumn columnstav_pis;
            
            private System.Data.DataColumn columns_prij;
            
            private System.Data.DataColumn columnpuvod;
            
            private System.Data.DataColumn columntyp_vazby_txt;
            
            private System.Data.DataColumn columndoctype_bitmap;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_vazbyColumn {
                get {
                    return this.columntyp_vazby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_dvaColumn {
                get {
                    return this.columnixs_dva;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_vazby_txtColumn {
                get {
                    return this.columntyp_vazby_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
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
            public DotceneDokumentyRow this[int index] {
                get {
                    return ((DotceneDokumentyRow)(this.Rows[index]));
                }
            }
            
            public event DotceneDokumentyRowChangeEventHandler DotceneDokumentyRowChanging;
            
            public event DotceneDokumentyRowChangeEventHandler DotceneDokumentyRowChanged;
            
            public event DotceneDokumentyRowChangeEventHandler DotceneDokumentyRowDeleting;
            
            public event DotceneDokumentyRowChangeEventHandler DotceneDokumentyRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DotceneDokumentyDataTable() {
                this.TableName = "DotceneDokumenty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DotceneDokumentyDataTable(DataTable table) {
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
            protected DotceneDokumentyDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDotceneDokumentyRow(DotceneDokumentyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DotceneDokumentyRow FindByixpixs_esu(string ixp, string ixs_esu) {
                return ((DotceneDokumentyRow)(this.Rows.Find(new object[] {
                            ixp,
                            ixs_esu})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                DotceneDokumentyDataTable cln = ((DotceneDokumentyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new DotceneDokumentyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_vazby = base.Columns["typ_vazby"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnixs_dva = base.Columns["ixs_dva"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnnazev = base.Columns["nazev"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columns_prij = base.Columns["s_prij"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_vazby_txt = base.Columns["typ_vazby_txt"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new System.Data.DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs_esu = new System.Data.DataColumn("ixs_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columntyp_vazby = new System.Data.DataColumn("typ_vazby", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vazby);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnixs_dva = new System.Data.DataColumn("ixs_dva", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_dva);
                this.columnpriz_spis = new System.Data.DataColumn("priz_spis", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_ag = new System.Data.DataColumn("typ_ag", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnakt_znacka = new System.Data.DataColumn("akt_znacka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnnazev = new System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columns_ele = new System.Data.DataColumn("s_ele", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new System.Data.DataColumn("s_fyz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_sgn = new System.Data.DataColumn("s_sgn", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columnstav_pis = new System.Data.DataColumn("stav_pis", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columns_prij = new System.Data.DataColumn("s_prij", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columnpuvod = new System.Data.DataColumn("puvod", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_vazby_txt = new System.Data.DataColumn("typ_vazby_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vazby_txt);
                this.columndoctype_bitmap = new System.Data.DataColumn("doctype_bitmap", typeof(PisemnostBitmap), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.Constraints.Add(new System.Data.UniqueConstraint("DotceneDokumentyKey1", new System.Data.DataColumn[] {
                                this.columnixp,
                                this.columnixs_esu}, true));
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnixs_esu.AllowDBNull = false;
                this.columnixs_esu.MaxLength = 12;
                this.columntyp_vazby.AllowDBNull = false;
                this.columnpoznamka.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnaktivita.AllowDBNull = false;
                this.columnixs_dva.AllowDBNull = false;
                this.columnixs_dva.MaxLength = 12;
                this.columnpriz_spis.AllowDBNull = false;
                this.columntyp_ag.AllowDBNull = false;
                this.columnakt_znacka.AllowDBNull = false;
                this.columnakt_znacka.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DotceneDokumentyRow NewDotceneDokumentyRow() {
                return ((DotceneDokumentyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DotceneDokumentyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DotceneDokumentyRowChanged != null)) {
                    this.DotceneDokumentyRowChanged(this, new DotceneDokumentyRowChangeEvent(((DotceneDokumentyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DotceneDokumentyRowChanging != null)) {
                    this.DotceneDokumentyRowChanging(this, new DotceneDokumentyRowChangeEvent(((DotceneDokumentyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DotceneDokumentyRowDeleted != null)) {
                    this.DotceneDokumentyRowDeleted(this, new DotceneDokumentyRowChangeEvent(((DotceneDokumentyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DotceneDokumentyRowDeleting != null)) {
                    this.DotceneDokumentyRowDeleting(this, new DotceneDokumentyRowChangeEvent(((DotceneDokumentyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDotceneDokumentyRow(DotceneDokumentyRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                DotceneDokumentyDataSet ds = new DotceneDokumentyDataSet();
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
                attribute2.FixedValue = "DotceneDokumentyDataTable";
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

            public virtual IEnumerator<DotceneDokumentyRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public new GDataRowCollection<DotceneDokumentyRow> Rows {
                get {
                    return new GDataRowCollection<DotceneDokumentyRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DotceneDokumentyRow AddDotceneDokumentyRow(GString ixp, GString ixs_esu, GInt16 typ_vazby, GString poznamka, GString zmenu_prov, GInt16 aktivita, GString ixs_dva, GInt16 priz_spis, GInt16 typ_ag, GString akt_znacka, GString nazev, GInt16 s_ele, GInt16 s_fyz, GInt16 s_sgn, GInt16 stav_pis, GInt16 s_prij, GInt16 puvod, GString typ_vazby_txt, PisemnostBitmap doctype_bitmap) {
                DotceneDokumentyRow rowDotceneDokumentyRow = ((DotceneDokumentyRow)(this.NewRow()));

                object[] columnValuesArray = new object[] {
                        (ixp == null ? global::System.DBNull.Value : ixp.DbValue),
                        (ixs_esu == null ? global::System.DBNull.Value : ixs_esu.DbValue),
                        (typ_vazby == null ? global::System.DBNull.Value : typ_vazby.DbValue),
                        (poznamka == null ? global::System.DBNull.Value : poznamka.DbValue),
                        (zmenu_prov == null ? global::System.DBNull.Value : zmenu_prov.DbValue),
                        (aktivita == null ? global::System.DBNull.Value : aktivita.DbValue),
                        (ixs_dva == null ? global::System.DBNull.Value : ixs_dva.DbValue),
                        (priz_spis == null ? global::System.DBNull.Value : priz_spis.DbValue),
                        (typ_ag == null ? global::System.DBNull.Value : typ_ag.DbValue),
                        (akt_znacka == null ? global::System.DBNull.Value : akt_znacka.DbValue),
                        (nazev == null ? global::System.DBNull.Value : nazev.DbValue),
                        (s_ele == null ? global::System.DBNull.Value : s_ele.DbValue),
                        (s_fyz == null ? global::System.DBNull.Value : s_fyz.DbValue),
                        (s_sgn == null ? global::System.DBNull.Value : s_sgn.DbValue),
                        (stav_pis == null ? global::System.DBNull.Value : stav_pis.DbValue),
                        (s_prij == null ? global::System.DBNull.Value : s_prij.DbValue),
                        (puvod == null ? global::System.DBNull.Value : puvod.DbValue),
                        (typ_vazby_txt == null ? global::System.DBNull.Value : typ_vazby_txt.DbValue),
                        doctype_bitmap};
                rowDotceneDokumentyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDotceneDokumentyRow);
                return rowDotceneDokumentyRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DotceneDokumentyRow AddDotceneDokumentyRow() {
                DotceneDokumentyRow rowDotceneDokumentyRow = ((DotceneDokumentyRow)(this.NewRow()));
                this.Rows.Add(rowDotceneDokumentyRow);
                return rowDotceneDokumentyRow;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "478.10.0.0")]  public class DotceneDokumentyRow : GDataRow, GDataSetGenerator478  {
            private DotceneDokumentyDataTable tableDotceneDokumenty;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DotceneDokumentyRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDotceneDokumenty = ((DotceneDokumentyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixp {
                get {
                    return GString.Parse(base[this.tableDotceneDokumenty.ixpColumn], (ushort)this.tableDotceneDokumenty.ixpColumn.MaxLength, true);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.ixpColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.ixpColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (!(sv is string) || value2 != (string)sv)
                            this[this.tableDotceneDokumenty.ixpColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_esu {
                get {
                    return GString.Parse(base[this.tableDotceneDokumenty.ixs_esuColumn], (ushort)this.tableDotceneDokumenty.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.ixs_esuColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.ixs_esuColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (!(sv is string) || value2 != (string)sv)
                            this[this.tableDotceneDokumenty.ixs_esuColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_vazby {
                get {
                    return GInt16.Parse(base[this.tableDotceneDokumenty.typ_vazbyColumn]);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.typ_vazbyColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.typ_vazbyColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (!(sv is short) || value2 != (short)sv)
                            this[this.tableDotceneDokumenty.typ_vazbyColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString poznamka {
                get {
                    return GString.Parse(base[this.tableDotceneDokumenty.poznamkaColumn], (ushort)this.tableDotceneDokumenty.poznamkaColumn.MaxLength, true);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.poznamkaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (!(sv is string) || value2 != (string)sv)
                            this[this.tableDotceneDokumenty.poznamkaColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(base[this.tableDotceneDokumenty.zmenu_provColumn], (ushort)this.tableDotceneDokumenty.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.zmenu_provColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (!(sv is string) || value2 != (string)sv)
                            this[this.tableDotceneDokumenty.zmenu_provColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(base[this.tableDotceneDokumenty.aktivitaColumn]);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.aktivitaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (!(sv is short) || value2 != (short)sv)
                            this[this.tableDotceneDokumenty.aktivitaColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_dva {
                get {
                    return GString.Parse(base[this.tableDotceneDokumenty.ixs_dvaColumn], (ushort)this.tableDotceneDokumenty.ixs_dvaColumn.MaxLength, true);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.ixs_dvaColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.ixs_dvaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (!(sv is string) || value2 != (string)sv)
                            this[this.tableDotceneDokumenty.ixs_dvaColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_spis {
                get {
                    return GInt16.Parse(base[this.tableDotceneDokumenty.priz_spisColumn]);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.priz_spisColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.priz_spisColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (!(sv is short) || value2 != (short)sv)
                            this[this.tableDotceneDokumenty.priz_spisColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_ag {
                get {
                    return GInt16.Parse(base[this.tableDotceneDokumenty.typ_agColumn]);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.typ_agColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.typ_agColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (!(sv is short) || value2 != (short)sv)
                            this[this.tableDotceneDokumenty.typ_agColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString akt_znacka {
                get {
                    return GString.Parse(base[this.tableDotceneDokumenty.akt_znackaColumn], (ushort)this.tableDotceneDokumenty.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.akt_znackaColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.akt_znackaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (!(sv is string) || value2 != (string)sv)
                            this[this.tableDotceneDokumenty.akt_znackaColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev {
                get {
                    return GString.Parse(base[this.tableDotceneDokumenty.nazevColumn], (ushort)this.tableDotceneDokumenty.nazevColumn.MaxLength, true);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.nazevColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (!(sv is string) || value2 != (string)sv)
                            this[this.tableDotceneDokumenty.nazevColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_ele {
                get {
                    return GInt16.Parse(base[this.tableDotceneDokumenty.s_eleColumn]);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.s_eleColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.s_eleColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (!(sv is short) || value2 != (short)sv)
                            this[this.tableDotceneDokumenty.s_eleColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_fyz {
                get {
                    return GInt16.Parse(base[this.tableDotceneDokumenty.s_fyzColumn]);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.s_fyzColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.s_fyzColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (!(sv is short) || value2 != (short)sv)
                            this[this.tableDotceneDokumenty.s_fyzColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_sgn {
                get {
                    return GInt16.Parse(base[this.tableDotceneDokumenty.s_sgnColumn]);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.s_sgnColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.s_sgnColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (!(sv is short) || value2 != (short)sv)
                            this[this.tableDotceneDokumenty.s_sgnColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stav_pis {
                get {
                    return GInt16.Parse(base[this.tableDotceneDokumenty.stav_pisColumn]);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.stav_pisColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.stav_pisColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (!(sv is short) || value2 != (short)sv)
                            this[this.tableDotceneDokumenty.stav_pisColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_prij {
                get {
                    return GInt16.Parse(base[this.tableDotceneDokumenty.s_prijColumn]);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.s_prijColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.s_prijColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (!(sv is short) || value2 != (short)sv)
                            this[this.tableDotceneDokumenty.s_prijColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 puvod {
                get {
                    return GInt16.Parse(base[this.tableDotceneDokumenty.puvodColumn]);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.puvodColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.puvodColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (!(sv is short) || value2 != (short)sv)
                            this[this.tableDotceneDokumenty.puvodColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString typ_vazby_txt {
                get {
                    return GString.Parse(base[this.tableDotceneDokumenty.typ_vazby_txtColumn], (ushort)this.tableDotceneDokumenty.typ_vazby_txtColumn.MaxLength, true);
                }
                set {
                    object sv = this[this.tableDotceneDokumenty.typ_vazby_txtColumn];
                    if (value == null || value.IsNull) {
                        if (!(sv is DBNull)) {
                            this[this.tableDotceneDokumenty.typ_vazby_txtColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (!(sv is string) || value2 != (string)sv)
                            this[this.tableDotceneDokumenty.typ_vazby_txtColumn] = value2;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PisemnostBitmap doctype_bitmap {
                get {
                    try {
                        return ((PisemnostBitmap)(this[this.tableDotceneDokumenty.doctype_bitmapColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'doctype_bitmap\' in table \'DotceneDokumenty\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDotceneDokumenty.doctype_bitmapColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "478.10.0.0")]  public class DotceneDokumentyRowChangeEvent : EventArgs, GDataSetGenerator478
 {
            private DotceneDokumentyRow eventRow;
            
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DotceneDokumentyRowChangeEvent(DotceneDokumentyRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DotceneDokumentyRow Row {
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

        public enum ColDotceneDokumenty {
            ixp,
            ixs_esu,
            typ_vazby,
            poznamka,
            zmenu_prov,
            aktivita,
            ixs_dva,
            priz_spis,
            typ_ag,
            akt_znacka,
            nazev,
            s_ele,
            s_fyz,
            s_sgn,
            stav_pis,
            s_prij,
            puvod,
            typ_vazby_txt,
            doctype_bitmap,
        }

        [GeneratedCodeAttribute("GDataSetGenerator478", "478.10.0.0")]  public delegate void DotceneDokumentyRowChangeEventHandler(object sender, DotceneDokumentyRowChangeEvent e);
    }
}

#pragma warning restore 1591
