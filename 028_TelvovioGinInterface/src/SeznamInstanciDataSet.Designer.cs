using System;

namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamInstanciDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamInstanciDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        public enum ColSeznam {
            
            ixs_ins,
            
            lic,
            
            aktivita,
            
            arw,
            
            poznamka,
            
            dat_od,
            
            dat_do,
            
            dat_zmena,
            
            zmenu_prov,
            
            zkratka,
            
            nazev,
            
            faze,
            
            ktg_ins,
            
            priz_ext,
            
            typ_ag_ext,
            
            exp_tic,
            
            ixs_ext,
            
            ixs_lpc,
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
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
        public SeznamInstanciDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamInstanciDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
        public override global::System.Data.DataSet Clone() {
            SeznamInstanciDataSet cln = ((SeznamInstanciDataSet)(base.Clone()));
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
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
            this.DataSetName = "SeznamInstanciDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Xrg.GXrgGinsins/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "Xrg.GXrgGinsins";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            SeznamInstanciDataSet ds = new SeznamInstanciDataSet();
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
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnixs_ins;
            
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnarw;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnfaze;
            
            private global::System.Data.DataColumn columnktg_ins;
            
            private global::System.Data.DataColumn columnpriz_ext;
            
            private global::System.Data.DataColumn columntyp_ag_ext;
            
            private global::System.Data.DataColumn columnexp_tic;
            
            private global::System.Data.DataColumn columnixs_ext;
            
            private global::System.Data.DataColumn columnixs_lpc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_insColumn {
                get {
                    return this.columnixs_ins;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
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
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fazeColumn {
                get {
                    return this.columnfaze;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_insColumn {
                get {
                    return this.columnktg_ins;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_extColumn {
                get {
                    return this.columnpriz_ext;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ag_extColumn {
                get {
                    return this.columntyp_ag_ext;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn exp_ticColumn {
                get {
                    return this.columnexp_tic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_extColumn {
                get {
                    return this.columnixs_ext;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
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
            public SeznamRow FindByixs_ins(string ixs_ins) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_ins})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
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
                this.columnixs_ins = base.Columns["ixs_ins"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnfaze = base.Columns["faze"];
                this.columnktg_ins = base.Columns["ktg_ins"];
                this.columnpriz_ext = base.Columns["priz_ext"];
                this.columntyp_ag_ext = base.Columns["typ_ag_ext"];
                this.columnexp_tic = base.Columns["exp_tic"];
                this.columnixs_ext = base.Columns["ixs_ext"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_ins = new global::System.Data.DataColumn("ixs_ins", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ins);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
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
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnfaze = new global::System.Data.DataColumn("faze", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfaze);
                this.columnktg_ins = new global::System.Data.DataColumn("ktg_ins", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_ins);
                this.columnpriz_ext = new global::System.Data.DataColumn("priz_ext", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ext);
                this.columntyp_ag_ext = new global::System.Data.DataColumn("typ_ag_ext", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag_ext);
                this.columnexp_tic = new global::System.Data.DataColumn("exp_tic", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexp_tic);
                this.columnixs_ext = new global::System.Data.DataColumn("ixs_ext", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ext);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_ins}, true));
                this.columnixs_ins.AllowDBNull = false;
                this.columnixs_ins.Unique = true;
                this.columnixs_ins.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 254;
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 50;
                this.columnfaze.AllowDBNull = false;
                this.columnfaze.MaxLength = 8;
                this.columnktg_ins.AllowDBNull = false;
                this.columnpriz_ext.AllowDBNull = false;
                this.columnexp_tic.AllowDBNull = false;
                this.columnixs_ext.MaxLength = 12;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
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
                SeznamInstanciDataSet ds = new SeznamInstanciDataSet();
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
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
                get { return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_ins, Telvovio.General.GString lic, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 arw, Telvovio.General.GString poznamka, Telvovio.General.GDate dat_od, Telvovio.General.GDate dat_do, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString zkratka, Telvovio.General.GString nazev, Telvovio.General.GString faze, Telvovio.General.GInt16 ktg_ins, Telvovio.General.GInt16 priz_ext, Telvovio.General.GInt16 typ_ag_ext, Telvovio.General.GInt32 exp_tic, Telvovio.General.GString ixs_ext, Telvovio.General.GString ixs_lpc) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_ins != null) ?  ixs_ins.DbValue : ((object)(null))),
                        ((lic != null) ?  lic.DbValue : ((object)(null))),
                        ((aktivita != null) ?  aktivita.DbValue : ((object)(null))),
                        ((arw != null) ?  arw.DbValue : ((object)(null))),
                        ((poznamka != null) ?  poznamka.DbValue : ((object)(null))),
                        ((dat_od != null) ?  dat_od.DbValue : ((object)(null))),
                        ((dat_do != null) ?  dat_do.DbValue : ((object)(null))),
                        ((dat_zmena != null) ?  dat_zmena.DbValue : ((object)(null))),
                        ((zmenu_prov != null) ?  zmenu_prov.DbValue : ((object)(null))),
                        ((zkratka != null) ?  zkratka.DbValue : ((object)(null))),
                        ((nazev != null) ?  nazev.DbValue : ((object)(null))),
                        ((faze != null) ?  faze.DbValue : ((object)(null))),
                        ((ktg_ins != null) ?  ktg_ins.DbValue : ((object)(null))),
                        ((priz_ext != null) ?  priz_ext.DbValue : ((object)(null))),
                        ((typ_ag_ext != null) ?  typ_ag_ext.DbValue : ((object)(null))),
                        ((exp_tic != null) ?  exp_tic.DbValue : ((object)(null))),
                        ((ixs_ext != null) ?  ixs_ext.DbValue : ((object)(null))),
                        ((ixs_lpc != null) ?  ixs_lpc.DbValue : ((object)(null)))};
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
                return Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private SeznamDataTable tableSeznam;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ins {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_insColumn], (ushort)this.tableSeznam.ixs_insColumn.MaxLength, true); }
                set {
                    object _temp = this[this.tableSeznam.ixs_insColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.ixs_insColumn] = System.DBNull.Value;
                    }
                    else {
                        string _val = value.BaseValue;
                        if (_temp.GetType() != typeof(string) || _val != ((string)(_temp)))
                            this[this.tableSeznam.ixs_insColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString lic {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.licColumn], (ushort)this.tableSeznam.licColumn.MaxLength, true); }
                set {
                    object _temp = this[this.tableSeznam.licColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.licColumn] = System.DBNull.Value;
                    }
                    else {
                        string _val = value.BaseValue;
                        if (_temp.GetType() != typeof(string) || _val != ((string)(_temp)))
                            this[this.tableSeznam.licColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]); }
                set {
                    object _temp = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                    }
                    else {
                        short _val = value.BaseValue;
                        if (_temp.GetType() != typeof(short) || _val != ((short)(_temp)))
                            this[this.tableSeznam.aktivitaColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 arw {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.arwColumn]); }
                set {
                    object _temp = this[this.tableSeznam.arwColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.arwColumn] = System.DBNull.Value;
                    }
                    else {
                        short _val = value.BaseValue;
                        if (_temp.GetType() != typeof(short) || _val != ((short)(_temp)))
                            this[this.tableSeznam.arwColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString poznamka {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true); }
                set {
                    object _temp = this[this.tableSeznam.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                    }
                    else {
                        string _val = value.BaseValue;
                        if (_temp.GetType() != typeof(string) || _val != ((string)(_temp)))
                            this[this.tableSeznam.poznamkaColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od {
                get { return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_odColumn]); }
                set {
                    object _temp = this[this.tableSeznam.dat_odColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.dat_odColumn] = System.DBNull.Value;
                    }
                    else {
                        System.DateTime _val = value.BaseValue;
                        if (_temp.GetType() != typeof(System.DateTime) || _val != ((System.DateTime)(_temp)))
                            this[this.tableSeznam.dat_odColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do {
                get { return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_doColumn]); }
                set {
                    object _temp = this[this.tableSeznam.dat_doColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.dat_doColumn] = System.DBNull.Value;
                    }
                    else {
                        System.DateTime _val = value.BaseValue;
                        if (_temp.GetType() != typeof(System.DateTime) || _val != ((System.DateTime)(_temp)))
                            this[this.tableSeznam.dat_doColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get { return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]); }
                set {
                    object _temp = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                    }
                    else {
                        System.DateTime _val = value.BaseValue;
                        if (_temp.GetType() != typeof(System.DateTime) || _val != ((System.DateTime)(_temp)))
                            this[this.tableSeznam.dat_zmenaColumn] = _val;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true); }
                set {
                    object _temp = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                    }
                    else {
                        string _val = value.BaseValue;
                        if (_temp.GetType() != typeof(string) || _val != ((string)(_temp)))
                            this[this.tableSeznam.zmenu_provColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString zkratka {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)this.tableSeznam.zkratkaColumn.MaxLength, true); }
                set {
                    object _temp = this[this.tableSeznam.zkratkaColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.zkratkaColumn] = System.DBNull.Value;
                    }
                    else {
                        string _val = value.BaseValue;
                        if (_temp.GetType() != typeof(string) || _val != ((string)(_temp)))
                            this[this.tableSeznam.zkratkaColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString nazev {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true); }
                set {
                    object _temp = this[this.tableSeznam.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                    }
                    else {
                        string _val = value.BaseValue;
                        if (_temp.GetType() != typeof(string) || _val != ((string)(_temp)))
                            this[this.tableSeznam.nazevColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(8, 0)]
            public Telvovio.General.GString faze {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.fazeColumn], (ushort)this.tableSeznam.fazeColumn.MaxLength, true); }
                set {
                    object _temp = this[this.tableSeznam.fazeColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.fazeColumn] = System.DBNull.Value;
                    }
                    else {
                        string _val = value.BaseValue;
                        if (_temp.GetType() != typeof(string) || _val != ((string)(_temp)))
                            this[this.tableSeznam.fazeColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_ins {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_insColumn]); }
                set {
                    object _temp = this[this.tableSeznam.ktg_insColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.ktg_insColumn] = System.DBNull.Value;
                    }
                    else {
                        short _val = value.BaseValue;
                        if (_temp.GetType() != typeof(short) || _val != ((short)(_temp)))
                            this[this.tableSeznam.ktg_insColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_ext {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_extColumn]); }
                set {
                    object _temp = this[this.tableSeznam.priz_extColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.priz_extColumn] = System.DBNull.Value;
                    }
                    else {
                        short _val = value.BaseValue;
                        if (_temp.GetType() != typeof(short) || _val != ((short)(_temp)))
                            this[this.tableSeznam.priz_extColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag_ext {
                get { return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_ag_extColumn]); }
                set {
                    object _temp = this[this.tableSeznam.typ_ag_extColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.typ_ag_extColumn] = System.DBNull.Value;
                    }
                    else {
                        short _val = value.BaseValue;
                        if (_temp.GetType() != typeof(short) || _val != ((short)(_temp)))
                            this[this.tableSeznam.typ_ag_extColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 exp_tic {
                get { return Telvovio.General.GInt32.Parse(this[this.tableSeznam.exp_ticColumn]); }
                set {
                    object _temp = this[this.tableSeznam.exp_ticColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.exp_ticColumn] = System.DBNull.Value;
                    }
                    else {
                        int _val = value.BaseValue;
                        if (_temp.GetType() != typeof(int) || _val != ((int)(_temp)))
                            this[this.tableSeznam.exp_ticColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ext {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_extColumn], (ushort)this.tableSeznam.ixs_extColumn.MaxLength, true); }
                set {
                    object _temp = this[this.tableSeznam.ixs_extColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.ixs_extColumn] = System.DBNull.Value;
                    }
                    else {
                        string _val = value.BaseValue;
                        if (_temp.GetType() != typeof(string) || _val != ((string)(_temp)))
                            this[this.tableSeznam.ixs_extColumn] = _val;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_lpc {
                get { return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_lpcColumn], (ushort)this.tableSeznam.ixs_lpcColumn.MaxLength, true); }
                set {
                    object _temp = this[this.tableSeznam.ixs_lpcColumn];
                    if (value == null || value.IsNull) {
                        if (_temp != System.DBNull.Value)
                            this[this.tableSeznam.ixs_lpcColumn] = System.DBNull.Value;
                    }
                    else {
                        string _val = value.BaseValue;
                        if (_temp.GetType() != typeof(string) || _val != ((string)(_temp)))
                            this[this.tableSeznam.ixs_lpcColumn] = _val;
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
    }
}

#pragma warning restore 1591
