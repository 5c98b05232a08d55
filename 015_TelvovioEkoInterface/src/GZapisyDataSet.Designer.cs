namespace Telvovio.Eko.Interface {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GZapisyDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GZapisyDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        private SeznamDataTable tableSeznam;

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

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GZapisyDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GZapisyDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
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
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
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
            GZapisyDataSet cln = ((GZapisyDataSet)(base.Clone()));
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
            this.DataSetName = "GZapisyDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Bpl.GBplSmlspol/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Bpl.GBplSmlspol";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GZapisyDataSet ds = new GZapisyDataSet();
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
        public class SeznamDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {

            private global::System.Data.DataColumn columnixp;

            private global::System.Data.DataColumn columnrok;

            private global::System.Data.DataColumn columnico;

            private global::System.Data.DataColumn columnac;

            private global::System.Data.DataColumn columnucs;

            private global::System.Data.DataColumn columnnks;

            private global::System.Data.DataColumn columnuea;

            private global::System.Data.DataColumn columnueb;

            private global::System.Data.DataColumn columnuec;

            private global::System.Data.DataColumn columnued;

            private global::System.Data.DataColumn columnuee;

            private global::System.Data.DataColumn columnuef;

            private global::System.Data.DataColumn columnueg;

            private global::System.Data.DataColumn columnueh;

            private global::System.Data.DataColumn columnuei;

            private global::System.Data.DataColumn columnuej;

            private global::System.Data.DataColumn columnuek;

            private global::System.Data.DataColumn columnuel;

            private global::System.Data.DataColumn columnuem;

            private global::System.Data.DataColumn columnuen;

            private global::System.Data.DataColumn columnte0;

            private global::System.Data.DataColumn columnte1;

            private global::System.Data.DataColumn columnte2;

            private global::System.Data.DataColumn columnte3;

            private global::System.Data.DataColumn columnte4;

            private global::System.Data.DataColumn columnte5;

            private global::System.Data.DataColumn columnte6;

            private global::System.Data.DataColumn columnte7;

            private global::System.Data.DataColumn columnte8;

            private global::System.Data.DataColumn columnte9;

            private global::System.Data.DataColumn columntyp_ag;

            private global::System.Data.DataColumn columnden;

            private global::System.Data.DataColumn columnmesic;

            private global::System.Data.DataColumn columndrd;

            private global::System.Data.DataColumn columnradek_z;

            private global::System.Data.DataColumn columnm0;

            private global::System.Data.DataColumn columnm1;

            private global::System.Data.DataColumn columnc1;

            private global::System.Data.DataColumn columnc0;

            private global::System.Data.DataColumn columnmesic_uej;

            private global::System.Data.DataColumn columnrok_uej;

            private global::System.Data.DataColumn columnpopis;

            private global::System.Data.DataColumn columnid_hdr_ris;

            private global::System.Data.DataColumn columnradek_hdr;

            private global::System.Data.DataColumn columnixb_dzu;

            private global::System.Data.DataColumn columndat_zmena;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acColumn {
                get {
                    return this.columnac;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nksColumn {
                get {
                    return this.columnnks;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueaColumn {
                get {
                    return this.columnuea;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uebColumn {
                get {
                    return this.columnueb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uecColumn {
                get {
                    return this.columnuec;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uedColumn {
                get {
                    return this.columnued;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueeColumn {
                get {
                    return this.columnuee;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uefColumn {
                get {
                    return this.columnuef;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uegColumn {
                get {
                    return this.columnueg;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uehColumn {
                get {
                    return this.columnueh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueiColumn {
                get {
                    return this.columnuei;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uejColumn {
                get {
                    return this.columnuej;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uekColumn {
                get {
                    return this.columnuek;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uelColumn {
                get {
                    return this.columnuel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uemColumn {
                get {
                    return this.columnuem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uenColumn {
                get {
                    return this.columnuen;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te0Column {
                get {
                    return this.columnte0;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te1Column {
                get {
                    return this.columnte1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te2Column {
                get {
                    return this.columnte2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te3Column {
                get {
                    return this.columnte3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te4Column {
                get {
                    return this.columnte4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te5Column {
                get {
                    return this.columnte5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te6Column {
                get {
                    return this.columnte6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te7Column {
                get {
                    return this.columnte7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te8Column {
                get {
                    return this.columnte8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te9Column {
                get {
                    return this.columnte9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn denColumn {
                get {
                    return this.columnden;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mesicColumn {
                get {
                    return this.columnmesic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn drdColumn {
                get {
                    return this.columndrd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radek_zColumn {
                get {
                    return this.columnradek_z;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m0Column {
                get {
                    return this.columnm0;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m1Column {
                get {
                    return this.columnm1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c1Column {
                get {
                    return this.columnc1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c0Column {
                get {
                    return this.columnc0;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mesic_uejColumn {
                get {
                    return this.columnmesic_uej;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_uejColumn {
                get {
                    return this.columnrok_uej;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_hdr_risColumn {
                get {
                    return this.columnid_hdr_ris;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radek_hdrColumn {
                get {
                    return this.columnradek_hdr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_dzuColumn {
                get {
                    return this.columnixb_dzu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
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
            public SeznamRow FindByixprok(string ixp, short rok) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp,
                            rok})));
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
                this.columnixp = base.Columns["ixp"];
                this.columnrok = base.Columns["rok"];
                this.columnico = base.Columns["ico"];
                this.columnac = base.Columns["ac"];
                this.columnucs = base.Columns["ucs"];
                this.columnnks = base.Columns["nks"];
                this.columnuea = base.Columns["uea"];
                this.columnueb = base.Columns["ueb"];
                this.columnuec = base.Columns["uec"];
                this.columnued = base.Columns["ued"];
                this.columnuee = base.Columns["uee"];
                this.columnuef = base.Columns["uef"];
                this.columnueg = base.Columns["ueg"];
                this.columnueh = base.Columns["ueh"];
                this.columnuei = base.Columns["uei"];
                this.columnuej = base.Columns["uej"];
                this.columnuek = base.Columns["uek"];
                this.columnuel = base.Columns["uel"];
                this.columnuem = base.Columns["uem"];
                this.columnuen = base.Columns["uen"];
                this.columnte0 = base.Columns["te0"];
                this.columnte1 = base.Columns["te1"];
                this.columnte2 = base.Columns["te2"];
                this.columnte3 = base.Columns["te3"];
                this.columnte4 = base.Columns["te4"];
                this.columnte5 = base.Columns["te5"];
                this.columnte6 = base.Columns["te6"];
                this.columnte7 = base.Columns["te7"];
                this.columnte8 = base.Columns["te8"];
                this.columnte9 = base.Columns["te9"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnden = base.Columns["den"];
                this.columnmesic = base.Columns["mesic"];
                this.columndrd = base.Columns["drd"];
                this.columnradek_z = base.Columns["radek_z"];
                this.columnm0 = base.Columns["m0"];
                this.columnm1 = base.Columns["m1"];
                this.columnc1 = base.Columns["c1"];
                this.columnc0 = base.Columns["c0"];
                this.columnmesic_uej = base.Columns["mesic_uej"];
                this.columnrok_uej = base.Columns["rok_uej"];
                this.columnpopis = base.Columns["popis"];
                this.columnid_hdr_ris = base.Columns["id_hdr_ris"];
                this.columnradek_hdr = base.Columns["radek_hdr"];
                this.columnixb_dzu = base.Columns["ixb_dzu"];
                this.columndat_zmena = base.Columns["dat_zmena"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnac = new global::System.Data.DataColumn("ac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnac);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnnks = new global::System.Data.DataColumn("nks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnks);
                this.columnuea = new global::System.Data.DataColumn("uea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea);
                this.columnueb = new global::System.Data.DataColumn("ueb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb);
                this.columnuec = new global::System.Data.DataColumn("uec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuec);
                this.columnued = new global::System.Data.DataColumn("ued", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnued);
                this.columnuee = new global::System.Data.DataColumn("uee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuee);
                this.columnuef = new global::System.Data.DataColumn("uef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef);
                this.columnueg = new global::System.Data.DataColumn("ueg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueg);
                this.columnueh = new global::System.Data.DataColumn("ueh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueh);
                this.columnuei = new global::System.Data.DataColumn("uei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuei);
                this.columnuej = new global::System.Data.DataColumn("uej", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuej);
                this.columnuek = new global::System.Data.DataColumn("uek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuek);
                this.columnuel = new global::System.Data.DataColumn("uel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuel);
                this.columnuem = new global::System.Data.DataColumn("uem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuem);
                this.columnuen = new global::System.Data.DataColumn("uen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuen);
                this.columnte0 = new global::System.Data.DataColumn("te0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte0);
                this.columnte1 = new global::System.Data.DataColumn("te1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte1);
                this.columnte2 = new global::System.Data.DataColumn("te2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte2);
                this.columnte3 = new global::System.Data.DataColumn("te3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte3);
                this.columnte4 = new global::System.Data.DataColumn("te4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte4);
                this.columnte5 = new global::System.Data.DataColumn("te5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte5);
                this.columnte6 = new global::System.Data.DataColumn("te6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte6);
                this.columnte7 = new global::System.Data.DataColumn("te7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte7);
                this.columnte8 = new global::System.Data.DataColumn("te8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte8);
                this.columnte9 = new global::System.Data.DataColumn("te9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte9);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnden = new global::System.Data.DataColumn("den", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnden);
                this.columnmesic = new global::System.Data.DataColumn("mesic", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesic);
                this.columndrd = new global::System.Data.DataColumn("drd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndrd);
                this.columnradek_z = new global::System.Data.DataColumn("radek_z", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek_z);
                this.columnm0 = new global::System.Data.DataColumn("m0", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm0);
                this.columnm1 = new global::System.Data.DataColumn("m1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm1);
                this.columnc1 = new global::System.Data.DataColumn("c1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc1);
                this.columnc0 = new global::System.Data.DataColumn("c0", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc0);
                this.columnmesic_uej = new global::System.Data.DataColumn("mesic_uej", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesic_uej);
                this.columnrok_uej = new global::System.Data.DataColumn("rok_uej", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_uej);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnid_hdr_ris = new global::System.Data.DataColumn("id_hdr_ris", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_hdr_ris);
                this.columnradek_hdr = new global::System.Data.DataColumn("radek_hdr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek_hdr);
                this.columnixb_dzu = new global::System.Data.DataColumn("ixb_dzu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_dzu);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnixp,
                                this.columnrok}, true));
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnrok.AllowDBNull = false;
                this.columnico.MaxLength = 10;
                this.columnac.MaxLength = 30;
                this.columnucs.MaxLength = 10;
                this.columnnks.MaxLength = 12;
                this.columnuea.MaxLength = 3;
                this.columnueb.MaxLength = 4;
                this.columnuec.MaxLength = 12;
                this.columnued.MaxLength = 12;
                this.columnuee.MaxLength = 12;
                this.columnuef.MaxLength = 3;
                this.columnueg.MaxLength = 16;
                this.columnueh.MaxLength = 4;
                this.columnuei.MaxLength = 4;
                this.columnuej.MaxLength = 16;
                this.columnuek.Caption = "uej";
                this.columnuek.MaxLength = 6;
                this.columnuel.Caption = "uej";
                this.columnuel.MaxLength = 10;
                this.columnuem.Caption = "uej";
                this.columnuem.MaxLength = 10;
                this.columnuen.MaxLength = 6;
                this.columnte0.MaxLength = 20;
                this.columnte1.MaxLength = 16;
                this.columnte2.MaxLength = 20;
                this.columnte3.MaxLength = 6;
                this.columnte4.MaxLength = 12;
                this.columnte5.Caption = "te4";
                this.columnte5.MaxLength = 30;
                this.columnte6.Caption = "te4";
                this.columnte6.MaxLength = 12;
                this.columnte7.Caption = "te4";
                this.columnte7.MaxLength = 20;
                this.columnte8.Caption = "te4";
                this.columnte8.MaxLength = 12;
                this.columnte9.Caption = "te4";
                this.columnte9.MaxLength = 20;
                this.columnmesic.Caption = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<xs:schema id=\"NewDataSet\" xmlns=\"\" xmlns:xs=\"h" +
                    "ttp://www.w3.org/2001/XMLSchema\" xmlns:msdata=\"urn:schemas-microsoft-com:xml-m" +
                    "sdata\" xmlns:msprop=\"urn:schemas-microsoft-com:xml-msprop\">\r\n  <xs:annotation>\r\n" +
                    "    <xs:appinfo source=\"urn:schemas-microsoft-com:xml-msdatasource\">\r\n      <Dat" +
                    "aSource DefaultConnectionIndex=\"0\" FunctionsComponentName=\"QueriesTableAdapter\"" +
                    " Modifier=\"AutoLayout, AnsiClass, Class, Public\" SchemaSerializationMode=\"Inclu" +
                    "deSchema\" xmlns=\"urn:schemas-microsoft-com:xml-msdatasource\">\r\n        <Conne" +
                    "ctionRefs />\r\n        <Connections />\r\n        <TableRefs>\r\n          <Design" +
                    "TableRef Name=\"Seznam\">\r\n            <ColumnRefs>\r\n              <DesignColumnRef" +
                    " Name=\"drd\" />\r\n            </ColumnRefs>\r\n            <SourceRefs />\r\n        " +
                    "  </DesignTableRef>\r\n        </TableRefs>\r\n        <Tables />\r\n        <RelationR" +
                    "efs />\r\n        <SourceRefs />\r\n        <Sources />\r\n      </DataSource>\r\n    </" +
                    "xs:appinfo>\r\n  </xs:annotation>\r\n  <xs:element name=\"NewDataSet\" msdata:IsDataSe" +
                    "t=\"true\" msdata:UseCurrentLocale=\"true\" msprop:Generator_UserDSName=\"NewDataSet\"" +
                    " msprop:Generator_DataSetName=\"NewDataSet\">\r\n    <xs:complexType>\r\n      <xs:cho" +
                    "ice minOccurs=\"0\" maxOccurs=\"unbounded\">\r\n        <xs:element name=\"Seznam\" msp" +
                    "rop:Generator_UserTableName=\"Seznam\" msprop:Generator_RowDeletedName=\"SeznamRow" +
                    "Deleted\" msprop:Generator_TableClassName=\"SeznamDataTable\" msprop:Generator_Row" +
                    "ChangedName=\"SeznamRowChanged\" msprop:Generator_RowClassName=\"SeznamRow\" msprop:" +
                    "Generator_RowChangingName=\"SeznamRowChanging\" msprop:Generator_RowEvArgName=\"Sezn" +
                    "amRowChangeEvent\" msprop:Generator_RowEvHandlerName=\"SeznamRowChangeEventHandler" +
                    "\" msprop:Generator_TablePropName=\"Seznam\" msprop:Generator_TableVarName=\"tableSez" +
                    "nam\" msprop:Generator_RowDeletingName=\"SeznamRowDeleting\">\r\n          <xs:complex" +
                    "Type>\r\n            <xs:sequence>\r\n              <xs:element name=\"drd\" msprop:Ge" +
                    "nerator_UserColumnName=\"drd\" msprop:Generator_ColumnPropNameInRow=\"drd\" msprop:Ge" +
                    "nerator_ColumnVarNameInTable=\"columndrd\" msprop:Generator_ColumnPropNameInTable=\"" +
                    "drdColumn\" type=\"xs:short\" minOccurs=\"0\" />\r\n            </xs:sequence>\r\n       " +
                    "   </xs:complexType>\r\n        </xs:element>\r\n      </xs:choice>\r\n    </xs:complex" +
                    "Type>\r\n  </xs:element>\r\n</xs:schema>";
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
                GZapisyDataSet ds = new GZapisyDataSet();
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

            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GInt16 rok, global::Telvovio.General.GString ico, global::Telvovio.General.GString ac, global::Telvovio.General.GString ucs, global::Telvovio.General.GString nks, global::Telvovio.General.GString uea, global::Telvovio.General.GString ueb, global::Telvovio.General.GString uec, global::Telvovio.General.GString ued, global::Telvovio.General.GString uee, global::Telvovio.General.GString uef, global::Telvovio.General.GString ueg, global::Telvovio.General.GString ueh, global::Telvovio.General.GString uei, global::Telvovio.General.GString uej, global::Telvovio.General.GString uek, global::Telvovio.General.GString uel, global::Telvovio.General.GString uem, global::Telvovio.General.GString uen, global::Telvovio.General.GString te0, global::Telvovio.General.GString te1, global::Telvovio.General.GString te2, global::Telvovio.General.GString te3, global::Telvovio.General.GString te4, global::Telvovio.General.GString te5, global::Telvovio.General.GString te6, global::Telvovio.General.GString te7, global::Telvovio.General.GString te8, global::Telvovio.General.GString te9, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GInt16 den, global::Telvovio.General.GInt16 mesic, global::Telvovio.General.GInt16 drd, global::Telvovio.General.GInt32 radek_z, global::Telvovio.General.GDecimal m0, global::Telvovio.General.GDecimal m1, global::Telvovio.General.GDecimal c1, global::Telvovio.General.GDecimal c0, global::Telvovio.General.GInt16 mesic_uej, global::Telvovio.General.GInt16 rok_uej, global::Telvovio.General.GString popis, global::Telvovio.General.GString id_hdr_ris, global::Telvovio.General.GInt32 radek_hdr, global::Telvovio.General.GString ixb_dzu, global::Telvovio.General.GDateTime dat_zmena) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(ixp)).DbValue),
                        ((rok == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(rok)).DbValue),
                        ((ico == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(ico)).DbValue),
                        ((ac == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(ac)).DbValue),
                        ((ucs == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(ucs)).DbValue),
                        ((nks == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(nks)).DbValue),
                        ((uea == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(uea)).DbValue),
                        ((ueb == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(ueb)).DbValue),
                        ((uec == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(uec)).DbValue),
                        ((ued == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(ued)).DbValue),
                        ((uee == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(uee)).DbValue),
                        ((uef == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(uef)).DbValue),
                        ((ueg == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(ueg)).DbValue),
                        ((ueh == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(ueh)).DbValue),
                        ((uei == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(uei)).DbValue),
                        ((uej == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(uej)).DbValue),
                        ((uek == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(uek)).DbValue),
                        ((uel == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(uel)).DbValue),
                        ((uem == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(uem)).DbValue),
                        ((uen == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(uen)).DbValue),
                        ((te0 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(te0)).DbValue),
                        ((te1 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(te1)).DbValue),
                        ((te2 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(te2)).DbValue),
                        ((te3 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(te3)).DbValue),
                        ((te4 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(te4)).DbValue),
                        ((te5 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(te5)).DbValue),
                        ((te6 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(te6)).DbValue),
                        ((te7 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(te7)).DbValue),
                        ((te8 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(te8)).DbValue),
                        ((te9 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(te9)).DbValue),
                        ((typ_ag == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(typ_ag)).DbValue),
                        ((den == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(den)).DbValue),
                        ((mesic == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(mesic)).DbValue),
                        ((drd == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(drd)).DbValue),
                        ((radek_z == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(radek_z)).DbValue),
                        ((m0 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(m0)).DbValue),
                        ((m1 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(m1)).DbValue),
                        ((c1 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(c1)).DbValue),
                        ((c0 == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(c0)).DbValue),
                        ((mesic_uej == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(mesic_uej)).DbValue),
                        ((rok_uej == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(rok_uej)).DbValue),
                        ((popis == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(popis)).DbValue),
                        ((id_hdr_ris == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(id_hdr_ris)).DbValue),
                        ((radek_hdr == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(radek_hdr)).DbValue),
                        ((ixb_dzu == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(ixb_dzu)).DbValue),
                        ((dat_zmena == null)
                                ? null
                                : ((global::Telvovio.General.GDbType)(dat_zmena)).DbValue)};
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

            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() { return Rows.GetEnumerator(); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            private SeznamDataTable tableSeznam;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.ixpColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.ixpColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.ixpColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    var val = this[tableSeznam.rokColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.rokColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(short) || (bvalue != (short)(val)))) {
                            this[tableSeznam.rokColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString ico {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.icoColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.icoColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.icoColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(30, 0)]
            public global::Telvovio.General.GString ac {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.acColumn], (ushort)this.tableSeznam.acColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.acColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.acColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.acColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString ucs {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ucsColumn], (ushort)this.tableSeznam.ucsColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.ucsColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.ucsColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.ucsColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString nks {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nksColumn], (ushort)this.tableSeznam.nksColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.nksColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.nksColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.nksColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(3, 0)]
            public global::Telvovio.General.GString uea {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ueaColumn], (ushort)this.tableSeznam.ueaColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.ueaColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.ueaColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.ueaColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(4, 0)]
            public global::Telvovio.General.GString ueb {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uebColumn], (ushort)this.tableSeznam.uebColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uebColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uebColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uebColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString uec {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uecColumn], (ushort)this.tableSeznam.uecColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uecColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uecColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uecColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ued {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uedColumn], (ushort)this.tableSeznam.uedColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uedColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uedColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uedColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString uee {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ueeColumn], (ushort)this.tableSeznam.ueeColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.ueeColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.ueeColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.ueeColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(3, 0)]
            public global::Telvovio.General.GString uef {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uefColumn], (ushort)this.tableSeznam.uefColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uefColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uefColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uefColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(16, 0)]
            public global::Telvovio.General.GString ueg {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uegColumn], (ushort)this.tableSeznam.uegColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uegColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uegColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uegColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(4, 0)]
            public global::Telvovio.General.GString ueh {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uehColumn], (ushort)this.tableSeznam.uehColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uehColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uehColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uehColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(4, 0)]
            public global::Telvovio.General.GString uei {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ueiColumn], (ushort)this.tableSeznam.ueiColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.ueiColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.ueiColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.ueiColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(16, 0)]
            public global::Telvovio.General.GString uej {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uejColumn], (ushort)this.tableSeznam.uejColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uejColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uejColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uejColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(6, 0)]
            public global::Telvovio.General.GString uek {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uekColumn], (ushort)this.tableSeznam.uekColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uekColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uekColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uekColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString uel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uelColumn], (ushort)this.tableSeznam.uelColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uelColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uelColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uelColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString uem {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uemColumn], (ushort)this.tableSeznam.uemColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uemColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uemColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uemColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(6, 0)]
            public global::Telvovio.General.GString uen {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.uenColumn], (ushort)this.tableSeznam.uenColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.uenColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.uenColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.uenColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(20, 0)]
            public global::Telvovio.General.GString te0 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te0Column], (ushort)this.tableSeznam.te0Column.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.te0Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.te0Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.te0Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(16, 0)]
            public global::Telvovio.General.GString te1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te1Column], (ushort)this.tableSeznam.te1Column.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.te1Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.te1Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.te1Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(20, 0)]
            public global::Telvovio.General.GString te2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te2Column], (ushort)this.tableSeznam.te2Column.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.te2Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.te2Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.te2Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(6, 0)]
            public global::Telvovio.General.GString te3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te3Column], (ushort)this.tableSeznam.te3Column.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.te3Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.te3Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.te3Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString te4 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te4Column], (ushort)this.tableSeznam.te4Column.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.te4Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.te4Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.te4Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(30, 0)]
            public global::Telvovio.General.GString te5 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te5Column], (ushort)this.tableSeznam.te5Column.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.te5Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.te5Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.te5Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString te6 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te6Column], (ushort)this.tableSeznam.te6Column.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.te6Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.te6Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.te6Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(20, 0)]
            public global::Telvovio.General.GString te7 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te7Column], (ushort)this.tableSeznam.te7Column.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.te7Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.te7Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.te7Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString te8 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te8Column], (ushort)this.tableSeznam.te8Column.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.te8Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.te8Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.te8Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(20, 0)]
            public global::Telvovio.General.GString te9 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.te9Column], (ushort)this.tableSeznam.te9Column.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.te9Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.te9Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.te9Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
                }
                set {
                    var val = this[tableSeznam.typ_agColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.typ_agColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(short) || (bvalue != (short)(val)))) {
                            this[tableSeznam.typ_agColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 den {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.denColumn]);
                }
                set {
                    var val = this[tableSeznam.denColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.denColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(short) || (bvalue != (short)(val)))) {
                            this[tableSeznam.denColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 mesic {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.mesicColumn]);
                }
                set {
                    var val = this[tableSeznam.mesicColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.mesicColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(short) || (bvalue != (short)(val)))) {
                            this[tableSeznam.mesicColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 drd {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.drdColumn]);
                }
                set {
                    var val = this[tableSeznam.drdColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.drdColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(short) || (bvalue != (short)(val)))) {
                            this[tableSeznam.drdColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 radek_z {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.radek_zColumn]);
                }
                set {
                    var val = this[tableSeznam.radek_zColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.radek_zColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(int) || (bvalue != (int)(val)))) {
                            this[tableSeznam.radek_zColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal m0 {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.m0Column]);
                }
                set {
                    var val = this[tableSeznam.m0Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.m0Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(decimal) || (bvalue != (decimal)(val)))) {
                            this[tableSeznam.m0Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal m1 {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.m1Column]);
                }
                set {
                    var val = this[tableSeznam.m1Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.m1Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(decimal) || (bvalue != (decimal)(val)))) {
                            this[tableSeznam.m1Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c1 {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c1Column]);
                }
                set {
                    var val = this[tableSeznam.c1Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.c1Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(decimal) || (bvalue != (decimal)(val)))) {
                            this[tableSeznam.c1Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c0 {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c0Column]);
                }
                set {
                    var val = this[tableSeznam.c0Column];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.c0Column] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(decimal) || (bvalue != (decimal)(val)))) {
                            this[tableSeznam.c0Column] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 mesic_uej {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.mesic_uejColumn]);
                }
                set {
                    var val = this[tableSeznam.mesic_uejColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.mesic_uejColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(short) || (bvalue != (short)(val)))) {
                            this[tableSeznam.mesic_uejColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok_uej {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_uejColumn]);
                }
                set {
                    var val = this[tableSeznam.rok_uejColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.rok_uejColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(short) || (bvalue != (short)(val)))) {
                            this[tableSeznam.rok_uejColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString popis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.popisColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.popisColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.popisColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString id_hdr_ris {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.id_hdr_risColumn], (ushort)this.tableSeznam.id_hdr_risColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.id_hdr_risColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.id_hdr_risColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.id_hdr_risColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 radek_hdr {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.radek_hdrColumn]);
                }
                set {
                    var val = this[tableSeznam.radek_hdrColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.radek_hdrColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(int) || (bvalue != (int)(val)))) {
                            this[tableSeznam.radek_hdrColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixb_dzu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixb_dzuColumn], (ushort)this.tableSeznam.ixb_dzuColumn.MaxLength, true);
                }
                set {
                    var val = this[tableSeznam.ixb_dzuColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.ixb_dzuColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(string) || (bvalue != (string)(val)))) {
                            this[tableSeznam.ixb_dzuColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    var val = this[tableSeznam.dat_zmenaColumn];
                    if ((value == null || value.IsNull))
                        if ((val != global::System.DBNull.Value))
                            this[tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        else
                            ;
                    else {
                        var bvalue = value.BaseValue;
                        if ((val.GetType() != typeof(global::System.DateTime) || (bvalue != (global::System.DateTime)(val)))) {
                            this[tableSeznam.dat_zmenaColumn] = bvalue;
                        }
                        else
                            ;
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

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

        public enum ColSeznam : int {

            ixp = 0,

            rok = 1,

            ico = 2,

            ac = 3,

            ucs = 4,

            nks = 5,

            uea = 6,

            ueb = 7,

            uec = 8,

            ued = 9,

            uee = 10,

            uef = 11,

            ueg = 12,

            ueh = 13,

            uei = 14,

            uej = 15,

            uek = 16,

            uel = 17,

            uem = 18,

            uen = 19,

            te0 = 20,

            te1 = 21,

            te2 = 22,

            te3 = 23,

            te4 = 24,

            te5 = 25,

            te6 = 26,

            te7 = 27,

            te8 = 28,

            te9 = 29,

            typ_ag = 30,

            den = 31,

            mesic = 32,

            drd = 33,

            radek_z = 34,

            m0 = 35,

            m1 = 36,

            c1 = 37,

            c0 = 38,

            mesic_uej = 39,

            rok_uej = 40,

            popis = 41,

            id_hdr_ris = 42,

            radek_hdr = 43,

            ixb_dzu = 44,

            dat_zmena = 45,
        }

        /// <summary>
        /// Represents the method that will handle the row changing, changed, deleting or deleted event of the Seznam table.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
