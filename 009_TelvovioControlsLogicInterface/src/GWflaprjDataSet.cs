namespace Telvovio.ControlsLogic.Interface {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections;
    using System.ComponentModel;
    using System.IO;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using Telvovio.General;

    
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProvider("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRoot("GWflaprjDataSet")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GWflaprjDataSet : GDataSet, GeneratedBy.GDataSetGenerator478 {
        
        private SeznamDataTable tableSeznam;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        public GWflaprjDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        protected GWflaprjDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }


        
        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        [DebuggerNonUserCode()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            GWflaprjDataSet cln = ((GWflaprjDataSet)(base.Clone()));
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
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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

        [DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }

            this.UpdateFromNamespace(true);
        }


        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GWflaprjDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/ControlsLogic.GControlsLogicWflaprj/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "ControlsLogic.GControlsLogicWflaprj";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GWflaprjDataSet ds = new GWflaprjDataSet();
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
                        XmlSchema current = ((XmlSchema)(schemas.Current));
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
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            private global::System.Data.DataColumn columnixs_fun;
            
            private global::System.Data.DataColumn columnpriz_spis;
            
            private global::System.Data.DataColumn columnixs_typ;
            
            private global::System.Data.DataColumn columnzpusob_dor;
            
            private global::System.Data.DataColumn columndruh_zas;
            
            private global::System.Data.DataColumn columnkomb_sluzeb;
            
            private global::System.Data.DataColumn columnmesic;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnzpusob_dor_txt;
            
            private global::System.Data.DataColumn columndruh_zas_txt;
            
            private global::System.Data.DataColumn columnkomb_sluzeb_txt;
            
            private global::System.Data.DataColumn columntyp_adr;
            
            private global::System.Data.DataColumn columndef_txt;
            
            private global::System.Data.DataColumn columngplus_poradi;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zasColumn {
                get {
                    return this.columndruh_zas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn komb_sluzebColumn {
                get {
                    return this.columnkomb_sluzeb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mesicColumn {
                get {
                    return this.columnmesic;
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
            public global::System.Data.DataColumn zpusob_dor_txtColumn {
                get {
                    return this.columnzpusob_dor_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zas_txtColumn {
                get {
                    return this.columndruh_zas_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn komb_sluzeb_txtColumn {
                get {
                    return this.columnkomb_sluzeb_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_adrColumn {
                get {
                    return this.columntyp_adr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn def_txtColumn {
                get {
                    return this.columndef_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gplus_poradiColumn {
                get {
                    return this.columngplus_poradi;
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
            public SeznamRow FindByixs_funpriz_spisixs_typzpusob_dordruh_zaskomb_sluzeb(string ixs_fun, short priz_spis, string ixs_typ, short zpusob_dor, short druh_zas, string komb_sluzeb) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_fun,
                            priz_spis,
                            ixs_typ,
                            zpusob_dor,
                            druh_zas,
                            komb_sluzeb})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            IEnumerator IEnumerable.GetEnumerator() {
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
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columndruh_zas = base.Columns["druh_zas"];
                this.columnkomb_sluzeb = base.Columns["komb_sluzeb"];
                this.columnmesic = base.Columns["mesic"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columndruh_zas_txt = base.Columns["druh_zas_txt"];
                this.columnkomb_sluzeb_txt = base.Columns["komb_sluzeb_txt"];
                this.columntyp_adr = base.Columns["typ_adr"];
                this.columndef_txt = base.Columns["def_txt"];
                this.columngplus_poradi = base.Columns["gplus_poradi"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnzpusob_dor = new global::System.Data.DataColumn("zpusob_dor", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columndruh_zas = new global::System.Data.DataColumn("druh_zas", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas);
                this.columnkomb_sluzeb = new global::System.Data.DataColumn("komb_sluzeb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb);
                this.columnmesic = new global::System.Data.DataColumn("mesic", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesic);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzpusob_dor_txt = new global::System.Data.DataColumn("zpusob_dor_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                this.columndruh_zas_txt = new global::System.Data.DataColumn("druh_zas_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_txt);
                this.columnkomb_sluzeb_txt = new global::System.Data.DataColumn("komb_sluzeb_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb_txt);
                this.columntyp_adr = new global::System.Data.DataColumn("typ_adr", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_adr);
                this.columndef_txt = new global::System.Data.DataColumn("def_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndef_txt);
                this.columngplus_poradi = new global::System.Data.DataColumn("gplus_poradi", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columngplus_poradi);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_fun,
                                this.columnpriz_spis,
                                this.columnixs_typ,
                                this.columnzpusob_dor,
                                this.columndruh_zas,
                                this.columnkomb_sluzeb}, true));
                this.columnixs_fun.AllowDBNull = false;
                this.columnixs_fun.MaxLength = 12;
                this.columnpriz_spis.AllowDBNull = false;
                this.columnixs_typ.AllowDBNull = false;
                this.columnixs_typ.MaxLength = 12;
                this.columnzpusob_dor.AllowDBNull = false;
                this.columndruh_zas.AllowDBNull = false;
                this.columnkomb_sluzeb.AllowDBNull = false;
                this.columnkomb_sluzeb.MaxLength = 100;
                this.columnmesic.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzpusob_dor_txt.MaxLength = 50;
                this.columndruh_zas_txt.MaxLength = 50;
                this.columnkomb_sluzeb_txt.MaxLength = 50;
                this.columndef_txt.MaxLength = 150;
                this.columngplus_poradi.AllowDBNull = false;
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
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GWflaprjDataSet ds = new GWflaprjDataSet();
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
                            XmlSchema current = ((XmlSchema)(schemas.Current));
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

            public new GDataRowCollection<SeznamRow> Rows { get { return new General.GDataRowCollection<SeznamRow>(base.Rows); } }
            
            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GString ixs_fun, GInt16 priz_spis, GString ixs_typ, GInt16 zpusob_dor, GInt16 druh_zas, GString komb_sluzeb, GInt16 mesic, GDateTime dat_zmena, GString zmenu_prov, GString zpusob_dor_txt, GString druh_zas_txt, GString komb_sluzeb_txt, GString typ_adr, GString def_txt, GInt32 gplus_poradi) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_fun == null) ? null : ixs_fun.DbValue),
                        ((priz_spis == null) ? null : priz_spis.DbValue),
                        ((ixs_typ == null) ? null : ixs_typ.DbValue),
                        ((zpusob_dor == null) ? null : zpusob_dor.DbValue),
                        ((druh_zas == null) ? null : druh_zas.DbValue),
                        ((komb_sluzeb == null) ? null : komb_sluzeb.DbValue),
                        ((mesic == null) ? null : mesic.DbValue),
                        ((dat_zmena == null) ? null : dat_zmena.DbValue),
                        ((zmenu_prov == null) ? null : zmenu_prov.DbValue),
                        ((zpusob_dor_txt == null) ? null : zpusob_dor_txt.DbValue),
                        ((druh_zas_txt == null) ? null : druh_zas_txt.DbValue),
                        ((komb_sluzeb_txt == null) ? null : komb_sluzeb_txt.DbValue),
                        ((typ_adr == null) ? null : typ_adr.DbValue),
                        ((def_txt == null) ? null : def_txt.DbValue),
                        ((gplus_poradi == null) ? null : gplus_poradi.DbValue)};
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = (SeznamRow)this.NewRow();
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            public virtual IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : GDataRow, GeneratedBy.GDataSetGenerator478 {
            
            private SeznamDataTable tableSeznam;
            
            [DebuggerNonUserCode()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [GLength(12, 0)]
            [DebuggerNonUserCode()]
            public GString ixs_fun {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_funColumn], ((ushort)(this.tableSeznam.ixs_funColumn.MaxLength)), true);
                }
                set {
                    object tmpVal = this[this.tableSeznam.ixs_funColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.ixs_funColumn] = DBNull.Value;
                        }
                    }
                    else {
                        String input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(string)) 
                                    || (input != ((string)(tmpVal))))) {
                            this[this.tableSeznam.ixs_funColumn] = input;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 priz_spis {
                get {
                    return GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
                }
                set {
                    object tmpVal = this[this.tableSeznam.priz_spisColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.priz_spisColumn] = DBNull.Value;
                        }
                    }
                    else {
                        Int16 input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(Int16)) 
                                    || (input != ((Int16)(tmpVal))))) {
                            this[this.tableSeznam.priz_spisColumn] = input;
                        }
                    }
                }
            }
            
            [GLength(12, 0)]
            [DebuggerNonUserCode()]
            public GString ixs_typ {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_typColumn], ((ushort)(this.tableSeznam.ixs_typColumn.MaxLength)), true);
                }
                set {
                    object tmpVal = this[this.tableSeznam.ixs_typColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.ixs_typColumn] = DBNull.Value;
                        }
                    }
                    else {
                        String input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(string)) 
                                    || (input != ((string)(tmpVal))))) {
                            this[this.tableSeznam.ixs_typColumn] = input;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 zpusob_dor {
                get {
                    return GInt16.Parse(this[this.tableSeznam.zpusob_dorColumn]);
                }
                set {
                    object tmpVal = this[this.tableSeznam.zpusob_dorColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.zpusob_dorColumn] = DBNull.Value;
                        }
                    }
                    else {
                        Int16 input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(Int16)) 
                                    || (input != ((Int16)(tmpVal))))) {
                            this[this.tableSeznam.zpusob_dorColumn] = input;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 druh_zas {
                get {
                    return GInt16.Parse(this[this.tableSeznam.druh_zasColumn]);
                }
                set {
                    object tmpVal = this[this.tableSeznam.druh_zasColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.druh_zasColumn] = DBNull.Value;
                        }
                    }
                    else {
                        Int16 input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(Int16)) 
                                    || (input != ((Int16)(tmpVal))))) {
                            this[this.tableSeznam.druh_zasColumn] = input;
                        }
                    }
                }
            }
            
            [GLength(100, 0)]
            [DebuggerNonUserCode()]
            public GString komb_sluzeb {
                get {
                    return GString.Parse(this[this.tableSeznam.komb_sluzebColumn], ((ushort)(this.tableSeznam.komb_sluzebColumn.MaxLength)), true);
                }
                set {
                    object tmpVal = this[this.tableSeznam.komb_sluzebColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.komb_sluzebColumn] = DBNull.Value;
                        }
                    }
                    else {
                        String input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(string)) 
                                    || (input != ((string)(tmpVal))))) {
                            this[this.tableSeznam.komb_sluzebColumn] = input;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 mesic {
                get {
                    return GInt16.Parse(this[this.tableSeznam.mesicColumn]);
                }
                set {
                    object tmpVal = this[this.tableSeznam.mesicColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.mesicColumn] = DBNull.Value;
                        }
                    }
                    else {
                        Int16 input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(Int16)) 
                                    || (input != ((Int16)(tmpVal))))) {
                            this[this.tableSeznam.mesicColumn] = input;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object tmpVal = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(global::System.DateTime)) 
                                    || (input != ((global::System.DateTime)(tmpVal))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = input;
                        }
                    }
                }
            }
            
            [GLength(12, 0)]
            [DebuggerNonUserCode()]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object tmpVal = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = DBNull.Value;
                        }
                    }
                    else {
                        String input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(string)) 
                                    || (input != ((string)(tmpVal))))) {
                            this[this.tableSeznam.zmenu_provColumn] = input;
                        }
                    }
                }
            }
            
            [GLength(50, 0)]
            [DebuggerNonUserCode()]
            public GString zpusob_dor_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.zpusob_dor_txtColumn], ((ushort)(this.tableSeznam.zpusob_dor_txtColumn.MaxLength)), true);
                }
                set {
                    object tmpVal = this[this.tableSeznam.zpusob_dor_txtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.zpusob_dor_txtColumn] = DBNull.Value;
                        }
                    }
                    else {
                        String input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(string)) 
                                    || (input != ((string)(tmpVal))))) {
                            this[this.tableSeznam.zpusob_dor_txtColumn] = input;
                        }
                    }
                }
            }
            
            [GLength(50, 0)]
            [DebuggerNonUserCode()]
            public GString druh_zas_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.druh_zas_txtColumn], ((ushort)(this.tableSeznam.druh_zas_txtColumn.MaxLength)), true);
                }
                set {
                    object tmpVal = this[this.tableSeznam.druh_zas_txtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.druh_zas_txtColumn] = DBNull.Value;
                        }
                    }
                    else {
                        String input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(string)) 
                                    || (input != ((string)(tmpVal))))) {
                            this[this.tableSeznam.druh_zas_txtColumn] = input;
                        }
                    }
                }
            }
            
            [GLength(50, 0)]
            [DebuggerNonUserCode()]
            public GString komb_sluzeb_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.komb_sluzeb_txtColumn], ((ushort)(this.tableSeznam.komb_sluzeb_txtColumn.MaxLength)), true);
                }
                set {
                    object tmpVal = this[this.tableSeznam.komb_sluzeb_txtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.komb_sluzeb_txtColumn] = DBNull.Value;
                        }
                    }
                    else {
                        String input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(string)) 
                                    || (input != ((string)(tmpVal))))) {
                            this[this.tableSeznam.komb_sluzeb_txtColumn] = input;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GString typ_adr {
                get {
                    return GString.Parse(this[this.tableSeznam.typ_adrColumn], ((ushort)(this.tableSeznam.typ_adrColumn.MaxLength)), true);
                }
                set {
                    object tmpVal = this[this.tableSeznam.typ_adrColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.typ_adrColumn] = DBNull.Value;
                        }
                    }
                    else {
                        String input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(string)) 
                                    || (input != ((string)(tmpVal))))) {
                            this[this.tableSeznam.typ_adrColumn] = input;
                        }
                    }
                }
            }
            
            [GLength(150, 0)]
            [DebuggerNonUserCode()]
            public GString def_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.def_txtColumn], ((ushort)(this.tableSeznam.def_txtColumn.MaxLength)), true);
                }
                set {
                    object tmpVal = this[this.tableSeznam.def_txtColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.def_txtColumn] = DBNull.Value;
                        }
                    }
                    else {
                        String input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(string)) 
                                    || (input != ((string)(tmpVal))))) {
                            this[this.tableSeznam.def_txtColumn] = input;
                        }
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 gplus_poradi {
                get {
                    return GInt32.Parse(this[this.tableSeznam.gplus_poradiColumn]);
                }
                set {
                    object tmpVal = this[this.tableSeznam.gplus_poradiColumn];
                    if ((value == null) 
                                || value.IsNull) {
                        if ((tmpVal != DBNull.Value)) {
                            this[this.tableSeznam.gplus_poradiColumn] = DBNull.Value;
                        }
                    }
                    else {
                        Int32 input = value.BaseValue;
                        if (((tmpVal.GetType() != typeof(Int32)) 
                                    || (input != ((Int32)(tmpVal))))) {
                            this[this.tableSeznam.gplus_poradiColumn] = input;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : EventArgs, GeneratedBy.GDataSetGenerator478 {
            private SeznamRow eventRow;
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, DataRowAction action) {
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
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public enum ColSeznam : int {
            ixs_fun = 0,
            priz_spis = 1,
            ixs_typ = 2,
            zpusob_dor = 3,
            druh_zas = 4,
            komb_sluzeb = 5,
            mesic = 6,
            dat_zmena = 7,
            zmenu_prov = 8,
            zpusob_dor_txt = 9,
            druh_zas_txt = 10,
            komb_sluzeb_txt = 11,
            typ_adr = 12,
            def_txt = 13,
            gplus_poradi = 14
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
#pragma warning restore 1591
