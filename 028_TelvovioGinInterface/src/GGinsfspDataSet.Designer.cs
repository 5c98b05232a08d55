namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GGinsfspDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GGinsfspDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        private GinsfspDataTable tableGinsfsp;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GinsfspDataTable Ginsfsp {
            get {
                return this.tableGinsfsp;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public GGinsfspDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected GGinsfspDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["Ginsfsp"] != null)) {
                    base.Tables.Add(new GinsfspDataTable(ds.Tables["Ginsfsp"]));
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            GGinsfspDataSet cln = ((GGinsfspDataSet)(base.Clone()));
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
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Ginsfsp"] != null)) {
                    base.Tables.Add(new GinsfspDataTable(ds.Tables["Ginsfsp"]));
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableGinsfsp = ((GinsfspDataTable)(base.Tables["Ginsfsp"]));
            if ((initTable == true)) {
                if ((this.tableGinsfsp != null)) {
                    this.tableGinsfsp.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GGinsfspDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin.GGinGinsfsp/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableGinsfsp = new GinsfspDataTable();
            base.Tables.Add(this.tableGinsfsp);
            m_ixsxme = "Gin.GGinGinsfsp";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeGinsfsp() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GGinsfspDataSet ds = new GGinsfspDataSet();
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return ((global::System.Data.DataSet)(this)).Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return ((global::System.Data.DataSet)(this)).Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsfspDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GinsfspRow> {
            
            private global::System.Data.DataColumn columnpronom_id;
            
            private global::System.Data.DataColumn columnpuid;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnverze;
            
            private global::System.Data.DataColumn columnmimetype;
            
            private global::System.Data.DataColumn columnkoncovky;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnpriz_arch_form;
            
            private global::System.Data.DataColumn columnpriz_migr_form;
            
            private global::System.Data.DataColumn columnpriz_povol_nda;

            private global::System.Data.DataColumn columnkonv_pdf_s_pri;

            private global::System.Data.DataColumn columnpovol_pri_do_pdf;

            private global::System.Data.DataColumn columnmimetype_arch;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn pronom_idColumn {
                get {
                    return this.columnpronom_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn puidColumn {
                get {
                    return this.columnpuid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn verzeColumn {
                get {
                    return this.columnverze;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn mimetypeColumn {
                get {
                    return this.columnmimetype;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn koncovkyColumn {
                get {
                    return this.columnkoncovky;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_arch_formColumn {
                get {
                    return this.columnpriz_arch_form;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_migr_formColumn {
                get {
                    return this.columnpriz_migr_form;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn priz_povol_ndaColumn {
                get {
                    return this.columnpriz_povol_nda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn konv_pdf_s_priColumn {
                get {
                    return this.columnkonv_pdf_s_pri;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn povol_pri_do_pdfColumn {
                get {
                    return this.columnpovol_pri_do_pdf;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn mimetype_archColumn {
                get {
                    return this.columnmimetype_arch;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GinsfspRow this[int index] {
                get {
                    return ((GinsfspRow)(this.Rows[index]));
                }
            }
            
            public event GinsfspRowChangeEventHandler GinsfspRowChanging;
            
            public event GinsfspRowChangeEventHandler GinsfspRowChanged;
            
            public event GinsfspRowChangeEventHandler GinsfspRowDeleting;

            public event GinsfspRowChangeEventHandler GinsfspRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GinsfspDataTable() {
                this.TableName = "Ginsfsp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GinsfspDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected GinsfspDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddGinsfspRow(GinsfspRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GinsfspRow FindBypronom_id(short pronom_id) {
                return ((GinsfspRow)(this.Rows.Find(new object[] {
                            pronom_id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                GinsfspDataTable cln = ((GinsfspDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GinsfspDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnpronom_id = base.Columns["pronom_id"];
                this.columnpuid = base.Columns["puid"];
                this.columnnazev = base.Columns["nazev"];
                this.columnverze = base.Columns["verze"];
                this.columnmimetype = base.Columns["mimetype"];
                this.columnkoncovky = base.Columns["koncovky"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnpriz_arch_form = base.Columns["priz_arch_form"];
                this.columnpriz_migr_form = base.Columns["priz_migr_form"];
                this.columnpriz_povol_nda = base.Columns["priz_povol_nda"];
                this.columnkonv_pdf_s_pri = base.Columns["konv_pdf_s_pri"];
                this.columnpovol_pri_do_pdf = base.Columns["povol_pri_do_pdf"];
                this.columnmimetype_arch = base.Columns["mimetype_arch"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnpronom_id = new global::System.Data.DataColumn("pronom_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpronom_id);
                this.columnpuid = new global::System.Data.DataColumn("puid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuid);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnverze = new global::System.Data.DataColumn("verze", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnverze);
                this.columnmimetype = new global::System.Data.DataColumn("mimetype", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmimetype);
                this.columnkoncovky = new global::System.Data.DataColumn("koncovky", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkoncovky);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnpriz_arch_form = new global::System.Data.DataColumn("priz_arch_form", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_arch_form);
                this.columnpriz_migr_form = new global::System.Data.DataColumn("priz_migr_form", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_migr_form);
                this.columnpriz_povol_nda = new global::System.Data.DataColumn("priz_povol_nda", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_povol_nda);
                this.columnkonv_pdf_s_pri = new global::System.Data.DataColumn("konv_pdf_s_pri", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkonv_pdf_s_pri);
                this.columnpovol_pri_do_pdf = new global::System.Data.DataColumn("povol_pri_do_pdf", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpovol_pri_do_pdf);
                this.columnmimetype_arch = new global::System.Data.DataColumn("mimetype_arch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmimetype_arch);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnpronom_id}, true));
                this.columnpronom_id.AllowDBNull = false;
                this.columnpronom_id.Unique = true;
                this.columnpuid.AllowDBNull = false;
                this.columnpuid.MaxLength = 15;
                this.columnnazev.AllowDBNull = false;
                this.columnnazev.MaxLength = 254;
                this.columnverze.MaxLength = 150;
                this.columnmimetype.MaxLength = 254;
                this.columnkoncovky.MaxLength = 100;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnpriz_arch_form.AllowDBNull = false;
                this.columnpriz_arch_form.DefaultValue = ((short)(0));
                this.columnpriz_migr_form.AllowDBNull = false;
                this.columnpriz_migr_form.DefaultValue = ((short)(0));
                this.columnpriz_povol_nda.AllowDBNull = false;
                this.columnpriz_povol_nda.DefaultValue = ((short)(0));
                this.columnkonv_pdf_s_pri.DefaultValue = ((short)(0));
                this.columnpovol_pri_do_pdf.DefaultValue = ((short)(1));
                this.columnmimetype_arch.MaxLength = 254;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GinsfspRow NewGinsfspRow() {
                return ((GinsfspRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GinsfspRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GinsfspRowChanged != null)) {
                    this.GinsfspRowChanged(this, new GinsfspRowChangeEvent(((GinsfspRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GinsfspRowChanging != null)) {
                    this.GinsfspRowChanging(this, new GinsfspRowChangeEvent(((GinsfspRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GinsfspRowDeleted != null)) {
                    this.GinsfspRowDeleted(this, new GinsfspRowChangeEvent(((GinsfspRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GinsfspRowDeleting != null)) {
                    this.GinsfspRowDeleting(this, new GinsfspRowChangeEvent(((GinsfspRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGinsfspRow(GinsfspRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GGinsfspDataSet ds = new GGinsfspDataSet();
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
                attribute2.FixedValue = "GinsfspDataTable";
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
        
            /// <summary>
            /// Returns data row collection in typed manner.
            /// Useful for browsing all the data over foreach statement.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<GinsfspRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<GinsfspRow>(base.Rows);
                }
            }

            /// <summary>
            /// Adds a new non-detached Row without the primary key into the collection.
            /// </summary>
            /// <returns>Added row instance.</returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GinsfspRow AddGinsfspRow(global::Telvovio.General.GInt16 pronom_id, global::Telvovio.General.GString puid, global::Telvovio.General.GString nazev, global::Telvovio.General.GString verze, global::Telvovio.General.GString mimetype, global::Telvovio.General.GString koncovky, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GInt16 priz_arch_form, global::Telvovio.General.GInt16 priz_migr_form, global::Telvovio.General.GInt16 priz_povol_nda, global::Telvovio.General.GInt16 konv_pdf_s_pri, global::Telvovio.General.GInt16 povol_pri_do_pdf, global::Telvovio.General.GString mimetype_arch) {
                GinsfspRow rowGinsfspRow = ((GinsfspRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((pronom_id != null)
                                ? (object)pronom_id.DbValue
                                : (object)null),
                        ((puid != null)
                                ? (object)puid.DbValue
                                : (object)null),
                        ((nazev != null)
                                ? (object)nazev.DbValue
                                : (object)null),
                        ((verze != null)
                                ? (object)verze.DbValue
                                : (object)null),
                        ((mimetype != null)
                                ? (object)mimetype.DbValue
                                : (object)null),
                        ((koncovky != null)
                                ? (object)koncovky.DbValue
                                : (object)null),
                        ((aktivita != null)
                                ? (object)aktivita.DbValue
                                : (object)null),
                        ((dat_zmena != null)
                                ? (object)dat_zmena.DbValue
                                : (object)null),
                        ((zmenu_prov != null)
                                ? (object)zmenu_prov.DbValue
                                : (object)null),
                        ((priz_arch_form != null)
                                ? (object)priz_arch_form.DbValue
                                : (object)null),
                        ((priz_migr_form != null)
                                ? (object)priz_migr_form.DbValue
                                : (object)null),
                        ((priz_povol_nda != null)
                                ? (object)priz_povol_nda.DbValue
                                : (object)null),
                        ((konv_pdf_s_pri != null)
                                ? (object)konv_pdf_s_pri.DbValue
                                : (object)null),
                        ((povol_pri_do_pdf != null)
                                ? (object)povol_pri_do_pdf.DbValue
                                : (object)null),
                        ((mimetype_arch != null)
                                ? (object)mimetype_arch.DbValue
                                : (object)null)};
                rowGinsfspRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGinsfspRow);
                return rowGinsfspRow;
            }
            
            /// <summary>
            /// Adds a new non-detached Row without the primary key into the collection.
            /// </summary>
            /// <returns>Added row instance.</returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GinsfspRow AddGinsfspRow() {
                GinsfspRow rowGinsfspRow = ((GinsfspRow)(this.NewRow()));
                this.Rows.Add(rowGinsfspRow);
                return rowGinsfspRow;
            }

            /// <summary>
            /// Returns the enumerator that can iterate throught all of the data rows.
            /// </summary>
            /// <returns>Enumertor instance.</returns>
            public virtual System.Collections.Generic.IEnumerator<GinsfspRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsfspRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GinsfspDataTable tableGinsfsp;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal GinsfspRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGinsfsp = ((GinsfspDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 pronom_id {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsfsp.pronom_idColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.pronom_idColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.pronom_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsfsp.pronom_idColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(15, 0)]
            public global::Telvovio.General.GString puid {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsfsp.puidColumn], ((ushort)(this.tableGinsfsp.puidColumn.MaxLength)), true);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.puidColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.puidColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsfsp.puidColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsfsp.nazevColumn], ((ushort)(this.tableGinsfsp.nazevColumn.MaxLength)), true);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.nazevColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsfsp.nazevColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(150, 0)]
            public global::Telvovio.General.GString verze {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsfsp.verzeColumn], ((ushort)(this.tableGinsfsp.verzeColumn.MaxLength)), true);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.verzeColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.verzeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsfsp.verzeColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString mimetype {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsfsp.mimetypeColumn], ((ushort)(this.tableGinsfsp.mimetypeColumn.MaxLength)), true);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.mimetypeColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.mimetypeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsfsp.mimetypeColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString koncovky {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsfsp.koncovkyColumn], ((ushort)(this.tableGinsfsp.koncovkyColumn.MaxLength)), true);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.koncovkyColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.koncovkyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsfsp.koncovkyColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsfsp.aktivitaColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.aktivitaColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsfsp.aktivitaColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableGinsfsp.dat_zmenaColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.dat_zmenaColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(global::System.DateTime))
                                    || (baseValue != ((global::System.DateTime)(tmpValue))))) {
                            this[this.tableGinsfsp.dat_zmenaColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsfsp.zmenu_provColumn], ((ushort)(this.tableGinsfsp.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.zmenu_provColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsfsp.zmenu_provColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_arch_form {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsfsp.priz_arch_formColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.priz_arch_formColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.priz_arch_formColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsfsp.priz_arch_formColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_migr_form {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsfsp.priz_migr_formColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.priz_migr_formColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.priz_migr_formColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsfsp.priz_migr_formColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 priz_povol_nda {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsfsp.priz_povol_ndaColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.priz_povol_ndaColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.priz_povol_ndaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsfsp.priz_povol_ndaColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 konv_pdf_s_pri {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsfsp.konv_pdf_s_priColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.konv_pdf_s_priColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.konv_pdf_s_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsfsp.konv_pdf_s_priColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 povol_pri_do_pdf {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableGinsfsp.povol_pri_do_pdfColumn]);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.povol_pri_do_pdfColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.povol_pri_do_pdfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(tmpValue))))) {
                            this[this.tableGinsfsp.povol_pri_do_pdfColumn] = baseValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString mimetype_arch {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableGinsfsp.mimetype_archColumn], ((ushort)(this.tableGinsfsp.mimetype_archColumn.MaxLength)), true);
                }
                set {
                    object tmpValue = this[this.tableGinsfsp.mimetype_archColumn];
                    if ((value == null)
                                || value.IsNull) {
                        if ((tmpValue != global::System.DBNull.Value)) {
                            this[this.tableGinsfsp.mimetype_archColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((tmpValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(tmpValue))))) {
                            this[this.tableGinsfsp.mimetype_archColumn] = baseValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsfspRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private GinsfspRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GinsfspRowChangeEvent(GinsfspRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GinsfspRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataRow's enumerated column values.
        /// </summary>
        public enum ColGinsfsp : int {
            pronom_id = 0,
            puid = 1,
            nazev = 2,
            verze = 3,
            mimetype = 4,
            koncovky = 5,
            aktivita = 6,
            dat_zmena = 7,
            zmenu_prov = 8,
            priz_arch_form = 9,
            priz_migr_form = 10,
            priz_povol_nda = 11,
            konv_pdf_s_pri = 12,
            povol_pri_do_pdf = 13,
            mimetype_arch = 14,
        }
        
        /// <summary>
        ///Represents the method that handles the <see cref="GinsfspRowChangeEvent"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void GinsfspRowChangeEventHandler(object sender, GinsfspRowChangeEvent e);
    }
}

#pragma warning restore 1591
