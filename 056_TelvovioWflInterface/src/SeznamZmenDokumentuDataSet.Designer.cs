#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamZmenDokumentuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class SeznamZmenDokumentuDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private SeznamZmenDokumentuDataTable tableSeznamZmenDokumentu;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamZmenDokumentuDataTable SeznamZmenDokumentu {
            get {
                return this.tableSeznamZmenDokumentu;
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
        public SeznamZmenDokumentuDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamZmenDokumentuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["SeznamZmenDokumentu"] != null)) {
                    base.Tables.Add(new SeznamZmenDokumentuDataTable(ds.Tables["SeznamZmenDokumentu"]));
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
            SeznamZmenDokumentuDataSet cln = ((SeznamZmenDokumentuDataSet)(base.Clone()));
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
                if ((ds.Tables["SeznamZmenDokumentu"] != null)) {
                    base.Tables.Add(new SeznamZmenDokumentuDataTable(ds.Tables["SeznamZmenDokumentu"]));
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
            this.tableSeznamZmenDokumentu = ((SeznamZmenDokumentuDataTable)(base.Tables["SeznamZmenDokumentu"]));
            if ((initTable == true)) {
                if ((this.tableSeznamZmenDokumentu != null)) {
                    this.tableSeznamZmenDokumentu.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamZmenDokumentuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Wfl.SeznamZmenDokumentu/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamZmenDokumentu = new SeznamZmenDokumentuDataTable();
            base.Tables.Add(this.tableSeznamZmenDokumentu);
m_ixsxme="Wfl.SeznamZmenDokumentu";
m_xmeta_ver=1;
m_xmeta_subver=0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamZmenDokumentu() {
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
            SeznamZmenDokumentuDataSet ds = new SeznamZmenDokumentuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = ds.Namespace;
            sequence.Items.Add(any1);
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
        
        /// <summary>
        ///Gets the collection of tables.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        ///Gets the collection of relations.
        ///</summary>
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamZmenDokumentuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478,
        global::System.Collections.Generic.IEnumerable<SeznamZmenDokumentuRow> {
            
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnvsk_nazev;
            
            private global::System.Data.DataColumn columnvsk_spis_znak;
            
            private global::System.Data.DataColumn columnvsk_skar_znak;
            
            private global::System.Data.DataColumn columnvsk_skar_lhuta;
            
            private global::System.Data.DataColumn columnspis_znak;
            
            private global::System.Data.DataColumn columnmisto_vzniku;
            
            private global::System.Data.DataColumn columnpoc_listu;
            
            private global::System.Data.DataColumn columnrok_spo_uda;
            
            private global::System.Data.DataColumn columnskar_lhuta_spra;
            
            private global::System.Data.DataColumn columnskar_lhuta;
            
            private global::System.Data.DataColumn columnpoc_priloh;
            
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnskar_znak;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnnazev_rf;
            
            private global::System.Data.DataColumn columnskr_nazev;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_nazevColumn {
                get {
                    return this.columnvsk_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_spis_znakColumn {
                get {
                    return this.columnvsk_spis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_skar_znakColumn {
                get {
                    return this.columnvsk_skar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_skar_lhutaColumn {
                get {
                    return this.columnvsk_skar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_listuColumn {
                get {
                    return this.columnpoc_listu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_spo_udaColumn {
                get {
                    return this.columnrok_spo_uda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhuta_spraColumn {
                get {
                    return this.columnskar_lhuta_spra;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_prilohColumn {
                get {
                    return this.columnpoc_priloh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rfColumn {
                get {
                    return this.columnnazev_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skr_nazevColumn {
                get {
                    return this.columnskr_nazev;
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
            public SeznamZmenDokumentuRow this[int index] {
                get {
                    return ((SeznamZmenDokumentuRow)(this.Rows[index]));
                }
            }
            
            public event SeznamZmenDokumentuRowChangeEventHandler SeznamZmenDokumentuRowChanging;
            
            public event SeznamZmenDokumentuRowChangeEventHandler SeznamZmenDokumentuRowChanged;
            
            public event SeznamZmenDokumentuRowChangeEventHandler SeznamZmenDokumentuRowDeleting;
            
            public event SeznamZmenDokumentuRowChangeEventHandler SeznamZmenDokumentuRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZmenDokumentuDataTable() {
                this.TableName = "SeznamZmenDokumentu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamZmenDokumentuDataTable(global::System.Data.DataTable table) {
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
            protected SeznamZmenDokumentuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamZmenDokumentuRow(SeznamZmenDokumentuRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamZmenDokumentuDataTable cln = ((SeznamZmenDokumentuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamZmenDokumentuDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnnazev = base.Columns["nazev"];
                this.columnvsk_nazev = base.Columns["vsk_nazev"];
                this.columnvsk_spis_znak = base.Columns["vsk_spis_znak"];
                this.columnvsk_skar_znak = base.Columns["vsk_skar_znak"];
                this.columnvsk_skar_lhuta = base.Columns["vsk_skar_lhuta"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnpoc_listu = base.Columns["poc_listu"];
                this.columnrok_spo_uda = base.Columns["rok_spo_uda"];
                this.columnskar_lhuta_spra = base.Columns["skar_lhuta_spra"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnpoc_priloh = base.Columns["poc_priloh"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnnazev_rf = base.Columns["nazev_rf"];
                this.columnskr_nazev = base.Columns["skr_nazev"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnvsk_nazev = new global::System.Data.DataColumn("vsk_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_nazev);
                this.columnvsk_spis_znak = new global::System.Data.DataColumn("vsk_spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_spis_znak);
                this.columnvsk_skar_znak = new global::System.Data.DataColumn("vsk_skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_skar_znak);
                this.columnvsk_skar_lhuta = new global::System.Data.DataColumn("vsk_skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_skar_lhuta);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columnpoc_listu = new global::System.Data.DataColumn("poc_listu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_listu);
                this.columnrok_spo_uda = new global::System.Data.DataColumn("rok_spo_uda", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_spo_uda);
                this.columnskar_lhuta_spra = new global::System.Data.DataColumn("skar_lhuta_spra", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta_spra);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnpoc_priloh = new global::System.Data.DataColumn("poc_priloh", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_priloh);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnnazev_rf = new global::System.Data.DataColumn("nazev_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf);
                this.columnskr_nazev = new global::System.Data.DataColumn("skr_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskr_nazev);
                this.columnixp.MaxLength = 12;
                this.columnvsk_skar_lhuta.AllowDBNull = false;
                this.columnpoc_listu.MaxLength = 4;
                this.columnrok_spo_uda.AllowDBNull = false;
                this.columnskar_lhuta_spra.AllowDBNull = false;
                this.columnskar_lhuta.AllowDBNull = false;
                this.columnpoc_priloh.AllowDBNull = false;
                this.columnpor_cislo.AllowDBNull = false;
                this.columnskar_znak.MaxLength = 2;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZmenDokumentuRow NewSeznamZmenDokumentuRow() {
                return ((SeznamZmenDokumentuRow)(this.NewRow()));
            }
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamZmenDokumentuRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamZmenDokumentuRowChanged != null) ) {
                    this.SeznamZmenDokumentuRowChanged(this, new SeznamZmenDokumentuRowChangeEvent(((SeznamZmenDokumentuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamZmenDokumentuRowChanging != null) ) {
                    this.SeznamZmenDokumentuRowChanging(this, new SeznamZmenDokumentuRowChangeEvent(((SeznamZmenDokumentuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamZmenDokumentuRowDeleted != null) ) {
                    this.SeznamZmenDokumentuRowDeleted(this, new SeznamZmenDokumentuRowChangeEvent(((SeznamZmenDokumentuRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamZmenDokumentuRowDeleting != null) ) {
                    this.SeznamZmenDokumentuRowDeleting(this, new SeznamZmenDokumentuRowChangeEvent(((SeznamZmenDokumentuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamZmenDokumentuRow(SeznamZmenDokumentuRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamZmenDokumentuDataSet ds = new SeznamZmenDokumentuDataSet();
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
                attribute2.FixedValue = "SeznamZmenDokumentuDataTable";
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


public Telvovio.General.GDataRowCollection<Telvovio.Wfl.Interface.SeznamZmenDokumentuDataSet.SeznamZmenDokumentuRow> Rows { get {
	return new Telvovio.General.GDataRowCollection<Telvovio.Wfl.Interface.SeznamZmenDokumentuDataSet.SeznamZmenDokumentuRow>(base.Rows);
} }
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public Telvovio.Wfl.Interface.SeznamZmenDokumentuDataSet.SeznamZmenDokumentuRow AddSeznamZmenDokumentuRow(Telvovio.General.GString ixp, 
                Telvovio.General.GString nazev, Telvovio.General.GString vsk_nazev, Telvovio.General.GString vsk_spis_znak, 
                Telvovio.General.GString vsk_skar_znak, Telvovio.General.GInt16 vsk_skar_lhuta, Telvovio.General.GString spis_znak, 
                Telvovio.General.GString misto_vzniku, Telvovio.General.GString poc_listu, Telvovio.General.GInt16 rok_spo_uda, 
                Telvovio.General.GInt16 skar_lhuta_spra, Telvovio.General.GInt16 skar_lhuta, Telvovio.General.GInt16 poc_priloh, 
                Telvovio.General.GInt32 por_cislo, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString skar_znak, 
                Telvovio.General.GString zmenu_prov, Telvovio.General.GString nazev_rf, Telvovio.General.GString skr_nazev) {
			Telvovio.Wfl.Interface.SeznamZmenDokumentuDataSet.SeznamZmenDokumentuRow rowSeznamZmenDokumentuRow = ((Telvovio.Wfl.Interface.SeznamZmenDokumentuDataSet.SeznamZmenDokumentuRow)(this.NewRow()));
			object[] columnValuesArray = new object[19];
            if (ixp != null) { columnValuesArray[0] = ixp.DbValue; }
            if (nazev != null) { columnValuesArray[1] = nazev.DbValue; }
            if (vsk_nazev != null) { columnValuesArray[2] = vsk_nazev.DbValue; }
            if (vsk_spis_znak != null) { columnValuesArray[3] = vsk_spis_znak.DbValue; }
            if (vsk_skar_znak != null) { columnValuesArray[4] = vsk_skar_znak.DbValue; }
            if (vsk_skar_lhuta != null) { columnValuesArray[5] = vsk_skar_lhuta.DbValue; }
            if (spis_znak != null) { columnValuesArray[6] = spis_znak.DbValue; }
            if (misto_vzniku != null) { columnValuesArray[7] = misto_vzniku.DbValue; }
            if (poc_listu != null) { columnValuesArray[8] = poc_listu.DbValue; }
            if (rok_spo_uda != null) { columnValuesArray[9] = rok_spo_uda.DbValue; }
            if (skar_lhuta_spra != null) { columnValuesArray[10] = skar_lhuta_spra.DbValue; }
            if (skar_lhuta != null) { columnValuesArray[11] = skar_lhuta.DbValue; }
            if (poc_priloh != null) { columnValuesArray[12] = poc_priloh.DbValue; }
            if (por_cislo != null) { columnValuesArray[13] = por_cislo.DbValue; }
            if (dat_zmena != null) { columnValuesArray[14] = dat_zmena.DbValue; }
            if (skar_znak != null) { columnValuesArray[15] = skar_znak.DbValue; }
            if (zmenu_prov != null) { columnValuesArray[16] = zmenu_prov.DbValue; }
            if (nazev_rf != null) { columnValuesArray[17] = nazev_rf.DbValue; }
            if (skr_nazev != null) { columnValuesArray[18] = skr_nazev.DbValue; }
            rowSeznamZmenDokumentuRow.ItemArray = columnValuesArray;
            this.Rows.Add(rowSeznamZmenDokumentuRow);
            return rowSeznamZmenDokumentuRow;
}
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public Telvovio.Wfl.Interface.SeznamZmenDokumentuDataSet.SeznamZmenDokumentuRow AddSeznamZmenDokumentuRow() {
    Telvovio.Wfl.Interface.SeznamZmenDokumentuDataSet.SeznamZmenDokumentuRow row = (Telvovio.Wfl.Interface.SeznamZmenDokumentuDataSet.SeznamZmenDokumentuRow)NewRow();
    this.Rows.Add(row);
    return row;
}
public virtual global::System.Collections.Generic.IEnumerator<Telvovio.Wfl.Interface.SeznamZmenDokumentuDataSet.SeznamZmenDokumentuRow> GetEnumerator() {
    return this.Rows.GetEnumerator();
}
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamZmenDokumentuRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamZmenDokumentuDataTable tableSeznamZmenDokumentu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamZmenDokumentuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamZmenDokumentu = ((SeznamZmenDokumentuDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.ixpColumn], (ushort)this.tableSeznamZmenDokumentu.ixpColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.ixpColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.ixpColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.ixpColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.nazevColumn], (ushort)this.tableSeznamZmenDokumentu.nazevColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.nazevColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.nazevColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.nazevColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vsk_nazev {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.vsk_nazevColumn], (ushort)this.tableSeznamZmenDokumentu.vsk_nazevColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.vsk_nazevColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.vsk_nazevColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.vsk_nazevColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vsk_spis_znak {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.vsk_spis_znakColumn], (ushort)this.tableSeznamZmenDokumentu.vsk_spis_znakColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.vsk_spis_znakColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.vsk_spis_znakColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.vsk_spis_znakColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vsk_skar_znak {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.vsk_skar_znakColumn], (ushort)this.tableSeznamZmenDokumentu.vsk_skar_znakColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.vsk_skar_znakColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.vsk_skar_znakColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.vsk_skar_znakColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 vsk_skar_lhuta {
                get {
                return Telvovio.General.GInt16.Parse(this[this.tableSeznamZmenDokumentu.vsk_skar_lhutaColumn]);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.vsk_skar_lhutaColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.vsk_skar_lhutaColumn] = global::System.DBNull.Value;
            }

        }
        else {
            short value3 = value.BaseValue;
            if (((value2.GetType() != typeof(short))
                 || (value3 != ((short)(value2))))) {
                this[this.tableSeznamZmenDokumentu.vsk_skar_lhutaColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString spis_znak {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.spis_znakColumn], (ushort)this.tableSeznamZmenDokumentu.spis_znakColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.spis_znakColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.spis_znakColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.spis_znakColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString misto_vzniku {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.misto_vznikuColumn], (ushort)this.tableSeznamZmenDokumentu.misto_vznikuColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.misto_vznikuColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.misto_vznikuColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.misto_vznikuColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString poc_listu {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.poc_listuColumn], (ushort)this.tableSeznamZmenDokumentu.poc_listuColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.poc_listuColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.poc_listuColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.poc_listuColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_spo_uda {
                get {
                return Telvovio.General.GInt16.Parse(this[this.tableSeznamZmenDokumentu.rok_spo_udaColumn]);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.rok_spo_udaColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.rok_spo_udaColumn] = global::System.DBNull.Value;
            }

        }
        else {
            short value3 = value.BaseValue;
            if (((value2.GetType() != typeof(short))
                 || (value3 != ((short)(value2))))) {
                this[this.tableSeznamZmenDokumentu.rok_spo_udaColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta_spra {
                get {
                return Telvovio.General.GInt16.Parse(this[this.tableSeznamZmenDokumentu.skar_lhuta_spraColumn]);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.skar_lhuta_spraColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.skar_lhuta_spraColumn] = global::System.DBNull.Value;
            }

        }
        else {
            short value3 = value.BaseValue;
            if (((value2.GetType() != typeof(short))
                 || (value3 != ((short)(value2))))) {
                this[this.tableSeznamZmenDokumentu.skar_lhuta_spraColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta {
                get {
                return Telvovio.General.GInt16.Parse(this[this.tableSeznamZmenDokumentu.skar_lhutaColumn]);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.skar_lhutaColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.skar_lhutaColumn] = global::System.DBNull.Value;
            }

        }
        else {
            short value3 = value.BaseValue;
            if (((value2.GetType() != typeof(short))
                 || (value3 != ((short)(value2))))) {
                this[this.tableSeznamZmenDokumentu.skar_lhutaColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 poc_priloh {
                get {
                return Telvovio.General.GInt16.Parse(this[this.tableSeznamZmenDokumentu.poc_prilohColumn]);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.poc_prilohColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.poc_prilohColumn] = global::System.DBNull.Value;
            }

        }
        else {
            short value3 = value.BaseValue;
            if (((value2.GetType() != typeof(short))
                 || (value3 != ((short)(value2))))) {
                this[this.tableSeznamZmenDokumentu.poc_prilohColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                return Telvovio.General.GInt32.Parse(this[this.tableSeznamZmenDokumentu.por_cisloColumn]);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.por_cisloColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.por_cisloColumn] = global::System.DBNull.Value;
            }

        }
        else {
            int value3 = value.BaseValue;
            if (((value2.GetType() != typeof(int))
                 || (value3 != ((int)(value2))))) {
                this[this.tableSeznamZmenDokumentu.por_cisloColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                return Telvovio.General.GDateTime.Parse(this[this.tableSeznamZmenDokumentu.dat_zmenaColumn]);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.dat_zmenaColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.dat_zmenaColumn] = global::System.DBNull.Value;
            }

        }
        else {
            System.DateTime value3 = value.BaseValue;
            if (((value2.GetType() != typeof(System.DateTime))
                 || (value3 != ((System.DateTime)(value2))))) {
                this[this.tableSeznamZmenDokumentu.dat_zmenaColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(2, 0)]
            public Telvovio.General.GString skar_znak {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.skar_znakColumn], (ushort)this.tableSeznamZmenDokumentu.skar_znakColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.skar_znakColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.skar_znakColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.skar_znakColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.zmenu_provColumn], (ushort)this.tableSeznamZmenDokumentu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.zmenu_provColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.zmenu_provColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.zmenu_provColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_rf {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.nazev_rfColumn], (ushort)this.tableSeznamZmenDokumentu.nazev_rfColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.nazev_rfColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.nazev_rfColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.nazev_rfColumn] = value3;
            }
        }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString skr_nazev {
                get {
                return Telvovio.General.GString.Parse(this[this.tableSeznamZmenDokumentu.skr_nazevColumn], (ushort)this.tableSeznamZmenDokumentu.skr_nazevColumn.MaxLength, true);
                }
                set {
                    object value2 = this[this.tableSeznamZmenDokumentu.skr_nazevColumn];
        if ((value == null) || value.IsNull) {
            if ((value2 != global::System.DBNull.Value)) {
                this[this.tableSeznamZmenDokumentu.skr_nazevColumn] = global::System.DBNull.Value;
            }

        }
        else {
            string value3 = value.BaseValue;
            if (((value2.GetType() != typeof(string))
                 || (value3 != ((string)(value2))))) {
                this[this.tableSeznamZmenDokumentu.skr_nazevColumn] = value3;
            }
        }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamZmenDokumentuRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamZmenDokumentuRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZmenDokumentuRowChangeEvent(SeznamZmenDokumentuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamZmenDokumentuRow Row {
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

        /// <summary>
        ///Column indexes of the SeznamZmenDokumentu table.
        ///</summary>
        public enum ColSeznamZmenDokumentu {
            ixp,
            nazev,
            vsk_nazev,
            vsk_spis_znak,
            vsk_skar_znak,
            vsk_skar_lhuta,
            spis_znak,
            misto_vzniku,
            poc_listu,
            rok_spo_uda,
            skar_lhuta_spra,
            skar_lhuta,
            poc_priloh,
            por_cislo,
            dat_zmena,
            skar_znak,
            zmenu_prov,
            nazev_rf,
            skr_nazev,
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamZmenDokumentuRowChangeEventHandler(object sender, SeznamZmenDokumentuRowChangeEvent e);
        
    }
}

#pragma warning restore 1591
