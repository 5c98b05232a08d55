#pragma warning disable 1591

using System;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GRozsdenDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GRozsdenDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private RozsdenDataTable tableRozsden;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RozsdenDataTable Rozsden {
            get {
                return this.tableRozsden;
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
        public GRozsdenDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GRozsdenDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Rozsden"] != null)) {
                    base.Tables.Add(new RozsdenDataTable(ds.Tables["Rozsden"]));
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
            GRozsdenDataSet cln = ((GRozsdenDataSet)(base.Clone()));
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
                if ((ds.Tables["Rozsden"] != null)) {
                    base.Tables.Add(new RozsdenDataTable(ds.Tables["Rozsden"]));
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
            this.tableRozsden = ((RozsdenDataTable)(base.Tables["Rozsden"]));
            if ((initTable == true)) {
                if ((this.tableRozsden != null)) {
                    this.tableRozsden.InitVars();
                }
            }
            UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GRozsdenDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Uct.GUctRozsden/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableRozsden = new RozsdenDataTable();
            base.Tables.Add(this.tableRozsden);
            m_ixsxme = "Uct.GUctRozsden";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRozsden() {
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
            GRozsdenDataSet ds = new GRozsdenDataSet();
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
        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class RozsdenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<RozsdenRow> {
            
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
            
            private global::System.Data.DataColumn columnrez_den;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnpor_cislo_max;
            
            private global::System.Data.DataColumn columnsubrada_max;
            
            private global::System.Data.DataColumn columnsubrada_duz;
            
            private global::System.Data.DataColumn columnlen_ac;
            
            private global::System.Data.DataColumn columnkrok_uza;
            
            private global::System.Data.DataColumn columnixp_den_old;
            
            private global::System.Data.DataColumn columnuus;
            
            private global::System.Data.DataColumn columnprefix;
            
            private global::System.Data.DataColumn columnsuffix;

            private global::System.Data.DataColumn columnuex;
            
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
            public global::System.Data.DataColumn rez_denColumn {
                get {
                    return this.columnrez_den;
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
            public global::System.Data.DataColumn subrada_duzColumn {
                get {
                    return this.columnsubrada_duz;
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
            public global::System.Data.DataColumn uusColumn {
                get {
                    return this.columnuus;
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
            public global::System.Data.DataColumn uexColumn {
                get {
                    return this.columnuex;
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
            public RozsdenRow this[int index] {
                get {
                    return ((RozsdenRow)(this.Rows[index]));
                }
            }
#pragma warning disable 0109
            public event RozsdenRowChangeEventHandler RozsdenRowChanging;
#pragma warning restore 0109
#pragma warning disable 0109
            public event RozsdenRowChangeEventHandler RozsdenRowChanged;
#pragma warning restore 0109
#pragma warning disable 0109
            public event RozsdenRowChangeEventHandler RozsdenRowDeleting;
#pragma warning restore 0109
#pragma warning disable 0109
            public event RozsdenRowChangeEventHandler RozsdenRowDeleted;
#pragma warning restore 0109
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozsdenDataTable() {
                this.TableName = "Rozsden";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RozsdenDataTable(global::System.Data.DataTable table) {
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
            protected RozsdenDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRozsdenRow(RozsdenRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RozsdenDataTable cln = ((RozsdenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RozsdenDataTable();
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
                this.columnrez_den = base.Columns["rez_den"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpor_cislo_max = base.Columns["por_cislo_max"];
                this.columnsubrada_max = base.Columns["subrada_max"];
                this.columnsubrada_duz = base.Columns["subrada_duz"];
                this.columnlen_ac = base.Columns["len_ac"];
                this.columnkrok_uza = base.Columns["krok_uza"];
                this.columnixp_den_old = base.Columns["ixp_den_old"];
                this.columnuus = base.Columns["uus"];
                this.columnprefix = base.Columns["prefix"];
                this.columnsuffix = base.Columns["suffix"];
                this.columnuex = base.Columns["uex"];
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
                this.columnrez_den = new global::System.Data.DataColumn("rez_den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrez_den);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpor_cislo_max = new global::System.Data.DataColumn("por_cislo_max", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_max);
                this.columnsubrada_max = new global::System.Data.DataColumn("subrada_max", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubrada_max);
                this.columnsubrada_duz = new global::System.Data.DataColumn("subrada_duz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubrada_duz);
                this.columnlen_ac = new global::System.Data.DataColumn("len_ac", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlen_ac);
                this.columnkrok_uza = new global::System.Data.DataColumn("krok_uza", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkrok_uza);
                this.columnixp_den_old = new global::System.Data.DataColumn("ixp_den_old", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_den_old);
                this.columnuus = new global::System.Data.DataColumn("uus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus);
                this.columnprefix = new global::System.Data.DataColumn("prefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprefix);
                this.columnsuffix = new global::System.Data.DataColumn("suffix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsuffix);
                this.columnuex = new global::System.Data.DataColumn("uex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuex);
                this.columnixp_den.MaxLength = 12;
                this.columnlic.MaxLength = 4;
                this.columnpoznamka.MaxLength = 50;
                this.columnico.MaxLength = 10;
                this.columnucs.MaxLength = 10;
                this.columnnazev.MaxLength = 50;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixp_den_old.MaxLength = 12;
                this.columnuus.MaxLength = 10;
                this.columnprefix.MaxLength = 30;
                this.columnsuffix.MaxLength = 30;
                this.columnuex.MaxLength = 16;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozsdenRow NewRozsdenRow() {
                return ((RozsdenRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RozsdenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RozsdenRowChanged != null)) {
                    this.RozsdenRowChanged(this, new RozsdenRowChangeEvent(((RozsdenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RozsdenRowChanging != null)) {
                    this.RozsdenRowChanging(this, new RozsdenRowChangeEvent(((RozsdenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RozsdenRowDeleted != null)) {
                    this.RozsdenRowDeleted(this, new RozsdenRowChangeEvent(((RozsdenRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RozsdenRowDeleting != null)) {
                    this.RozsdenRowDeleting(this, new RozsdenRowChangeEvent(((RozsdenRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRozsdenRow(RozsdenRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GRozsdenDataSet ds = new GRozsdenDataSet();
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
                attribute2.FixedValue = "RozsdenDataTable";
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

            public Telvovio.General.GDataRowCollection<RozsdenRow> Rows {
                get {return new Telvovio.General.GDataRowCollection<RozsdenRow>(base.Rows);}
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozsdenRow AddRozsdenRow(global::Telvovio.General.GString ixp_den, Telvovio.General.GString lic, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 arw, Telvovio.General.GString poznamka, Telvovio.General.GDate dat_od, Telvovio.General.GDate dat_do, Telvovio.General.GString ico, Telvovio.General.GString ucs, Telvovio.General.GString nazev, Telvovio.General.GInt16 rok, Telvovio.General.GInt16 typ_den, Telvovio.General.GInt16 ktg_den, Telvovio.General.GInt16 rez_den, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt32 por_cislo_max, Telvovio.General.GInt32 subrada_max, Telvovio.General.GInt32 subrada_duz, Telvovio.General.GInt16 len_ac, Telvovio.General.GInt16 krok_uza, Telvovio.General.GString ixp_den_old, Telvovio.General.GString uus, Telvovio.General.GString prefix, Telvovio.General.GString suffix, Telvovio.General.GString uex) {
                RozsdenRow rowRozsdenRow = ((RozsdenRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp_den != null) ? ((GDbType)ixp_den).DbValue : null)
                        , ((lic != null) ? ((GDbType)lic).DbValue : null)
                        , ((aktivita != null) ? ((GDbType)aktivita).DbValue : null)
                        , ((arw != null) ? ((GDbType)arw).DbValue : null)
                        , ((poznamka != null) ? ((GDbType)poznamka).DbValue : null)
                        , ((dat_od != null) ? dat_od.DbValue : null)
                        , ((dat_do != null) ? dat_do.DbValue : null)
                        , ((ico != null) ? ((GDbType)ico).DbValue : null)
                        , ((ucs != null) ? ((GDbType)ucs).DbValue : null)
                        , ((nazev != null) ? ((GDbType)nazev).DbValue : null)
                        , ((rok != null) ? ((GDbType)rok).DbValue : null)
                        , ((typ_den != null) ? ((GDbType)typ_den).DbValue : null)
                        , ((ktg_den != null) ? ((GDbType)ktg_den).DbValue : null)
                        , ((rez_den != null) ? ((GDbType)rez_den).DbValue : null)
                        , ((dat_zmena != null) ? ((GDbType)dat_zmena).DbValue : null)
                        , ((zmenu_prov != null) ? ((GDbType)zmenu_prov).DbValue : null)
                        , ((por_cislo_max != null) ? ((GDbType)por_cislo_max).DbValue : null)
                        , ((subrada_max != null) ? ((GDbType)subrada_max).DbValue : null)
                        , ((subrada_duz != null) ? ((GDbType)subrada_duz).DbValue : null)
                        , ((len_ac != null) ? ((GDbType)len_ac).DbValue : null)
                        , ((krok_uza != null) ? ((GDbType)krok_uza).DbValue : null)
                        , ((ixp_den_old != null) ? ((GDbType)ixp_den_old).DbValue : null)
                        , ((uus != null) ? ((GDbType)uus).DbValue : null)
                        , ((prefix != null) ? ((GDbType)prefix).DbValue : null)
                        , ((suffix != null) ? ((GDbType)suffix).DbValue : null)
                        , ((uex != null) ? ((GDbType)uex).DbValue : null)};
                rowRozsdenRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRozsdenRow);
                return rowRozsdenRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozsdenRow AddRozsdenRow() {
                RozsdenRow rowRozsdenRow = ((RozsdenRow)(this.NewRow()));
                this.Rows.Add(rowRozsdenRow);
                return rowRozsdenRow;
            }
            
            public virtual System.Collections.Generic.IEnumerator<RozsdenRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class RozsdenRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private RozsdenDataTable tableRozsden;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RozsdenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRozsden = ((RozsdenDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp_den {
                get {
                    return GString.Parse(this[this.tableRozsden.ixp_denColumn], (ushort)this.tableRozsden.ixp_denColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.ixp_denColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.ixp_denColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.ixp_denColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(4, 0)]
            public global::Telvovio.General.GString lic {
                get {
                    return GString.Parse(this[this.tableRozsden.licColumn], (ushort)this.tableRozsden.licColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.licColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.licColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.licColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableRozsden.aktivitaColumn]);
                }
                set {
                    var val = this[this.tableRozsden.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.aktivitaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(short) || baseValue != (short)val) {
                        this[this.tableRozsden.aktivitaColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 arw {
                get {
                    return GInt16.Parse(this[this.tableRozsden.arwColumn]);
                }
                set {
                    var val = this[this.tableRozsden.arwColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.arwColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(short) || baseValue != (short)val) {
                        this[this.tableRozsden.arwColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return GString.Parse(this[this.tableRozsden.poznamkaColumn], (ushort)this.tableRozsden.poznamkaColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.poznamkaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.poznamkaColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate dat_od {
                get {
                    return GDate.Parse(this[this.tableRozsden.dat_odColumn]);
                }
                set {
                    var val = this[this.tableRozsden.dat_odColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.dat_odColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(DateTime) || baseValue != (System.DateTime)val) {
                        this[this.tableRozsden.dat_odColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate dat_do {
                get {
                    return GDate.Parse(this[this.tableRozsden.dat_doColumn]);
                }
                set {
                    var val = this[this.tableRozsden.dat_doColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.dat_doColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(DateTime) || baseValue != (System.DateTime)val) {
                        this[this.tableRozsden.dat_doColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString ico {
                get {
                    return GString.Parse(this[this.tableRozsden.icoColumn], (ushort)this.tableRozsden.icoColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.icoColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.icoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.icoColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString ucs {
                get {
                    return GString.Parse(this[this.tableRozsden.ucsColumn], (ushort)this.tableRozsden.ucsColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.ucsColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.ucsColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.ucsColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return GString.Parse(this[this.tableRozsden.nazevColumn], (ushort)this.tableRozsden.nazevColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.nazevColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.nazevColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok {
                get {
                    return GInt16.Parse(this[this.tableRozsden.rokColumn]);
                }
                set {
                    var val = this[this.tableRozsden.rokColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.rokColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(short) || baseValue != (short)val) {
                        this[this.tableRozsden.rokColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_den {
                get {
                    return GInt16.Parse(this[this.tableRozsden.typ_denColumn]);
                }
                set {
                    var val = this[this.tableRozsden.typ_denColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.typ_denColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(short) || baseValue != (short)val) {
                        this[this.tableRozsden.typ_denColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ktg_den {
                get {
                    return GInt16.Parse(this[this.tableRozsden.ktg_denColumn]);
                }
                set {
                    var val = this[this.tableRozsden.ktg_denColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.ktg_denColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(short) || baseValue != (short)val) {
                        this[this.tableRozsden.ktg_denColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rez_den {
                get {
                    return GInt16.Parse(this[this.tableRozsden.rez_denColumn]);
                }
                set {
                    var val = this[this.tableRozsden.rez_denColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.rez_denColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(short) || baseValue != (short)val) {
                        this[this.tableRozsden.rez_denColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableRozsden.dat_zmenaColumn]);
                }
                set {
                    var val = this[this.tableRozsden.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(DateTime) || baseValue != (System.DateTime)val) {
                        this[this.tableRozsden.dat_zmenaColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableRozsden.zmenu_provColumn], (ushort)this.tableRozsden.zmenu_provColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.zmenu_provColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 por_cislo_max {
                get {
                    return GInt32.Parse(this[this.tableRozsden.por_cislo_maxColumn]);
                }
                set {
                    var val = this[this.tableRozsden.por_cislo_maxColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.por_cislo_maxColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(int) || baseValue != (int)val) {
                        this[this.tableRozsden.por_cislo_maxColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 subrada_max {
                get {
                    return GInt32.Parse(this[this.tableRozsden.subrada_maxColumn]);
                }
                set {
                    var val = this[this.tableRozsden.subrada_maxColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.subrada_maxColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(int) || baseValue != (int)val) {
                        this[this.tableRozsden.subrada_maxColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 subrada_duz {
                get {
                    return GInt32.Parse(this[this.tableRozsden.subrada_duzColumn]);
                }
                set {
                    var val = this[this.tableRozsden.subrada_duzColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.subrada_duzColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(int) || baseValue != (int)val) {
                        this[this.tableRozsden.subrada_duzColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 len_ac {
                get {
                    return GInt16.Parse(this[this.tableRozsden.len_acColumn]);
                }
                set {
                    var val = this[this.tableRozsden.len_acColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.len_acColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(short) || baseValue != (short)val) {
                        this[this.tableRozsden.len_acColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 krok_uza {
                get {
                    return GInt16.Parse(this[this.tableRozsden.krok_uzaColumn]);
                }
                set {
                    var val = this[this.tableRozsden.krok_uzaColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.krok_uzaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(short) || baseValue != (short)val) {
                        this[this.tableRozsden.krok_uzaColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp_den_old {
                get {
                    return GString.Parse(this[this.tableRozsden.ixp_den_oldColumn], (ushort)this.tableRozsden.ixp_den_oldColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.ixp_den_oldColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.ixp_den_oldColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.ixp_den_oldColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString uus {
                get {
                    return GString.Parse(this[this.tableRozsden.uusColumn], (ushort)this.tableRozsden.uusColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.uusColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.uusColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.uusColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(30, 0)]
            public global::Telvovio.General.GString prefix {
                get {
                    return GString.Parse(this[this.tableRozsden.prefixColumn], (ushort)this.tableRozsden.prefixColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.prefixColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.prefixColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.prefixColumn] = baseValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(30, 0)]
            public global::Telvovio.General.GString suffix {
                get {
                    return GString.Parse(this[this.tableRozsden.suffixColumn], (ushort)this.tableRozsden.suffixColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.suffixColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.suffixColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.suffixColumn] = baseValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(16, 0)]
            public global::Telvovio.General.GString uex {
                get {
                    return GString.Parse(this[this.tableRozsden.uexColumn], (ushort)this.tableRozsden.uexColumn.MaxLength, true);
                }
                set {
                    var val = this[this.tableRozsden.uexColumn];
                    if (value == null || value.IsNull) {
                        if (val != global::System.DBNull.Value) {
                            this[this.tableRozsden.uexColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    var baseValue = value.BaseValue;
                    if (val.GetType() != typeof(string) || baseValue != (string)val) {
                        this[this.tableRozsden.uexColumn] = baseValue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class RozsdenRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private RozsdenRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozsdenRowChangeEvent(RozsdenRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozsdenRow Row {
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
        
        public enum ColRozsden {
            ixp_den = 0,
            lic = 1,
            aktivita = 2,
            arw = 3,
            poznamka = 4,
            dat_od = 5,
            dat_do = 6,
            ico = 7,
            ucs = 8,
            nazev = 9,
            rok = 10,
            typ_den = 11,
            ktg_den = 12,
            rez_den = 13,
            dat_zmena = 14,
            zmenu_prov = 15,
            por_cislo_max = 16,
            subrada_max = 17,
            subrada_duz = 18,
            len_ac = 19,
            krok_uza = 20,
            ixp_den_old = 21,
            uus = 22,
            prefix = 23,
            suffix = 24,
            uex = 25,
        };

        /// <summary>
        ///Represents the method that handles the RowChanging event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void RozsdenRowChangeEventHandler(object sender, RozsdenRowChangeEvent e);
    }
}
#pragma warning restore 1591
