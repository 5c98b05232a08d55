namespace Telvovio.Eko.Interface {
    using System.Runtime.Serialization;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Data;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Design;
    using System.Diagnostics;

    using Telvovio.General;

    // Typované DataSet.

    [ToolboxItem(true)]
    [DesignerCategoryAttribute("code")]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRootAttribute("GCfsDataSet")]
    [Serializable()]
    [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    public class GCfsDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private EkosvaxDataTable tableEkosvax;
        
        private EkovsaxDataTable tableEkovsax;

        private EkodsaxDataTable tableEkodsax;

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DebuggerNonUserCode()]
        public EkosvaxDataTable Ekosvax {
            get {
                return this.tableEkosvax;
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DebuggerNonUserCode()]
        public EkovsaxDataTable Ekovsax {
            get {
                return this.tableEkovsax;
            }
        }

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DebuggerNonUserCode()]
        public EkodsaxDataTable Ekodsax {
            get {
                return this.tableEkodsax;
            }
        }
        
        [DebuggerNonUserCode()]
        [BrowsableAttribute(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        private SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        
        [DebuggerNonUserCode()]
        public GCfsDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            ((DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
            ((DataSet)(this)).Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        protected GCfsDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Ekosvax"] != null)) {
                    base.Tables.Add(new EkosvaxDataTable(ds.Tables["Ekosvax"]));
                }
                if ((ds.Tables["Ekovsax"] != null)) {
                    base.Tables.Add(new EkovsaxDataTable(ds.Tables["Ekovsax"]));
                }
                if ((ds.Tables["Ekodsax"] != null)) {
                    base.Tables.Add(new EkodsaxDataTable(ds.Tables["Ekodsax"]));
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
                base.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            ((DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            GCfsDataSet cln = ((GCfsDataSet)(base.Clone()));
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
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Ekosvax"] != null)) {
                    base.Tables.Add(new EkosvaxDataTable(ds.Tables["Ekosvax"]));
                }
                if ((ds.Tables["Ekovsax"] != null)) {
                    base.Tables.Add(new EkovsaxDataTable(ds.Tables["Ekovsax"]));
                }
                if ((ds.Tables["Ekodsax"] != null)) {
                    base.Tables.Add(new EkodsaxDataTable(ds.Tables["Ekodsax"]));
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
                base.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            base.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableEkosvax = ((EkosvaxDataTable)(base.Tables["Ekosvax"]));
            if ((initTable == true)) {
                if ((this.tableEkosvax != null)) {
                    this.tableEkosvax.InitVars();
                }
            }
            this.tableEkovsax = ((EkovsaxDataTable)(base.Tables["Ekovsax"]));
            if ((initTable == true)) {
                if ((this.tableEkovsax != null)) {
                    this.tableEkovsax.InitVars();
                }
            }
            this.tableEkodsax = ((EkodsaxDataTable)(base.Tables["Ekodsax"]));
            if ((initTable == true)) {
                if ((this.tableEkodsax != null)) {
                    this.tableEkodsax.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GCfsDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoEkosvax/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableEkosvax = new EkosvaxDataTable();
            base.Tables.Add(this.tableEkosvax);
            this.tableEkovsax = new EkovsaxDataTable();
            base.Tables.Add(this.tableEkovsax);
            this.tableEkodsax = new EkodsaxDataTable();
            base.Tables.Add(this.tableEkodsax);
            m_ixsxme = "Eko.GEkoEkosvax";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }

        [DebuggerNonUserCode()]
        private bool ShouldSerializeEkosvax() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        private bool ShouldSerializeEkovsax() {
            return false;
        }

        [DebuggerNonUserCode()]
        private bool ShouldSerializeEkodsax() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GCfsDataSet ds = new GCfsDataSet();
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
                    System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DebuggerNonUserCode()]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DebuggerNonUserCode()]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkosvaxDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<EkosvaxRow> {
            
            private DataColumn columnixs_sax;
            
            private DataColumn columnvyjimka;
            
            private DataColumn columnuroven;
            
            private DataColumn columnuea;
            
            private DataColumn columnueb;
            
            private DataColumn columnuec;

            private DataColumn columnued;

            private DataColumn columnuee;

            private DataColumn columnuef;

            private DataColumn columnueg;

            private DataColumn columnueh;

            private DataColumn columnuei;

            private DataColumn columnuej;

            private DataColumn columnte0;

            private DataColumn columnte1;

            private DataColumn columnte2;

            private DataColumn columnte3;

            private DataColumn columnte4;

            private DataColumn columnuek;

            private DataColumn columnuel;

            private DataColumn columnuem;

            private DataColumn columnuen;

            private DataColumn columnte5;

            private DataColumn columnte6;

            private DataColumn columnte7;

            private DataColumn columnte8;

            private DataColumn columnte9;

            private DataColumn columnuroven_poriz;

            private DataColumn columnkontrola_poriz;

            private DataColumn columnkontrola_kch;

            private DataColumn columnkontrola_ext;

            private DataColumn columnuroven_opr;
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_saxColumn {
                get {
                    return this.columnixs_sax;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn vyjimkaColumn {
                get {
                    return this.columnvyjimka;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn urovenColumn {
                get {
                    return this.columnuroven;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ueaColumn {
                get {
                    return this.columnuea;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uebColumn {
                get {
                    return this.columnueb;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn uecColumn {
                get {
                    return this.columnuec;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uedColumn {
                get {
                    return this.columnued;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ueeColumn {
                get {
                    return this.columnuee;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uefColumn {
                get {
                    return this.columnuef;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uegColumn {
                get {
                    return this.columnueg;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uehColumn {
                get {
                    return this.columnueh;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ueiColumn {
                get {
                    return this.columnuei;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uejColumn {
                get {
                    return this.columnuej;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn te0Column {
                get {
                    return this.columnte0;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn te1Column {
                get {
                    return this.columnte1;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn te2Column {
                get {
                    return this.columnte2;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn te3Column {
                get {
                    return this.columnte3;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn te4Column {
                get {
                    return this.columnte4;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uekColumn {
                get {
                    return this.columnuek;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uelColumn {
                get {
                    return this.columnuel;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uemColumn {
                get {
                    return this.columnuem;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uenColumn {
                get {
                    return this.columnuen;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn te5Column {
                get {
                    return this.columnte5;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn te6Column {
                get {
                    return this.columnte6;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn te7Column {
                get {
                    return this.columnte7;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn te8Column {
                get {
                    return this.columnte8;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn te9Column {
                get {
                    return this.columnte9;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn uroven_porizColumn {
                get {
                    return this.columnuroven_poriz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn kontrola_porizColumn {
                get {
                    return this.columnkontrola_poriz;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn kontrola_kchColumn {
                get {
                    return this.columnkontrola_kch;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn kontrola_extColumn {
                get {
                    return this.columnkontrola_ext;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn uroven_oprColumn {
                get {
                    return this.columnuroven_opr;
                }
            }
            
            [Browsable(false)]
            [DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            public EkosvaxRow this[int index] {
                get {
                    return ((EkosvaxRow)(this.Rows[index]));
                }
            }
            
            public event EkosvaxRowChangeEventHandler EkosvaxRowChanging;
            
            public event EkosvaxRowChangeEventHandler EkosvaxRowChanged;
            
            public event EkosvaxRowChangeEventHandler EkosvaxRowDeleting;
            
            public event EkosvaxRowChangeEventHandler EkosvaxRowDeleted;
            
            [DebuggerNonUserCode()]
            public EkosvaxDataTable() {
                this.TableName = "Ekosvax";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            internal EkosvaxDataTable(DataTable table) {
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
            protected EkosvaxDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCode()]
            public void AddEkosvaxRow(EkosvaxRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                EkosvaxDataTable cln = ((EkosvaxDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new EkosvaxDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixs_sax = base.Columns["ixs_sax"];
                this.columnvyjimka = base.Columns["vyjimka"];
                this.columnuroven = base.Columns["uroven"];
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
                this.columnte0 = base.Columns["te0"];
                this.columnte1 = base.Columns["te1"];
                this.columnte2 = base.Columns["te2"];
                this.columnte3 = base.Columns["te3"];
                this.columnte4 = base.Columns["te4"];
                this.columnuek = base.Columns["uek"];
                this.columnuel = base.Columns["uel"];
                this.columnuem = base.Columns["uem"];
                this.columnuen = base.Columns["uen"];
                this.columnte5 = base.Columns["te5"];
                this.columnte6 = base.Columns["te6"];
                this.columnte7 = base.Columns["te7"];
                this.columnte8 = base.Columns["te8"];
                this.columnte9 = base.Columns["te9"];
                this.columnuroven_poriz = base.Columns["uroven_poriz"];
                this.columnkontrola_poriz = base.Columns["kontrola_poriz"];
                this.columnkontrola_kch = base.Columns["kontrola_kch"];
                this.columnkontrola_ext = base.Columns["kontrola_ext"];
                this.columnuroven_opr = base.Columns["uroven_opr"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixs_sax = new DataColumn("ixs_sax", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_sax);
                this.columnvyjimka = new DataColumn("vyjimka", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyjimka);
                this.columnuroven = new DataColumn("uroven", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven);
                this.columnuea = new DataColumn("uea", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea);
                this.columnueb = new DataColumn("ueb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb);
                this.columnuec = new DataColumn("uec", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuec);
                this.columnued = new DataColumn("ued", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnued);
                this.columnuee = new DataColumn("uee", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuee);
                this.columnuef = new DataColumn("uef", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef);
                this.columnueg = new DataColumn("ueg", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnueg);
                this.columnueh = new DataColumn("ueh", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnueh);
                this.columnuei = new DataColumn("uei", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuei);
                this.columnuej = new DataColumn("uej", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuej);
                this.columnte0 = new DataColumn("te0", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte0);
                this.columnte1 = new DataColumn("te1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte1);
                this.columnte2 = new DataColumn("te2", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte2);
                this.columnte3 = new DataColumn("te3", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte3);
                this.columnte4 = new DataColumn("te4", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte4);
                this.columnuek = new DataColumn("uek", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuek);
                this.columnuel = new DataColumn("uel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuel);
                this.columnuem = new DataColumn("uem", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuem);
                this.columnuen = new DataColumn("uen", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuen);
                this.columnte5 = new DataColumn("te5", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte5);
                this.columnte6 = new DataColumn("te6", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte6);
                this.columnte7 = new DataColumn("te7", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte7);
                this.columnte8 = new DataColumn("te8", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte8);
                this.columnte9 = new DataColumn("te9", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnte9);
                this.columnuroven_poriz = new DataColumn("uroven_poriz", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_poriz);
                this.columnkontrola_poriz = new DataColumn("kontrola_poriz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkontrola_poriz);
                this.columnkontrola_kch = new DataColumn("kontrola_kch", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkontrola_kch);
                this.columnkontrola_ext = new DataColumn("kontrola_ext", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkontrola_ext);
                this.columnuroven_opr = new DataColumn("uroven_opr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_opr);
                this.columnixs_sax.MaxLength = 12;
                this.columnuroven_poriz.MaxLength = 1;
                this.columnuroven_opr.MaxLength = 1;
            }
            
            [DebuggerNonUserCode()]
            public EkosvaxRow NewEkosvaxRow() {
                return ((EkosvaxRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EkosvaxRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EkosvaxRowChanged != null)) {
                    this.EkosvaxRowChanged(this, new EkosvaxRowChangeEvent(((EkosvaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EkosvaxRowChanging != null)) {
                    this.EkosvaxRowChanging(this, new EkosvaxRowChangeEvent(((EkosvaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EkosvaxRowDeleted != null)) {
                    this.EkosvaxRowDeleted(this, new EkosvaxRowChangeEvent(((EkosvaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EkosvaxRowDeleting != null)) {
                    this.EkosvaxRowDeleting(this, new EkosvaxRowChangeEvent(((EkosvaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            public void RemoveEkosvaxRow(EkosvaxRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GCfsDataSet ds = new GCfsDataSet();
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
                attribute2.FixedValue = "EkosvaxDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public Telvovio.General.GDataRowCollection<EkosvaxRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<EkosvaxRow>(base.Rows);
                }
            }

            [DebuggerNonUserCode()]
            public EkosvaxRow AddEkosvaxRow(Telvovio.General.GString ixs_sax, Telvovio.General.GInt16 vyjimka, Telvovio.General.GInt16 uroven, Telvovio.General.GString uea, Telvovio.General.GString ueb, Telvovio.General.GString uec, Telvovio.General.GString ued, Telvovio.General.GString uee, Telvovio.General.GString uef, Telvovio.General.GString ueg, Telvovio.General.GString ueh, Telvovio.General.GString uei, Telvovio.General.GString uej, Telvovio.General.GString te0, Telvovio.General.GString te1, Telvovio.General.GString te2, Telvovio.General.GString te3, Telvovio.General.GString te4, Telvovio.General.GString uek, Telvovio.General.GString uel, Telvovio.General.GString uem, Telvovio.General.GString uen, Telvovio.General.GString te5, Telvovio.General.GString te6, Telvovio.General.GString te7, Telvovio.General.GString te8, Telvovio.General.GString te9, Telvovio.General.GString uroven_poriz, Telvovio.General.GInt16 kontrola_poriz, Telvovio.General.GInt16 kontrola_kch, Telvovio.General.GInt16 kontrola_ext, Telvovio.General.GString uroven_opr) {
                EkosvaxRow rowEkosvaxRow = ((EkosvaxRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixs_sax == null) ? null : (ixs_sax.DbValue),
                        (vyjimka == null) ? null : (vyjimka.DbValue),
                        (uroven == null) ? null : (uroven.DbValue),
                        (uea == null) ? null : (uea.DbValue),
                        (ueb == null) ? null : (ueb.DbValue),
                        (uec == null) ? null : (uec.DbValue),
                        (ued == null) ? null : (ued.DbValue),
                        (uee == null) ? null : (uee.DbValue),
                        (uef == null) ? null : (uef.DbValue),
                        (ueg == null) ? null : (ueg.DbValue),
                        (ueh == null) ? null : (ueh.DbValue),
                        (uei == null) ? null : (uei.DbValue),
                        (uej == null) ? null : (uej.DbValue),
                        (te0 == null) ? null : (te0.DbValue),
                        (te1 == null) ? null : (te1.DbValue),
                        (te2 == null) ? null : (te2.DbValue),
                        (te3 == null) ? null : (te3.DbValue),
                        (te4 == null) ? null : (te4.DbValue),
                        (uek == null) ? null : (uek.DbValue),
                        (uel == null) ? null : (uel.DbValue),
                        (uem == null) ? null : (uem.DbValue),
                        (uen == null) ? null : (uen.DbValue),
                        (te5 == null) ? null : (te5.DbValue),
                        (te6 == null) ? null : (te6.DbValue),
                        (te7 == null) ? null : (te7.DbValue),
                        (te8 == null) ? null : (te8.DbValue),
                        (te9 == null) ? null : (te9.DbValue),
                        (uroven_poriz == null) ? null : (uroven_poriz.DbValue),
                        (kontrola_poriz == null) ? null : (kontrola_poriz.DbValue),
                        (kontrola_kch == null) ? null : (kontrola_kch.DbValue),
                        (kontrola_ext == null) ? null : (kontrola_ext.DbValue),
                        (uroven_opr == null) ? null : (uroven_opr.DbValue)};
                rowEkosvaxRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEkosvaxRow);
                return rowEkosvaxRow;
            }
            
            [DebuggerNonUserCode()]
            public EkosvaxRow AddEkosvaxRow() {
                EkosvaxRow rowEkosvaxRow = ((EkosvaxRow)(this.NewRow()));
                this.Rows.Add(rowEkosvaxRow);
                return rowEkosvaxRow;
            }

            public virtual System.Collections.Generic.IEnumerator<EkosvaxRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkovsaxDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<EkovsaxRow> {
            
            private DataColumn columnixs_sax;
            
            private DataColumn columnvyjimka;
            
            private DataColumn columnpopis;
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_saxColumn {
                get {
                    return this.columnixs_sax;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn vyjimkaColumn {
                get {
                    return this.columnvyjimka;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [Browsable(false)]
            [DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            public EkovsaxRow this[int index] {
                get {
                    return ((EkovsaxRow)(this.Rows[index]));
                }
            }
            
            public event EkovsaxRowChangeEventHandler EkovsaxRowChanging;
            
            public event EkovsaxRowChangeEventHandler EkovsaxRowChanged;
            
            public event EkovsaxRowChangeEventHandler EkovsaxRowDeleting;
            
            public event EkovsaxRowChangeEventHandler EkovsaxRowDeleted;
            
            [DebuggerNonUserCode()]
            public EkovsaxDataTable() {
                this.TableName = "Ekovsax";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            internal EkovsaxDataTable(DataTable table) {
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
            protected EkovsaxDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCode()]
            public void AddEkovsaxRow(EkovsaxRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                EkovsaxDataTable cln = ((EkovsaxDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new EkovsaxDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixs_sax = base.Columns["ixs_sax"];
                this.columnvyjimka = base.Columns["vyjimka"];
                this.columnpopis = base.Columns["popis"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixs_sax = new DataColumn("ixs_sax", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_sax);
                this.columnvyjimka = new DataColumn("vyjimka", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyjimka);
                this.columnpopis = new DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnixs_sax.MaxLength = 12;
                this.columnpopis.MaxLength = 254;
            }
            
            [DebuggerNonUserCode()]
            public EkovsaxRow NewEkovsaxRow() {
                return ((EkovsaxRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EkovsaxRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EkovsaxRowChanged != null)) {
                    this.EkovsaxRowChanged(this, new EkovsaxRowChangeEvent(((EkovsaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EkovsaxRowChanging != null)) {
                    this.EkovsaxRowChanging(this, new EkovsaxRowChangeEvent(((EkovsaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EkovsaxRowDeleted != null)) {
                    this.EkovsaxRowDeleted(this, new EkovsaxRowChangeEvent(((EkovsaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EkovsaxRowDeleting != null)) {
                    this.EkovsaxRowDeleting(this, new EkovsaxRowChangeEvent(((EkovsaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            public void RemoveEkovsaxRow(EkovsaxRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GCfsDataSet ds = new GCfsDataSet();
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
                attribute2.FixedValue = "EkovsaxDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public Telvovio.General.GDataRowCollection<EkovsaxRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<EkovsaxRow>(base.Rows);
                }
            }

            [DebuggerNonUserCode()]
            public EkovsaxRow AddEkovsaxRow(Telvovio.General.GString ixs_sax, Telvovio.General.GInt16 vyjimka, Telvovio.General.GString popis) {
                EkovsaxRow rowEkovsaxRow = ((EkovsaxRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixs_sax == null) ? null : (ixs_sax.DbValue),
                        (vyjimka == null) ? null : (vyjimka.DbValue),
                        (popis == null) ? null : (popis.DbValue)};
                rowEkovsaxRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEkovsaxRow);
                return rowEkovsaxRow;
            }
            
            [DebuggerNonUserCode()]
            public EkovsaxRow AddEkovsaxRow() {
                EkovsaxRow rowEkovsaxRow = ((EkovsaxRow)(this.NewRow()));
                this.Rows.Add(rowEkovsaxRow);
                return rowEkovsaxRow;
            }

            public virtual System.Collections.Generic.IEnumerator<EkovsaxRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkodsaxDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<EkodsaxRow> {
            
            private DataColumn columnixs_sax;
            
            private DataColumn columnucet;

            private DataColumn columnvyjimka;

            private DataColumn columndruh_uctu;

            [DebuggerNonUserCode()]
            public DataColumn ixs_saxColumn {
                get {
                    return this.columnixs_sax;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ucetColumn {
                get {
                    return this.columnucet;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn vyjimkaColumn {
                get {
                    return this.columnvyjimka;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn druh_uctuColumn {
                get {
                    return this.columndruh_uctu;
                }
            }

            [Browsable(false)]
            [DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            public EkodsaxRow this[int index] {
                get {
                    return ((EkodsaxRow)(this.Rows[index]));
                }
            }
            
            public event EkodsaxRowChangeEventHandler EkodsaxRowChanging;
            
            public event EkodsaxRowChangeEventHandler EkodsaxRowChanged;
            
            public event EkodsaxRowChangeEventHandler EkodsaxRowDeleting;
            
            public event EkodsaxRowChangeEventHandler EkodsaxRowDeleted;
            
            [DebuggerNonUserCode()]
            public EkodsaxDataTable() {
                this.TableName = "Ekodsax";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            internal EkodsaxDataTable(DataTable table) {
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
            protected EkodsaxDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCode()]
            public void AddEkodsaxRow(EkodsaxRow row) {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                EkodsaxDataTable cln = ((EkodsaxDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new EkodsaxDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixs_sax = base.Columns["ixs_sax"];
                this.columnucet = base.Columns["ucet"];
                this.columnvyjimka = base.Columns["vyjimka"];
                this.columndruh_uctu = base.Columns["druh_uctu"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixs_sax = new DataColumn("ixs_sax", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_sax);
                this.columnucet = new DataColumn("ucet", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnucet);
                this.columnvyjimka = new DataColumn("vyjimka", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyjimka);
                this.columndruh_uctu = new DataColumn("druh_uctu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_uctu);
                this.columnixs_sax.MaxLength = 12;
                this.columnucet.MaxLength = 7;
            }
            
            [DebuggerNonUserCode()]
            public EkodsaxRow NewEkodsaxRow() {
                return ((EkodsaxRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new EkodsaxRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EkodsaxRowChanged != null)) {
                    this.EkodsaxRowChanged(this, new EkodsaxRowChangeEvent(((EkodsaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EkodsaxRowChanging != null)) {
                    this.EkodsaxRowChanging(this, new EkodsaxRowChangeEvent(((EkodsaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EkodsaxRowDeleted != null)) {
                    this.EkodsaxRowDeleted(this, new EkodsaxRowChangeEvent(((EkodsaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EkodsaxRowDeleting != null)) {
                    this.EkodsaxRowDeleting(this, new EkodsaxRowChangeEvent(((EkodsaxRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            public void RemoveEkodsaxRow(EkodsaxRow row) {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GCfsDataSet ds = new GCfsDataSet();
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
                attribute2.FixedValue = "EkodsaxDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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

            public Telvovio.General.GDataRowCollection<EkodsaxRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<EkodsaxRow>(base.Rows);
                }
            }

            [DebuggerNonUserCode()]
            public EkodsaxRow AddEkodsaxRow(Telvovio.General.GString ixs_sax, Telvovio.General.GString ucet, Telvovio.General.GInt16 vyjimka, Telvovio.General.GInt16 druh_uctu) {
                EkodsaxRow rowEkodsaxRow = ((EkodsaxRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixs_sax == null) ? null : (ixs_sax.DbValue),
                        (ucet == null) ? null : (ucet.DbValue),
                        (vyjimka == null) ? null : (vyjimka.DbValue),
                        (druh_uctu == null) ? null : (druh_uctu.DbValue) };
                rowEkodsaxRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEkodsaxRow);
                return rowEkodsaxRow;
            }
            
            [DebuggerNonUserCode()]
            public EkodsaxRow AddEkodsaxRow() {
                EkodsaxRow rowEkodsaxRow = ((EkodsaxRow)(this.NewRow()));
                this.Rows.Add(rowEkodsaxRow);
                return rowEkodsaxRow;
            }

            public virtual System.Collections.Generic.IEnumerator<EkodsaxRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkosvaxRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private EkosvaxDataTable tableEkosvax;
            
            [DebuggerNonUserCode()]
            internal EkosvaxRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableEkosvax = ((EkosvaxDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            [GLength(12, 0)]
            public Telvovio.General.GString ixs_sax {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.ixs_saxColumn], (ushort)(this.tableEkosvax.ixs_saxColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.ixs_saxColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.ixs_saxColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.ixs_saxColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 vyjimka {
                get {
                    return (Telvovio.General.GInt16.Parse(this[this.tableEkosvax.vyjimkaColumn]));
                }
                set {
                    object org = this[this.tableEkosvax.vyjimkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.vyjimkaColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    short obj = value.BaseValue;

                    if (!(org.GetType() == typeof(short)) || obj != (short)org)
                        this[this.tableEkosvax.vyjimkaColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 uroven {
                get {
                    return (Telvovio.General.GInt16.Parse(this[this.tableEkosvax.urovenColumn]));
                }
                set {
                    object org = this[this.tableEkosvax.urovenColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.urovenColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    short obj = value.BaseValue;

                    if (!(org.GetType() == typeof(short)) || obj != (short)org)
                        this[this.tableEkosvax.urovenColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GString uea {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.ueaColumn], (ushort)(this.tableEkosvax.ueaColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.ueaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.ueaColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.ueaColumn] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString ueb {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uebColumn], (ushort)(this.tableEkosvax.uebColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uebColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uebColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uebColumn] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString uec {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uecColumn], (ushort)(this.tableEkosvax.uecColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uecColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uecColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uecColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GString ued {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uedColumn], (ushort)(this.tableEkosvax.uedColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uedColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uedColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uedColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GString uee {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.ueeColumn], (ushort)(this.tableEkosvax.ueeColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.ueeColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.ueeColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.ueeColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GString uef {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uefColumn], (ushort)(this.tableEkosvax.uefColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uefColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uefColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uefColumn] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString ueg {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uegColumn], (ushort)(this.tableEkosvax.uegColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uegColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uegColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uegColumn] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString ueh {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uehColumn], (ushort)(this.tableEkosvax.uehColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uehColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uehColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uehColumn] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString uei {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.ueiColumn], (ushort)(this.tableEkosvax.ueiColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.ueiColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.ueiColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.ueiColumn] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString uej {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uejColumn], (ushort)(this.tableEkosvax.uejColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uejColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uejColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uejColumn] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString te0 {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.te0Column], (ushort)(this.tableEkosvax.te0Column.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.te0Column];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.te0Column] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.te0Column] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString te1 {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.te1Column], (ushort)(this.tableEkosvax.te1Column.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.te1Column];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.te1Column] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.te1Column] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString te2 {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.te2Column], (ushort)(this.tableEkosvax.te2Column.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.te2Column];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.te2Column] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.te2Column] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString te3 {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.te3Column], (ushort)(this.tableEkosvax.te3Column.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.te3Column];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.te3Column] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.te3Column] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString te4 {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.te4Column], (ushort)(this.tableEkosvax.te4Column.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.te4Column];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.te4Column] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.te4Column] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString uek {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uekColumn], (ushort)(this.tableEkosvax.uekColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uekColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uekColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uekColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GString uel {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uelColumn], (ushort)(this.tableEkosvax.uelColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uelColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uelColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uelColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GString uem {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uemColumn], (ushort)(this.tableEkosvax.uemColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uemColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uemColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uemColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GString uen {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uenColumn], (ushort)(this.tableEkosvax.uenColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uenColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uenColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uenColumn] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString te5 {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.te5Column], (ushort)(this.tableEkosvax.te5Column.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.te5Column];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.te5Column] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.te5Column] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString te6 {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.te6Column], (ushort)(this.tableEkosvax.te6Column.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.te6Column];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.te6Column] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.te6Column] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString te7 {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.te7Column], (ushort)(this.tableEkosvax.te7Column.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.te7Column];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.te7Column] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.te7Column] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString te8 {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.te8Column], (ushort)(this.tableEkosvax.te8Column.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.te8Column];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.te8Column] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.te8Column] = obj;
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GString te9 {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.te9Column], (ushort)(this.tableEkosvax.te9Column.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.te9Column];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.te9Column] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.te9Column] = obj;
                }
            }

            [DebuggerNonUserCode()]
            [GLength(1, 0)]
            public Telvovio.General.GString uroven_poriz {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uroven_porizColumn], (ushort)(this.tableEkosvax.uroven_porizColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uroven_porizColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uroven_porizColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uroven_porizColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 kontrola_poriz {
                get {
                    return (Telvovio.General.GInt16.Parse(this[this.tableEkosvax.kontrola_porizColumn]));
                }
                set {
                    object org = this[this.tableEkosvax.kontrola_porizColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.kontrola_porizColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    short obj = value.BaseValue;

                    if (!(org.GetType() == typeof(short)) || obj != (short)org)
                        this[this.tableEkosvax.kontrola_porizColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 kontrola_kch {
                get {
                    return (Telvovio.General.GInt16.Parse(this[this.tableEkosvax.kontrola_kchColumn]));
                }
                set {
                    object org = this[this.tableEkosvax.kontrola_kchColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.kontrola_kchColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    short obj = value.BaseValue;

                    if (!(org.GetType() == typeof(short)) || obj != (short)org)
                        this[this.tableEkosvax.kontrola_kchColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 kontrola_ext {
                get {
                    return (Telvovio.General.GInt16.Parse(this[this.tableEkosvax.kontrola_extColumn]));
                }
                set {
                    object org = this[this.tableEkosvax.kontrola_extColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.kontrola_extColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    short obj = value.BaseValue;

                    if (!(org.GetType() == typeof(short)) || obj != (short)org)
                        this[this.tableEkosvax.kontrola_extColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(1, 0)]
            public Telvovio.General.GString uroven_opr {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkosvax.uroven_oprColumn], (ushort)(this.tableEkosvax.uroven_oprColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkosvax.uroven_oprColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkosvax.uroven_oprColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkosvax.uroven_oprColumn] = obj;
                }
            }
        }
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkovsaxRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private EkovsaxDataTable tableEkovsax;

            [DebuggerNonUserCode()]
            internal EkovsaxRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableEkovsax = ((EkovsaxDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_sax {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkovsax.ixs_saxColumn], (ushort)(this.tableEkovsax.ixs_saxColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkovsax.ixs_saxColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkovsax.ixs_saxColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkovsax.ixs_saxColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 vyjimka {
                get {
                    return (Telvovio.General.GInt16.Parse(this[this.tableEkovsax.vyjimkaColumn]));
                }
                set {
                    object org = this[this.tableEkovsax.vyjimkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkovsax.vyjimkaColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    short obj = value.BaseValue;

                    if (!(org.GetType() == typeof(short)) || obj != (short)org)
                        this[this.tableEkovsax.vyjimkaColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(254, 0)]
            public Telvovio.General.GString popis {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkovsax.popisColumn], (ushort)(this.tableEkovsax.popisColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkovsax.popisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkovsax.popisColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkovsax.popisColumn] = obj;
                }
            }
        }

        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkodsaxRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private EkodsaxDataTable tableEkodsax;
            
            [DebuggerNonUserCode()]
            internal EkodsaxRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableEkodsax = ((EkodsaxDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_sax {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkodsax.ixs_saxColumn], (ushort)(this.tableEkodsax.ixs_saxColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkodsax.ixs_saxColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkodsax.ixs_saxColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkodsax.ixs_saxColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            [GLength(7, 0)]
            public Telvovio.General.GString ucet {
                get {
                    return (Telvovio.General.GString.Parse(this[this.tableEkodsax.ucetColumn], (ushort)(this.tableEkodsax.ucetColumn.MaxLength), true));
                }
                set {
                    object org = this[this.tableEkodsax.ucetColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkodsax.ucetColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    string obj = value.BaseValue;

                    if (!(org.GetType() == typeof(string)) || obj != (string)org)
                        this[this.tableEkodsax.ucetColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 vyjimka {
                get {
                    return (Telvovio.General.GInt16.Parse(this[this.tableEkodsax.vyjimkaColumn]));
                }
                set {
                    object org = this[this.tableEkodsax.vyjimkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkodsax.vyjimkaColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    short obj = value.BaseValue;

                    if (!(org.GetType() == typeof(short)) || obj != (short)org)
                        this[this.tableEkodsax.vyjimkaColumn] = obj;
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 druh_uctu {
                get {
                    return (Telvovio.General.GInt16.Parse(this[this.tableEkodsax.druh_uctuColumn]));
                }
                set {
                    object org = this[this.tableEkodsax.druh_uctuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((org != System.DBNull.Value)) {
                            this[this.tableEkodsax.druh_uctuColumn] = System.DBNull.Value;
                        }
                        return;
                    }

                    short obj = value.BaseValue;

                    if (!(org.GetType() == typeof(short)) || obj != (short)org)
                        this[this.tableEkodsax.druh_uctuColumn] = obj;
                }
            }
        }
        
        /// <summary>
        /// Row event argument class
        /// </summary>
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkosvaxRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private EkosvaxRow eventRow;
            
            private DataRowAction eventAction;
            
            [DebuggerNonUserCode()]
            public EkosvaxRowChangeEvent(EkosvaxRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public EkosvaxRow Row {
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
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkovsaxRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private EkovsaxRow eventRow;
            
            private DataRowAction eventAction;
            
            [DebuggerNonUserCode()]
            public EkovsaxRowChangeEvent(EkovsaxRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public EkovsaxRow Row {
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

        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class EkodsaxRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private EkodsaxRow eventRow;
            
            private DataRowAction eventAction;
            
            [DebuggerNonUserCode()]
            public EkodsaxRowChangeEvent(EkodsaxRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [DebuggerNonUserCode()]
            public EkodsaxRow Row {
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
        
        public enum ColEkodsax
        {
            ixs_sax,
            ucet,
            vyjimka,
            druh_uctu,
        }
        
        public enum ColEkosvax
        {
            ixs_sax,
            vyjimka,
            uroven,
            uea,
            ueb,
            uec,
            ued,
            uee,
            uef,
            ueg,
            ueh,
            uei,
            uej,
            te0,
            te1,
            te2,
            te3,
            te4,
            uek,
            uel,
            uem,
            uen,
            te5,
            te6,
            te7,
            te8,
            te9,
            uroven_poriz,
            kontrola_poriz,
            kontrola_kch,
            kontrola_ext,
            uroven_opr,
        }
        
        public enum ColEkovsax
        {
            ixs_sax,
            vyjimka,
            popis,
        }

        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void EkodsaxRowChangeEventHandler(object sender, EkodsaxRowChangeEvent e);
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void EkosvaxRowChangeEventHandler(object sender, EkosvaxRowChangeEvent e);
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void EkovsaxRowChangeEventHandler(object sender, EkovsaxRowChangeEvent e);
    }
}
