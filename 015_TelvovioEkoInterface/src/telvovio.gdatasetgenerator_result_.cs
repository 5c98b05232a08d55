namespace Telvovio.Eko.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Collections;
    
    
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("GObecneSeskupeniDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GObecneSeskupeniDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        public enum ColObecneSeskupeni {
            ixs_ose,
            aktivita,
            arw,
            poznamka,
            dat_od,
            dat_do,
            nazev,
            zkratka,
            priz_osv,
            typ_elem,
            typ_ose,
            wradek1,
            wradek2,
            wradek3,
            wradek4,
            dat_zmena,
            zmenu_prov,
            h_elem_od,
            h_elem_do,
            ixs_dwd,
            ixs_kto,
            rokmes_od,
            rokmes_do,
            typ_ose_txt,
            k_s,
            aktivita_typ,
        }

        private ObecneSeskupeniDataTable tableObecneSeskupeni;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ObecneSeskupeniDataTable ObecneSeskupeni {
            get {
                return this.tableObecneSeskupeni;
            }
        }
        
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
        public GObecneSeskupeniDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GObecneSeskupeniDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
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
                if ((ds.Tables["ObecneSeskupeni"] != null)) {
                    base.Tables.Add(new ObecneSeskupeniDataTable(ds.Tables["ObecneSeskupeni"]));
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
            GObecneSeskupeniDataSet cln = ((GObecneSeskupeniDataSet)(base.Clone()));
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
                if ((ds.Tables["ObecneSeskupeni"] != null)) {
                    base.Tables.Add(new ObecneSeskupeniDataTable(ds.Tables["ObecneSeskupeni"]));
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
        protected virtual void InitVars(bool initTable) {
            this.tableObecneSeskupeni = ((ObecneSeskupeniDataTable)(base.Tables["ObecneSeskupeni"]));
            if ((initTable == true)) {
                if ((this.tableObecneSeskupeni != null)) {
                    this.tableObecneSeskupeni.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GObecneSeskupeniDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.example/TR/data/Uct.GUcrElement/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableObecneSeskupeni = new ObecneSeskupeniDataTable();
            base.Tables.Add(this.tableObecneSeskupeni);
            m_ixsxme = "Uct.GUcrElement";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeObecneSeskupeni() {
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
            GObecneSeskupeniDataSet ds = new GObecneSeskupeniDataSet();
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class ObecneSeskupeniDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<ObecneSeskupeniRow> {
            
            private global::System.Data.DataColumn columnixs_ose;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnarw;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnpriz_osv;
            
            private global::System.Data.DataColumn columntyp_elem;
            
            private global::System.Data.DataColumn columntyp_ose;
            
            private global::System.Data.DataColumn columnwradek1;
            
            private global::System.Data.DataColumn columnwradek2;
            
            private global::System.Data.DataColumn columnwradek3;
            
            private global::System.Data.DataColumn columnwradek4;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnh_elem_od;
            
            private global::System.Data.DataColumn columnh_elem_do;
            
            private global::System.Data.DataColumn columnixs_dwd;
            
            private global::System.Data.DataColumn columnixs_kto;
            
            private global::System.Data.DataColumn columnrokmes_od;
            
            private global::System.Data.DataColumn columnrokmes_do;
            
            private global::System.Data.DataColumn columntyp_ose_txt;
            
            private global::System.Data.DataColumn columnk_s;
            
            private global::System.Data.DataColumn columnaktivita_typ;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_oseColumn {
                get {
                    return this.columnixs_ose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn arwColumn {
                get {
                    return this.columnarw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_osvColumn {
                get {
                    return this.columnpriz_osv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_elemColumn {
                get {
                    return this.columntyp_elem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_oseColumn {
                get {
                    return this.columntyp_ose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wradek1Column {
                get {
                    return this.columnwradek1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wradek2Column {
                get {
                    return this.columnwradek2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wradek3Column {
                get {
                    return this.columnwradek3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wradek4Column {
                get {
                    return this.columnwradek4;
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
            public global::System.Data.DataColumn h_elem_odColumn {
                get {
                    return this.columnh_elem_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn h_elem_doColumn {
                get {
                    return this.columnh_elem_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_dwdColumn {
                get {
                    return this.columnixs_dwd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ktoColumn {
                get {
                    return this.columnixs_kto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_odColumn {
                get {
                    return this.columnrokmes_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_doColumn {
                get {
                    return this.columnrokmes_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ose_txtColumn {
                get {
                    return this.columntyp_ose_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_sColumn {
                get {
                    return this.columnk_s;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_typColumn {
                get {
                    return this.columnaktivita_typ;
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
            public ObecneSeskupeniRow this[int index] {
                get {
                    return ((ObecneSeskupeniRow)(this.Rows[index]));
                }
            }
            
            public event ObecneSeskupeniRowChangeEventHandler ObecneSeskupeniRowChanging;
            
            public event ObecneSeskupeniRowChangeEventHandler ObecneSeskupeniRowChanged;
            
            public event ObecneSeskupeniRowChangeEventHandler ObecneSeskupeniRowDeleting;
            
            public event ObecneSeskupeniRowChangeEventHandler ObecneSeskupeniRowDeleted;

            public Telvovio.General.GDataRowCollection<ObecneSeskupeniRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<ObecneSeskupeniRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObecneSeskupeniDataTable() {
                this.TableName = "ObecneSeskupeni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ObecneSeskupeniDataTable(global::System.Data.DataTable table) {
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
            protected ObecneSeskupeniDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddObecneSeskupeniRow(ObecneSeskupeniRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ObecneSeskupeniDataTable cln = ((ObecneSeskupeniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ObecneSeskupeniDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_ose = base.Columns["ixs_ose"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnnazev = base.Columns["nazev"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnpriz_osv = base.Columns["priz_osv"];
                this.columntyp_elem = base.Columns["typ_elem"];
                this.columntyp_ose = base.Columns["typ_ose"];
                this.columnwradek1 = base.Columns["wradek1"];
                this.columnwradek2 = base.Columns["wradek2"];
                this.columnwradek3 = base.Columns["wradek3"];
                this.columnwradek4 = base.Columns["wradek4"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnh_elem_od = base.Columns["h_elem_od"];
                this.columnh_elem_do = base.Columns["h_elem_do"];
                this.columnixs_dwd = base.Columns["ixs_dwd"];
                this.columnixs_kto = base.Columns["ixs_kto"];
                this.columnrokmes_od = base.Columns["rokmes_od"];
                this.columnrokmes_do = base.Columns["rokmes_do"];
                this.columntyp_ose_txt = base.Columns["typ_ose_txt"];
                this.columnk_s = base.Columns["k_s"];
                this.columnaktivita_typ = base.Columns["aktivita_typ"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_ose = new global::System.Data.DataColumn("ixs_ose", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ose);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnarw = new global::System.Data.DataColumn("arw", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarw);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnpriz_osv = new global::System.Data.DataColumn("priz_osv", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_osv);
                this.columntyp_elem = new global::System.Data.DataColumn("typ_elem", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elem);
                this.columntyp_ose = new global::System.Data.DataColumn("typ_ose", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ose);
                this.columnwradek1 = new global::System.Data.DataColumn("wradek1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwradek1);
                this.columnwradek2 = new global::System.Data.DataColumn("wradek2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwradek2);
                this.columnwradek3 = new global::System.Data.DataColumn("wradek3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwradek3);
                this.columnwradek4 = new global::System.Data.DataColumn("wradek4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwradek4);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnh_elem_od = new global::System.Data.DataColumn("h_elem_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnh_elem_od);
                this.columnh_elem_do = new global::System.Data.DataColumn("h_elem_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnh_elem_do);
                this.columnixs_dwd = new global::System.Data.DataColumn("ixs_dwd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_dwd);
                this.columnixs_kto = new global::System.Data.DataColumn("ixs_kto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_kto);
                this.columnrokmes_od = new global::System.Data.DataColumn("rokmes_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_od);
                this.columnrokmes_do = new global::System.Data.DataColumn("rokmes_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_do);
                this.columntyp_ose_txt = new global::System.Data.DataColumn("typ_ose_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ose_txt);
                this.columnk_s = new global::System.Data.DataColumn("k_s", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_s);
                this.columnaktivita_typ = new global::System.Data.DataColumn("aktivita_typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_typ);
                this.columnixs_ose.AllowDBNull = false;
                this.columntyp_elem.AllowDBNull = false;
                this.columnk_s.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObecneSeskupeniRow NewObecneSeskupeniRow() {
                return ((ObecneSeskupeniRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ObecneSeskupeniRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ObecneSeskupeniRowChanged != null)) {
                    this.ObecneSeskupeniRowChanged(this, new ObecneSeskupeniRowChangeEvent(((ObecneSeskupeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ObecneSeskupeniRowChanging != null)) {
                    this.ObecneSeskupeniRowChanging(this, new ObecneSeskupeniRowChangeEvent(((ObecneSeskupeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ObecneSeskupeniRowDeleted != null)) {
                    this.ObecneSeskupeniRowDeleted(this, new ObecneSeskupeniRowChangeEvent(((ObecneSeskupeniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ObecneSeskupeniRowDeleting != null)) {
                    this.ObecneSeskupeniRowDeleting(this, new ObecneSeskupeniRowChangeEvent(((ObecneSeskupeniRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveObecneSeskupeniRow(ObecneSeskupeniRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GObecneSeskupeniDataSet ds = new GObecneSeskupeniDataSet();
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
                attribute2.FixedValue = "ObecneSeskupeniDataTable";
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObecneSeskupeniRow AddObecneSeskupeniRow(
                        global::Telvovio.General.GString ixs_ose, 
                        global::Telvovio.General.GInt16 aktivita, 
                        global::Telvovio.General.GInt16 arw, 
                        global::Telvovio.General.GString poznamka, 
                        global::Telvovio.General.GDateTime dat_od, 
                        global::Telvovio.General.GDateTime dat_do, 
                        global::Telvovio.General.GString nazev, 
                        global::Telvovio.General.GString zkratka, 
                        global::Telvovio.General.GInt16 priz_osv, 
                        global::Telvovio.General.GInt16 typ_elem, 
                        global::Telvovio.General.GInt16 typ_ose, 
                        global::Telvovio.General.GString wradek1, 
                        global::Telvovio.General.GString wradek2, 
                        global::Telvovio.General.GString wradek3, 
                        global::Telvovio.General.GString wradek4, 
                        global::Telvovio.General.GDateTime dat_zmena, 
                        global::Telvovio.General.GString zmenu_prov, 
                        global::Telvovio.General.GString h_elem_od, 
                        global::Telvovio.General.GString h_elem_do, 
                        global::Telvovio.General.GString ixs_dwd, 
                        global::Telvovio.General.GString ixs_kto, 
                        global::Telvovio.General.GString rokmes_od, 
                        global::Telvovio.General.GString rokmes_do, 
                        global::Telvovio.General.GString typ_ose_txt, 
                        global::Telvovio.General.GString k_s, 
                        global::Telvovio.General.GInt16 aktivita_typ) {
                ObecneSeskupeniRow rowObecneSeskupeniRow = ((ObecneSeskupeniRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_ose != null) 
                                    ? ixs_ose.DbValue
                                    : null),
                        ((aktivita != null) 
                                    ? aktivita.DbValue
                                    : null),
                        ((arw != null) 
                                    ? arw.DbValue
                                    : null),
                        ((poznamka != null) 
                                    ? poznamka.DbValue
                                    : null),
                        ((dat_od != null) 
                                    ? dat_od.DbValue
                                    : null),
                        ((dat_do != null) 
                                    ? dat_do.DbValue
                                    : null),
                        ((nazev != null) 
                                    ? nazev.DbValue
                                    : null),
                        ((zkratka != null) 
                                    ? zkratka.DbValue
                                    : null),
                        ((priz_osv != null) 
                                    ? priz_osv.DbValue
                                    : null),
                        ((typ_elem != null) 
                                    ? typ_elem.DbValue
                                    : null),
                        ((typ_ose != null) 
                                    ? typ_ose.DbValue
                                    : null),
                        ((wradek1 != null) 
                                    ? wradek1.DbValue
                                    : null),
                        ((wradek2 != null) 
                                    ? wradek2.DbValue
                                    : null),
                        ((wradek3 != null) 
                                    ? wradek3.DbValue
                                    : null),
                        ((wradek4 != null) 
                                    ? wradek4.DbValue
                                    : null),
                        ((dat_zmena != null) 
                                    ? dat_zmena.DbValue
                                    : null),
                        ((zmenu_prov != null) 
                                    ? zmenu_prov.DbValue
                                    : null),
                        ((h_elem_od != null) 
                                    ? h_elem_od.DbValue
                                    : null),
                        ((h_elem_do != null) 
                                    ? h_elem_do.DbValue
                                    : null),
                        ((ixs_dwd != null) 
                                    ? ixs_dwd.DbValue
                                    : null),
                        ((ixs_kto != null) 
                                    ? ixs_kto.DbValue
                                    : null),
                        ((rokmes_od != null) 
                                    ? rokmes_od.DbValue
                                    : null),
                        ((rokmes_do != null) 
                                    ? rokmes_do.DbValue
                                    : null),
                        ((typ_ose_txt != null) 
                                    ? typ_ose_txt.DbValue
                                    : null),
                        ((k_s != null) 
                                    ? k_s.DbValue
                                    : null),
                        ((aktivita_typ != null) 
                                    ? aktivita_typ.DbValue
                                    : null)};
                rowObecneSeskupeniRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowObecneSeskupeniRow);
                return rowObecneSeskupeniRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObecneSeskupeniRow AddObecneSeskupeniRow() {
                ObecneSeskupeniRow rowObecneSeskupeniRow = ((ObecneSeskupeniRow)(this.NewRow()));
                this.Rows.Add(rowObecneSeskupeniRow);
                return rowObecneSeskupeniRow;
            }

            public virtual System.Collections.Generic.IEnumerator<ObecneSeskupeniRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class ObecneSeskupeniRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private ObecneSeskupeniDataTable tableObecneSeskupeni;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ObecneSeskupeniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableObecneSeskupeni = ((ObecneSeskupeniDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_ose {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.ixs_oseColumn], (ushort)(this.tableObecneSeskupeni.ixs_oseColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.ixs_oseColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.ixs_oseColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.ixs_oseColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableObecneSeskupeni.aktivitaColumn]);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.aktivitaColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.aktivitaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(short)) 
                                || !cVal.Equals(((short)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.aktivitaColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 arw {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableObecneSeskupeni.arwColumn]);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.arwColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.arwColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(short)) 
                                || !cVal.Equals(((short)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.arwColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.poznamkaColumn], (ushort)(this.tableObecneSeskupeni.poznamkaColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.poznamkaColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.poznamkaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.poznamkaColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableObecneSeskupeni.dat_odColumn]);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.dat_odColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.dat_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(global::System.DateTime)) 
                                || !cVal.Equals(((global::System.DateTime)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.dat_odColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableObecneSeskupeni.dat_doColumn]);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.dat_doColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.dat_doColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(global::System.DateTime)) 
                                || !cVal.Equals(((global::System.DateTime)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.dat_doColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.nazevColumn], (ushort)(this.tableObecneSeskupeni.nazevColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.nazevColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.nazevColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zkratka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.zkratkaColumn], (ushort)(this.tableObecneSeskupeni.zkratkaColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.zkratkaColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.zkratkaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.zkratkaColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_osv {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableObecneSeskupeni.priz_osvColumn]);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.priz_osvColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.priz_osvColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(short)) 
                                || !cVal.Equals(((short)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.priz_osvColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_elem {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableObecneSeskupeni.typ_elemColumn]);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.typ_elemColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.typ_elemColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(short)) 
                                || !cVal.Equals(((short)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.typ_elemColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ose {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableObecneSeskupeni.typ_oseColumn]);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.typ_oseColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.typ_oseColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(short)) 
                                || !cVal.Equals(((short)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.typ_oseColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString wradek1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.wradek1Column], (ushort)(this.tableObecneSeskupeni.wradek1Column.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.wradek1Column];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.wradek1Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.wradek1Column] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString wradek2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.wradek2Column], (ushort)(this.tableObecneSeskupeni.wradek2Column.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.wradek2Column];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.wradek2Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.wradek2Column] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString wradek3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.wradek3Column], (ushort)(this.tableObecneSeskupeni.wradek3Column.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.wradek3Column];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.wradek3Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.wradek3Column] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString wradek4 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.wradek4Column], (ushort)(this.tableObecneSeskupeni.wradek4Column.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.wradek4Column];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.wradek4Column] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.wradek4Column] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableObecneSeskupeni.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.dat_zmenaColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(global::System.DateTime)) 
                                || !cVal.Equals(((global::System.DateTime)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.dat_zmenaColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.zmenu_provColumn], (ushort)(this.tableObecneSeskupeni.zmenu_provColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.zmenu_provColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.zmenu_provColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString h_elem_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.h_elem_odColumn], (ushort)(this.tableObecneSeskupeni.h_elem_odColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.h_elem_odColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.h_elem_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.h_elem_odColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString h_elem_do {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.h_elem_doColumn], (ushort)(this.tableObecneSeskupeni.h_elem_doColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.h_elem_doColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.h_elem_doColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.h_elem_doColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_dwd {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.ixs_dwdColumn], (ushort)(this.tableObecneSeskupeni.ixs_dwdColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.ixs_dwdColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.ixs_dwdColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.ixs_dwdColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_kto {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.ixs_ktoColumn], (ushort)(this.tableObecneSeskupeni.ixs_ktoColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.ixs_ktoColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.ixs_ktoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.ixs_ktoColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rokmes_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.rokmes_odColumn], (ushort)(this.tableObecneSeskupeni.rokmes_odColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.rokmes_odColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.rokmes_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.rokmes_odColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rokmes_do {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.rokmes_doColumn], (ushort)(this.tableObecneSeskupeni.rokmes_doColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.rokmes_doColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.rokmes_doColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.rokmes_doColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_ose_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.typ_ose_txtColumn], (ushort)(this.tableObecneSeskupeni.typ_ose_txtColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.typ_ose_txtColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.typ_ose_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.typ_ose_txtColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString k_s {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableObecneSeskupeni.k_sColumn], (ushort)(this.tableObecneSeskupeni.k_sColumn.MaxLength), true);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.k_sColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.k_sColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(string)) 
                                || !cVal.Equals(((string)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.k_sColumn] = cVal;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita_typ {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableObecneSeskupeni.aktivita_typColumn]);
                }
                set {
                    object val = this[this.tableObecneSeskupeni.aktivita_typColumn];
                    if ((((value == null) 
                                || value.IsNull) == true)) {
                        if ((val != global::System.DBNull.Value)) {
                            this[this.tableObecneSeskupeni.aktivita_typColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short cVal = value.BaseValue;
                    if ((((val.GetType() != typeof(short)) 
                                || !cVal.Equals(((short)(val)))) == true)) {
                        this[this.tableObecneSeskupeni.aktivita_typColumn] = cVal;
                    }
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class ObecneSeskupeniRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private ObecneSeskupeniRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObecneSeskupeniRowChangeEvent(ObecneSeskupeniRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ObecneSeskupeniRow Row {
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void ObecneSeskupeniRowChangeEventHandler(object sender, ObecneSeskupeniRowChangeEvent e);
    }
}
#pragma warning restore 1591
