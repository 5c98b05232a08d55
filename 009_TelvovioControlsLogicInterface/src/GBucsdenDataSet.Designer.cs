namespace Telvovio.ControlsLogic.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GBucsdenDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
    public class GBucsdenDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private BucsdenDataTable tableBucsden;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BucsdenDataTable Bucsden {
            get {
                return this.tableBucsden;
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

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GBucsdenDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GBucsdenDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Bucsden"] != null)) {
                    base.Tables.Add(new BucsdenDataTable(ds.Tables["Bucsden"]));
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
            GBucsdenDataSet cln = ((GBucsdenDataSet)(base.Clone()));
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
                if ((ds.Tables["Bucsden"] != null)) {
                    base.Tables.Add(new BucsdenDataTable(ds.Tables["Bucsden"]));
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
            this.tableBucsden = ((BucsdenDataTable)(base.Tables["Bucsden"]));
            if ((initTable == true)) {
                if ((this.tableBucsden != null)) {
                    this.tableBucsden.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GBucsdenDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/ControlsLogic.GControlsLogicBucsden/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBucsden = new BucsdenDataTable();
            base.Tables.Add(this.tableBucsden);
			this.m_ixsxme = "ControlsLogic.GControlsLogicBucsden";
			this.m_xmeta_ver = 1;
			this.m_xmeta_subver = 0;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBucsden() {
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
            GBucsdenDataSet ds = new GBucsdenDataSet();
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
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class BucsdenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<BucsdenRow> {
            
            private global::System.Data.DataColumn columnixp_den;

            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnarw;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnucs;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columntyp_den;
            
            private global::System.Data.DataColumn columnktg_den;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnpor_cislo_max;
            
            private global::System.Data.DataColumn columnsubrada_max;
            
            private global::System.Data.DataColumn columnlen_ac;
            
            private global::System.Data.DataColumn columnkrok_uza;
            
            private global::System.Data.DataColumn columnixp_den_old;
            
            private global::System.Data.DataColumn columnprefix;
            
            private global::System.Data.DataColumn columnsuffix;
            
            private global::System.Data.DataColumn columnuus;
            
            private global::System.Data.DataColumn columnsubrada_duz;

            #region Columns

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_denColumn {
                get {
                    return this.columnixp_den;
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
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_denColumn {
                get {
                    return this.columntyp_den;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_denColumn {
                get {
                    return this.columnktg_den;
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
            public global::System.Data.DataColumn por_cislo_maxColumn {
                get {
                    return this.columnpor_cislo_max;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subrada_maxColumn {
                get {
                    return this.columnsubrada_max;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn len_acColumn {
                get {
                    return this.columnlen_ac;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn krok_uzaColumn {
                get {
                    return this.columnkrok_uza;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_den_oldColumn {
                get {
                    return this.columnixp_den_old;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prefixColumn {
                get {
                    return this.columnprefix;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn suffixColumn {
                get {
                    return this.columnsuffix;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uusColumn {
                get {
                    return this.columnuus;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subrada_duzColumn {
                get {
                    return this.columnsubrada_duz;
                }
            }
            #endregion
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsdenRow this[int index] {
                get {
                    return ((BucsdenRow)(this.Rows[index]));
                }
            }
            
            public event BucsdenRowChangeEventHandler BucsdenRowChanging;
            
            public event BucsdenRowChangeEventHandler BucsdenRowChanged;
            
            public event BucsdenRowChangeEventHandler BucsdenRowDeleting;
            
            public event BucsdenRowChangeEventHandler BucsdenRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsdenDataTable() {
                this.TableName = "Bucsden";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BucsdenDataTable(global::System.Data.DataTable table) {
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
            protected BucsdenDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBucsdenRow(BucsdenRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsdenRow FindByixp_den(string ixp_den) {
                return ((BucsdenRow)(this.Rows.Find(new object[] {
                            ixp_den})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BucsdenDataTable cln = ((BucsdenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BucsdenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp_den = base.Columns["ixp_den"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnnazev = base.Columns["nazev"];
                this.columnrok = base.Columns["rok"];
                this.columntyp_den = base.Columns["typ_den"];
                this.columnktg_den = base.Columns["ktg_den"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpor_cislo_max = base.Columns["por_cislo_max"];
                this.columnsubrada_max = base.Columns["subrada_max"];
                this.columnlen_ac = base.Columns["len_ac"];
                this.columnkrok_uza = base.Columns["krok_uza"];
                this.columnixp_den_old = base.Columns["ixp_den_old"];
                this.columnprefix = base.Columns["prefix"];
                this.columnsuffix = base.Columns["suffix"];
                this.columnuus = base.Columns["uus"];
                this.columnsubrada_duz = base.Columns["subrada_duz"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp_den = new global::System.Data.DataColumn("ixp_den", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den);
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
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columntyp_den = new global::System.Data.DataColumn("typ_den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_den);
                this.columnktg_den = new global::System.Data.DataColumn("ktg_den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_den);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpor_cislo_max = new global::System.Data.DataColumn("por_cislo_max", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_max);
                this.columnsubrada_max = new global::System.Data.DataColumn("subrada_max", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubrada_max);
                this.columnlen_ac = new global::System.Data.DataColumn("len_ac", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlen_ac);
                this.columnkrok_uza = new global::System.Data.DataColumn("krok_uza", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkrok_uza);
                this.columnixp_den_old = new global::System.Data.DataColumn("ixp_den_old", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den_old);
                this.columnprefix = new global::System.Data.DataColumn("prefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprefix);
                this.columnsuffix = new global::System.Data.DataColumn("suffix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsuffix);
                this.columnuus = new global::System.Data.DataColumn("uus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus);
                this.columnsubrada_duz = new global::System.Data.DataColumn("subrada_duz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubrada_duz);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp_den}, true));
                this.columnixp_den.AllowDBNull = false;
                this.columnixp_den.Unique = true;
                this.columnixp_den.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 50;
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnucs.AllowDBNull = false;
                this.columnucs.MaxLength = 10;
                this.columnnazev.MaxLength = 50;
                this.columntyp_den.AllowDBNull = false;
                this.columnktg_den.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnlen_ac.AllowDBNull = false;
                this.columnkrok_uza.AllowDBNull = false;
                this.columnixp_den_old.MaxLength = 12;
                this.columnprefix.AllowDBNull = false;
                this.columnprefix.MaxLength = 30;
                this.columnsuffix.AllowDBNull = false;
                this.columnsuffix.MaxLength = 30;
                this.columnuus.AllowDBNull = false;
                this.columnuus.MaxLength = 10;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsdenRow NewBucsdenRow() {
                return ((BucsdenRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BucsdenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BucsdenRowChanged != null)) {
                    this.BucsdenRowChanged(this, new BucsdenRowChangeEvent(((BucsdenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BucsdenRowChanging != null)) {
                    this.BucsdenRowChanging(this, new BucsdenRowChangeEvent(((BucsdenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BucsdenRowDeleted != null)) {
                    this.BucsdenRowDeleted(this, new BucsdenRowChangeEvent(((BucsdenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BucsdenRowDeleting != null)) {
                    this.BucsdenRowDeleting(this, new BucsdenRowChangeEvent(((BucsdenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBucsdenRow(BucsdenRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GBucsdenDataSet ds = new GBucsdenDataSet();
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
                attribute2.FixedValue = "BucsdenDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public new Telvovio.General.GDataRowCollection<BucsdenRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<BucsdenRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsdenRow AddBucsdenRow(Telvovio.General.GString ixp_den, Telvovio.General.GString lic, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 arw, Telvovio.General.GString poznamka, Telvovio.General.GDate dat_od, Telvovio.General.GDate dat_do, Telvovio.General.GString ico, Telvovio.General.GString ucs, Telvovio.General.GString nazev, Telvovio.General.GInt16 rok, Telvovio.General.GInt16 typ_den, Telvovio.General.GInt16 ktg_den, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt32 por_cislo_max, Telvovio.General.GInt32 subrada_max, Telvovio.General.GInt16 len_ac, Telvovio.General.GInt16 krok_uza, Telvovio.General.GString ixp_den_old, Telvovio.General.GString prefix, Telvovio.General.GString suffix, Telvovio.General.GString uus, Telvovio.General.GInt32 subrada_duz) {
                BucsdenRow rowBucsdenRow = ((BucsdenRow)(this.NewRow()));
                object[] columnValuesArray = new object[24];
                if (ixp_den!=null) columnValuesArray[0]=((Telvovio.General.GDbType)ixp_den).DbValue;
                if (lic!=null) columnValuesArray[1]=((Telvovio.General.GDbType)lic).DbValue;
                if (aktivita!=null) columnValuesArray[2]=((Telvovio.General.GDbType)aktivita).DbValue;
                if (arw!=null) columnValuesArray[3]=((Telvovio.General.GDbType)arw).DbValue;
                if (poznamka!=null) columnValuesArray[4]=((Telvovio.General.GDbType)poznamka).DbValue;
                if (dat_od!=null) columnValuesArray[5]=dat_od.DbValue;
                if (dat_do!=null) columnValuesArray[6]=dat_do.DbValue;
                if (ico!=null) columnValuesArray[7]=((Telvovio.General.GDbType)ico).DbValue;
                if (ucs!=null) columnValuesArray[8]=((Telvovio.General.GDbType)ucs).DbValue;
                if (nazev!=null) columnValuesArray[9]=((Telvovio.General.GDbType)nazev).DbValue;
                if (rok!=null) columnValuesArray[10]=((Telvovio.General.GDbType)rok).DbValue;
                if (typ_den!=null) columnValuesArray[11]=((Telvovio.General.GDbType)typ_den).DbValue;
                if (ktg_den!=null) columnValuesArray[12]=((Telvovio.General.GDbType)ktg_den).DbValue;
                if (dat_zmena!=null) columnValuesArray[13]=((Telvovio.General.GDbType)dat_zmena).DbValue;
                if (zmenu_prov!=null) columnValuesArray[14]=((Telvovio.General.GDbType)zmenu_prov).DbValue;
                if (por_cislo_max!=null) columnValuesArray[15]=((Telvovio.General.GDbType)por_cislo_max).DbValue;
                if (subrada_max!=null) columnValuesArray[16]=((Telvovio.General.GDbType)subrada_max).DbValue;
                if (len_ac!=null) columnValuesArray[17]=((Telvovio.General.GDbType)len_ac).DbValue;
                if (krok_uza!=null) columnValuesArray[18]=((Telvovio.General.GDbType)krok_uza).DbValue;
                if (ixp_den_old!=null) columnValuesArray[19]=((Telvovio.General.GDbType)ixp_den_old).DbValue;
                if (prefix!=null) columnValuesArray[20]=((Telvovio.General.GDbType)prefix).DbValue;
                if (suffix!=null) columnValuesArray[21]=((Telvovio.General.GDbType)suffix).DbValue;
                if (uus!=null) columnValuesArray[22]=((Telvovio.General.GDbType)uus).DbValue;
                if (subrada_duz!=null) columnValuesArray[23]=((Telvovio.General.GDbType)subrada_duz).DbValue;
                rowBucsdenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBucsdenRow);
                return rowBucsdenRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsdenRow AddBucsdenRow() {
                BucsdenRow rowBucsdenRow = ((BucsdenRow)(this.NewRow()));
                this.Rows.Add(rowBucsdenRow);
                return rowBucsdenRow;
            }

            #region Implementation of System.Collections.Generic.IEnumerable<BucsdenRow>

            public virtual new System.Collections.Generic.IEnumerator<BucsdenRow> GetEnumerator()
            {
            	return this.Rows.GetEnumerator();
            }

            #endregion
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class BucsdenRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private BucsdenDataTable tableBucsden;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BucsdenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBucsden = ((BucsdenDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp_den {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.ixp_denColumn], (ushort)this.tableBucsden.ixp_denColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.ixp_denColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.ixp_denColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.ixp_denColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.ixp_denColumn] = newValue;
                            }
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4, 0)]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.licColumn], (ushort)this.tableBucsden.licColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.licColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.licColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.licColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.licColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableBucsden.aktivitaColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.aktivitaColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.aktivitaColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(short) || newValue != (short)oldValue))
                            {
                                this[this.tableBucsden.aktivitaColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 arw {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableBucsden.arwColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.arwColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.arwColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.arwColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(short) || newValue != (short)oldValue))
                            {
                                this[this.tableBucsden.arwColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.poznamkaColumn], (ushort)this.tableBucsden.poznamkaColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.poznamkaColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.poznamkaColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.poznamkaColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableBucsden.dat_odColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.dat_odColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.dat_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.dat_odColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue))
                            {
                                this[this.tableBucsden.dat_odColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableBucsden.dat_doColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.dat_doColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.dat_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.dat_doColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue))
                            {
                                this[this.tableBucsden.dat_doColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.icoColumn], (ushort)this.tableBucsden.icoColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.icoColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.icoColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.icoColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString ucs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.ucsColumn], (ushort)this.tableBucsden.ucsColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.ucsColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.ucsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.ucsColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.ucsColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.nazevColumn], (ushort)this.tableBucsden.nazevColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.nazevColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.nazevColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.nazevColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableBucsden.rokColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.rokColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.rokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.rokColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(short) || newValue != (short)oldValue))
                            {
                                this[this.tableBucsden.rokColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_den {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableBucsden.typ_denColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.typ_denColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.typ_denColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.typ_denColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(short) || newValue != (short)oldValue))
                            {
                                this[this.tableBucsden.typ_denColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_den {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableBucsden.ktg_denColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.ktg_denColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.ktg_denColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.ktg_denColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(short) || newValue != (short)oldValue))
                            {
                                this[this.tableBucsden.ktg_denColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableBucsden.dat_zmenaColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.dat_zmenaColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.dat_zmenaColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            System.DateTime newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(System.DateTime) || newValue != (System.DateTime)oldValue))
                            {
                                this[this.tableBucsden.dat_zmenaColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.zmenu_provColumn], (ushort)this.tableBucsden.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.zmenu_provColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.zmenu_provColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.zmenu_provColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo_max {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableBucsden.por_cislo_maxColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.por_cislo_maxColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.por_cislo_maxColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.por_cislo_maxColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            int newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(int) || newValue != (int)oldValue))
                            {
                                this[this.tableBucsden.por_cislo_maxColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 subrada_max {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableBucsden.subrada_maxColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.subrada_maxColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.subrada_maxColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.subrada_maxColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            int newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(int) || newValue != (int)oldValue))
                            {
                                this[this.tableBucsden.subrada_maxColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 len_ac {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableBucsden.len_acColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.len_acColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.len_acColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.len_acColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(short) || newValue != (short)oldValue))
                            {
                                this[this.tableBucsden.len_acColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 krok_uza {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableBucsden.krok_uzaColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.krok_uzaColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.krok_uzaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.krok_uzaColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            short newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(short) || newValue != (short)oldValue))
                            {
                                this[this.tableBucsden.krok_uzaColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp_den_old {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.ixp_den_oldColumn], (ushort)this.tableBucsden.ixp_den_oldColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.ixp_den_oldColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.ixp_den_oldColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.ixp_den_oldColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.ixp_den_oldColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(30, 0)]
            public Telvovio.General.GString prefix {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.prefixColumn], (ushort)this.tableBucsden.prefixColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.prefixColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.prefixColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.prefixColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.prefixColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(30, 0)]
            public Telvovio.General.GString suffix {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.suffixColumn], (ushort)this.tableBucsden.suffixColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.suffixColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.suffixColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.suffixColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.suffixColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, 0)]
            public Telvovio.General.GString uus {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsden.uusColumn], (ushort)this.tableBucsden.uusColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableBucsden.uusColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.uusColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.uusColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            string newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(string) || newValue != (string)oldValue))
                            {
                                this[this.tableBucsden.uusColumn] = newValue;
                            }
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 subrada_duz {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableBucsden.subrada_duzColumn]);
                }
                set {
                    object oldValue = this[this.tableBucsden.subrada_duzColumn];
                    if ((value == null)) {
                        if ((oldValue != System.DBNull.Value)) {
                            this[this.tableBucsden.subrada_duzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (value.IsNull) {
                            if ((oldValue != System.DBNull.Value)) {
                                this[this.tableBucsden.subrada_duzColumn] = System.DBNull.Value;
                            }
                        }
                        else {
                            int newValue = value.BaseValue;
                            if ((oldValue.GetType() != typeof(int) || newValue != (int)oldValue))
                            {
                                this[this.tableBucsden.subrada_duzColumn] = newValue;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class BucsdenRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private BucsdenRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsdenRowChangeEvent(BucsdenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsdenRow Row {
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

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public delegate void BucsdenRowChangeEventHandler(object sender, BucsdenRowChangeEvent e);

        public enum ColBucsden {
            
            ixp_den,
            
            lic,
            
            aktivita,
            
            arw,
            
            poznamka,
            
            dat_od,
            
            dat_do,
            
            ico,
            
            ucs,
            
            nazev,
            
            rok,
            
            typ_den,
            
            ktg_den,
            
            dat_zmena,
            
            zmenu_prov,
            
            por_cislo_max,
            
            subrada_max,
            
            len_ac,
            
            krok_uza,
            
            ixp_den_old,
            
            prefix,
            
            suffix,
            
            uus,
            
            subrada_duz,
        }
    }
}

#pragma warning restore 1591
