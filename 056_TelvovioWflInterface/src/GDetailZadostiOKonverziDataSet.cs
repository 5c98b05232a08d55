/*
 * Defines a typed ADO.NET DataSet with one table, DetailZadostiOKonverzi, of sixteen columns,
 * along with its typed row, row-event and XML schema classes. The set creates its table in
 * InitClass and caches it. The table caches its DataColumn objects, so row properties index by
 * column object rather than by name. Every path that gets the table or its columns from outside
 * InitClass must call InitVars to re-bind those caches by name. Those paths are cloning, binary or
 * XML deserialization, and merging from a plain DataSet. Row properties convert between stored
 * values and the G* wrapper types and write only when the value actually changes.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;

    /// <summary>
    /// XmlSchemaProvider makes XmlSerializer ask the static GetTypedDataSetSchema for this type's
    /// schema. Serializable works together with the protected serialization constructor below. From
    /// its GDataSet base, the class uses UpdateFromNamespace and the fields assigned at the end of
    /// InitClass.
    /// </summary>
    [Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GDetailZadostiOKonverziDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.10.0.0")]
    public class GDetailZadostiOKonverziDataSet : GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the one table. InitClass sets it, and InitVars refreshes it. It
        /// becomes null once the table is removed from Tables, because SchemaChanged then re-runs
        /// InitVars and the name lookup finds nothing.
        /// </summary>
        private DetailZadostiOKonverziDataTable tableDetailZadostiOKonverzi;

        /// <summary>
        /// Backing field for the overridden SchemaSerializationMode. It starts at IncludeSchema,
        /// which InitClass sets again. Clone copies it onto the copy explicitly.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailZadostiOKonverziDataTable DetailZadostiOKonverzi {
            get {
                return this.tableDetailZadostiOKonverzi;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GDetailZadostiOKonverziDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance is shared by the Tables and Relations collections, and it only
            // acts on removals.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Runs when a formatter rebuilds the set. Passing false to the base keeps it from building
        /// a schema itself. This constructor then takes one of three paths: binary, XML with an
        /// included schema, or XML without one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GDetailZadostiOKonverziDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // In binary form the base has already restored the tables. Each table came through its
            // own serialization constructor, which already called the table's InitVars, so
            // InitVars(false) only re-caches the set's table field.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                // The binary path attaches SchemaChanged and returns early. It never reaches the
                // GetSerializationData call that the XML paths need.
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as an XML string stored under the key XmlSchema in the
            // serialization info.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first read into a throwaway DataSet. Any table of
            // the expected name found there is replaced by the typed class before merging, so the
            // merged columns land in a DetailZadostiOKonverziDataTable rather than a plain
            // DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["DetailZadostiOKonverzi"] != null)) {
                    // The copy constructor gives the typed table only its name and a few settings.
                    // Merge with MissingSchemaAction.Add then supplies the columns, and InitVars
                    // afterwards binds the cached column fields to them.
                    base.Tables.Add(new DetailZadostiOKonverziDataTable(ds.Tables["DetailZadostiOKonverzi"]));
                }
                // These set-level properties come from the schema just read, not from InitClass,
                // because this constructor never calls InitClass.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Binds the table and column fields, which are unset until here because the table
                // was built by the copy constructor.
                this.InitVars();
            }
            else {
                // Without an included schema, the set's own ReadXmlSchema builds the tables
                // straight from the string.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Loads the row data from the serialization info. This must come after the schema
            // setup, because rows can only be filled into columns that already exist.
            this.GetSerializationData(info, context);
            // As in the public constructor, SchemaChanged is attached only after every table is in
            // place.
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
        public override DataSet Clone() {
            GDetailZadostiOKonverziDataSet cln = ((GDetailZadostiOKonverziDataSet)(base.Clone()));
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
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the table that InitClass created. Without it, adding the converted
                // table below would put two tables of the same name and namespace into Tables,
                // which ADO.NET refuses with DuplicateNameException.
                this.Reset();
                DataSet ds = new DataSet();
                // Reading into a plain DataSet first brings in schema and data together, and the
                // table found there is then rebuilt as the typed class.
                ds.ReadXml(reader);
                if ((ds.Tables["DetailZadostiOKonverzi"] != null)) {
                    base.Tables.Add(new DetailZadostiOKonverziDataTable(ds.Tables["DetailZadostiOKonverzi"]));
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
                // Without an included schema, the XML is read straight into this set, which
                // already has its typed table. InitVars then re-binds so the cached fields match
                // whatever Tables holds after the read.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // The writer leaves the stream positioned at its end. Rewinding to 0 lets
            // XmlSchema.Read parse what was just written, producing the set's schema as an object.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableDetailZadostiOKonverzi = ((DetailZadostiOKonverziDataTable)(base.Tables["DetailZadostiOKonverzi"]));
            if ((initTable == true)) {
                if ((this.tableDetailZadostiOKonverzi != null)) {
                    this.tableDetailZadostiOKonverzi.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GDetailZadostiOKonverziDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.example/TR/data/DetailZadostiOKonverzi/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's public constructor runs its own InitClass, so its column fields are
            // already set here and need no InitVars.
            this.tableDetailZadostiOKonverzi = new DetailZadostiOKonverziDataTable();
            base.Tables.Add(this.tableDetailZadostiOKonverzi);
            m_ixsxme = "DetailZadostiOKonverzi";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetailZadostiOKonverzi() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GDetailZadostiOKonverziDataSet ds = new GDetailZadostiOKonverziDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is serialized and
            // compared byte for byte with this set's schema. If a comparison runs to the end of
            // s1, the method returns without adding anything. Example with a 500-byte schema: a
            // candidate of a different length is skipped unread. A candidate that first differs at
            // byte 10 stops the loop at position 11, which is not 500, so the search moves on.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate is written, so bytes from a longer
                        // earlier candidate cannot remain.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // All the work happens in the loop condition. Each test reads one byte
                            // from each stream and stops at the first unequal pair or at the end
                            // of s1.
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
                    // Both memory streams are closed whether the method returns from inside the
                    // loop, finishes normally or throws.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema for this namespace, or when no candidate passed the
            // comparison.
            xs.Add(dsSchema);
            return type;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Members follow the column order in the table's InitClass, so each member's value is that
        /// column's position. For example, ixp_rak is 0, typ_ak is 6 and dat_zmena is 15, the same
        /// slots AddDetailZadostiOKonverziRow fills in its value array. Reordering either side
        /// breaks the match.
        /// </summary>
        public enum ColDetailZadostiOKonverzi {
            
            ixp_rak,
            
            ixs_fun_zad,
            
            ixs_fun_kon,
            
            nazev_fun_zad,
            
            nazev_fun_kon,
            
            ixp_vstup,
            
            typ_ak,
            
            ixb,
            
            ixs_ulo,
            
            nazev_pdf_dz,
            
            s_npj_na_vstup,
            
            s_priloha,
            
            por_cislo_pri,
            
            poznamka,
            
            aktivita,
            
            dat_zmena,
        }
        
        /// <summary>
        /// Signature shared by the four typed row events. The argument carries the row, already
        /// cast, and the DataRowAction from the underlying DataTable event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.10.0.0")]
        public delegate void DetailZadostiOKonverziRowChangeEventHandler(object sender, DetailZadostiOKonverziRowChangeEvent e);
        
        /// <summary>
        /// Typed table. It enumerates its rows in both the generic and non-generic forms, caches
        /// its sixteen DataColumn objects, and re-raises the four DataTable row events as typed
        /// events. XmlSchemaProvider directs XmlSerializer to GetTypedTableSchema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.10.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable]
        public class DetailZadostiOKonverziDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<DetailZadostiOKonverziRow> {
            
            /// <summary>
            /// Each column field is written in two places: InitClass creates the column, and
            /// InitVars finds it again by name after cloning, merging or deserializing. A name
            /// missing from Columns leaves the field null, because the string indexer returns null
            /// for unknown names.
            /// </summary>
            private DataColumn columnixp_rak;
            
            private DataColumn columnixs_fun_zad;
            
            private DataColumn columnixs_fun_kon;
            
            private DataColumn columnnazev_fun_zad;
            
            private DataColumn columnnazev_fun_kon;
            
            private DataColumn columnixp_vstup;
            
            private DataColumn columntyp_ak;
            
            private DataColumn columnixb;
            
            private DataColumn columnixs_ulo;
            
            private DataColumn columnnazev_pdf_dz;
            
            private DataColumn columns_npj_na_vstup;
            
            private DataColumn columns_priloha;
            
            private DataColumn columnpor_cislo_pri;
            
            private DataColumn columnpoznamka;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_zmena;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixp_rakColumn {
                get {
                    return this.columnixp_rak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_fun_zadColumn {
                get {
                    return this.columnixs_fun_zad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_fun_konColumn {
                get {
                    return this.columnixs_fun_kon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_fun_zadColumn {
                get {
                    return this.columnnazev_fun_zad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_fun_konColumn {
                get {
                    return this.columnnazev_fun_kon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixp_vstupColumn {
                get {
                    return this.columnixp_vstup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_akColumn {
                get {
                    return this.columntyp_ak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_pdf_dzColumn {
                get {
                    return this.columnnazev_pdf_dz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_npj_na_vstupColumn {
                get {
                    return this.columns_npj_na_vstup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_prilohaColumn {
                get {
                    return this.columns_priloha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_cislo_priColumn {
                get {
                    return this.columnpor_cislo_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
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
            public DetailZadostiOKonverziRow this[int index] {
                get {
                    return ((DetailZadostiOKonverziRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Each typed event is raised by the matching On override below, after the base
            /// DataTable event has been raised.
            /// </summary>
            public event DetailZadostiOKonverziRowChangeEventHandler DetailZadostiOKonverziRowChanging;
            
            public event DetailZadostiOKonverziRowChangeEventHandler DetailZadostiOKonverziRowChanged;
            
            public event DetailZadostiOKonverziRowChangeEventHandler DetailZadostiOKonverziRowDeleting;
            
            public event DetailZadostiOKonverziRowChangeEventHandler DetailZadostiOKonverziRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZadostiOKonverziDataTable() {
                this.TableName = "DetailZadostiOKonverzi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailZadostiOKonverziDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names, so two separate CultureInfo objects for the
                // same culture count as equal.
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
            protected DetailZadostiOKonverziDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailZadostiOKonverziRow(DetailZadostiOKonverziRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                DetailZadostiOKonverziDataTable cln = ((DetailZadostiOKonverziDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new DetailZadostiOKonverziDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp_rak = base.Columns["ixp_rak"];
                this.columnixs_fun_zad = base.Columns["ixs_fun_zad"];
                this.columnixs_fun_kon = base.Columns["ixs_fun_kon"];
                this.columnnazev_fun_zad = base.Columns["nazev_fun_zad"];
                this.columnnazev_fun_kon = base.Columns["nazev_fun_kon"];
                this.columnixp_vstup = base.Columns["ixp_vstup"];
                this.columntyp_ak = base.Columns["typ_ak"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnnazev_pdf_dz = base.Columns["nazev_pdf_dz"];
                this.columns_npj_na_vstup = base.Columns["s_npj_na_vstup"];
                this.columns_priloha = base.Columns["s_priloha"];
                this.columnpor_cislo_pri = base.Columns["por_cislo_pri"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp_rak = new DataColumn("ixp_rak", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_rak);
                this.columnixs_fun_zad = new DataColumn("ixs_fun_zad", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_zad);
                this.columnixs_fun_kon = new DataColumn("ixs_fun_kon", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_kon);
                this.columnnazev_fun_zad = new DataColumn("nazev_fun_zad", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun_zad);
                this.columnnazev_fun_kon = new DataColumn("nazev_fun_kon", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun_kon);
                this.columnixp_vstup = new DataColumn("ixp_vstup", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_vstup);
                this.columntyp_ak = new DataColumn("typ_ak", typeof(short),null,System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ak);
                this.columnixb = new DataColumn("ixb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new DataColumn("ixs_ulo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnnazev_pdf_dz = new DataColumn("nazev_pdf_dz", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_pdf_dz);
                this.columns_npj_na_vstup = new DataColumn("s_npj_na_vstup", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_npj_na_vstup);
                this.columns_priloha = new DataColumn("s_priloha", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_priloha);
                this.columnpor_cislo_pri = new DataColumn("por_cislo_pri", typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_pri);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                // Six columns refuse DBNull: ixs_fun_zad, ixs_fun_kon, ixp_vstup, typ_ak, aktivita
                // and dat_zmena. A row holding DBNull in any of them is rejected by ADO.NET with
                // NoNullAllowedException once the row is part of the table.
                this.columnixs_fun_zad.AllowDBNull = false;
                this.columnixs_fun_kon.AllowDBNull = false;
                this.columnixp_vstup.AllowDBNull = false;
                this.columntyp_ak.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZadostiOKonverziRow NewDetailZadostiOKonverziRow() {
                return ((DetailZadostiOKonverziRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DetailZadostiOKonverziRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailZadostiOKonverziRowChanged != null)) {
                    this.DetailZadostiOKonverziRowChanged(this, new DetailZadostiOKonverziRowChangeEvent(((DetailZadostiOKonverziRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailZadostiOKonverziRowChanging != null)) {
                    this.DetailZadostiOKonverziRowChanging(this, new DetailZadostiOKonverziRowChangeEvent(((DetailZadostiOKonverziRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailZadostiOKonverziRowDeleted != null)) {
                    this.DetailZadostiOKonverziRowDeleted(this, new DetailZadostiOKonverziRowChangeEvent(((DetailZadostiOKonverziRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailZadostiOKonverziRowDeleting != null)) {
                    this.DetailZadostiOKonverziRowDeleting(this, new DetailZadostiOKonverziRowChangeEvent(((DetailZadostiOKonverziRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailZadostiOKonverziRow(DetailZadostiOKonverziRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GDetailZadostiOKonverziDataSet ds = new GDetailZadostiOKonverziDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MaxOccurs of decimal.MaxValue is how XmlSchemaParticle expresses unbounded. The
                // diffgram element below keeps the default maximum of one.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // A fresh set is built only to read its namespace and schema. The fixed attribute
                // values tie this type to that namespace and to this table class by name.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DetailZadostiOKonverziDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // This comparison and the one in GetTypedDataSetSchema are the same steps, so a
                // change to either must be made in both to keep the two providers consistent.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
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
            /// Hides DataTable.Rows for code that sees this type, and returns a new
            /// GDataRowCollection over base.Rows on each access. Every row operation in this class
            /// goes through it. Code holding the table as a plain DataTable reaches base.Rows
            /// instead.
            /// </summary>
            public GDataRowCollection<DetailZadostiOKonverziRow> Rows {
                get {
                    return new GDataRowCollection<DetailZadostiOKonverziRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZadostiOKonverziRow AddDetailZadostiOKonverziRow(GString ixp_rak, GString ixs_fun_zad, GString ixs_fun_kon, GString nazev_fun_zad, GString nazev_fun_kon, GString ixp_vstup, GInt16 typ_ak, GString ixb, GString ixs_ulo, GString nazev_pdf_dz, GInt16 s_npj_na_vstup, GInt16 s_priloha, GInt32 por_cislo_pri, GString poznamka, GInt16 aktivita, GDateTime dat_zmena) {
                DetailZadostiOKonverziRow rowDetailZadostiOKonverziRow = ((DetailZadostiOKonverziRow)(this.NewRow()));
                object[] columnValuesArray = new object[16];
                if (ixp_rak != null) columnValuesArray[0] = ixp_rak.DbValue;
                if (ixs_fun_zad != null) columnValuesArray[1] = ixs_fun_zad.DbValue;
                if (ixs_fun_kon != null) columnValuesArray[2] = ixs_fun_kon.DbValue;
                if (nazev_fun_zad != null) columnValuesArray[3] = nazev_fun_zad.DbValue;
                if (nazev_fun_kon != null) columnValuesArray[4] = nazev_fun_kon.DbValue;
                if (ixp_vstup != null) columnValuesArray[5] = ixp_vstup.DbValue;
                if (typ_ak != null) columnValuesArray[6] = typ_ak.DbValue;
                if (ixb != null) columnValuesArray[7] = ixb.DbValue;
                if (ixs_ulo != null) columnValuesArray[8] = ixs_ulo.DbValue;
                if (nazev_pdf_dz != null) columnValuesArray[9] = nazev_pdf_dz.DbValue;
                if (s_npj_na_vstup != null) columnValuesArray[10] = s_npj_na_vstup.DbValue;
                if (s_priloha != null) columnValuesArray[11] = s_priloha.DbValue;
                if (por_cislo_pri != null) columnValuesArray[12] = por_cislo_pri.DbValue;
                if (poznamka != null) columnValuesArray[13] = poznamka.DbValue;
                if (aktivita != null) columnValuesArray[14] = aktivita.DbValue;
                if (dat_zmena != null) columnValuesArray[15] = dat_zmena.DbValue;
                rowDetailZadostiOKonverziRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetailZadostiOKonverziRow);
                return rowDetailZadostiOKonverziRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZadostiOKonverziRow AddDetailZadostiOKonverziRow() {
                DetailZadostiOKonverziRow rowDetailZadostiOKonverziRow = ((DetailZadostiOKonverziRow)(this.NewRow()));
                this.Rows.Add(rowDetailZadostiOKonverziRow);
                return rowDetailZadostiOKonverziRow;
            }
            
            /// <summary>
            /// Enumerates typed rows through the Rows wrapper, so foreach over the table yields
            /// DetailZadostiOKonverziRow without casts.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<DetailZadostiOKonverziRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.10.0.0")]
        public class DetailZadostiOKonverziRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, cached when the row is built. Every property keys on its column
            /// fields, so the table's InitClass or InitVars must have run first.
            /// </summary>
            private DetailZadostiOKonverziDataTable tableDetailZadostiOKonverzi;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailZadostiOKonverziRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailZadostiOKonverzi = ((DetailZadostiOKonverziDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixp_rak {
                get {
                    // MaxLength stays -1 unless a merged or read schema sets a limit. In the
                    // default unchecked context, the cast turns -1 into 65535 before it reaches
                    // GString.Parse.
                    return GString.Parse(this[this.tableDetailZadostiOKonverzi.ixp_rakColumn],(ushort)this.tableDetailZadostiOKonverzi.ixp_rakColumn.MaxLength,true);
                }
                set {
                    // A null wrapper, or one whose IsNull is true, clears the column to DBNull,
                    // but only writes if the column is not already DBNull. Otherwise the new
                    // string is written only when the stored value is not a string or differs,
                    // compared ordinally and case-sensitively. Example: stored DBNull with new
                    // "abc" writes, because DBNull fails the type test; stored "abc" with new
                    // "abc" writes nothing and raises no change events.
                    object v = this[this.tableDetailZadostiOKonverzi.ixp_rakColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.ixp_rakColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string nv = value.BaseValue;
                        if ((v.GetType() != typeof(string) 
                                    || (nv != ((string)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.ixp_rakColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_fun_zad {
                get {
                    return GString.Parse(this[this.tableDetailZadostiOKonverzi.ixs_fun_zadColumn],(ushort)this.tableDetailZadostiOKonverzi.ixs_fun_zadColumn.MaxLength,true);
                }
                set {
                    // Same pattern as ixp_rak. This column refuses DBNull, so clearing it on a row
                    // that is in the table raises NoNullAllowedException.
                    object v = this[this.tableDetailZadostiOKonverzi.ixs_fun_zadColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.ixs_fun_zadColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string nv = value.BaseValue;
                        if ((v.GetType() != typeof(string) 
                                    || (nv != ((string)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.ixs_fun_zadColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_fun_kon {
                get {
                    return GString.Parse(this[this.tableDetailZadostiOKonverzi.ixs_fun_konColumn],(ushort)this.tableDetailZadostiOKonverzi.ixs_fun_konColumn.MaxLength,true);
                }
                set {
                    // Also a column that refuses DBNull. A null or IsNull wrapper is only accepted
                    // on a row that is not yet in the table.
                    object v = this[this.tableDetailZadostiOKonverzi.ixs_fun_konColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.ixs_fun_konColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string nv = value.BaseValue;
                        if ((v.GetType() != typeof(string) 
                                    || (nv != ((string)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.ixs_fun_konColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_fun_zad {
                get {
                    return GString.Parse(this[this.tableDetailZadostiOKonverzi.nazev_fun_zadColumn],(ushort)this.tableDetailZadostiOKonverzi.nazev_fun_zadColumn.MaxLength,true);
                }
                set {
                    object v = this[this.tableDetailZadostiOKonverzi.nazev_fun_zadColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.nazev_fun_zadColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string nv = value.BaseValue;
                        if ((v.GetType() != typeof(string) 
                                    || (nv != ((string)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.nazev_fun_zadColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_fun_kon {
                get {
                    return GString.Parse(this[this.tableDetailZadostiOKonverzi.nazev_fun_konColumn],(ushort)this.tableDetailZadostiOKonverzi.nazev_fun_konColumn.MaxLength,true);
                }
                set {
                    object v = this[this.tableDetailZadostiOKonverzi.nazev_fun_konColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.nazev_fun_konColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string nv = value.BaseValue;
                        if ((v.GetType() != typeof(string) 
                                    || (nv != ((string)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.nazev_fun_konColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixp_vstup {
                get {
                    return GString.Parse(this[this.tableDetailZadostiOKonverzi.ixp_vstupColumn],(ushort)this.tableDetailZadostiOKonverzi.ixp_vstupColumn.MaxLength,true);
                }
                set {
                    // ixp_vstup is the third string column that refuses DBNull, so the clearing
                    // branch fails here once the row is in the table.
                    object v = this[this.tableDetailZadostiOKonverzi.ixp_vstupColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.ixp_vstupColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string nv = value.BaseValue;
                        if ((v.GetType() != typeof(string) 
                                    || (nv != ((string)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.ixp_vstupColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_ak {
                get {
                    // Numeric columns pass no length to Parse, because only string columns carry
                    // MaxLength.
                    return GInt16.Parse(this[this.tableDetailZadostiOKonverzi.typ_akColumn]);
                }
                set {
                    // The comparison uses the unboxed Int16. A stored boxed 5 with a new 5 skips
                    // the write, while a stored DBNull fails the type test and is overwritten.
                    object v = this[this.tableDetailZadostiOKonverzi.typ_akColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.typ_akColumn] = DBNull.Value;
                        }
                    }
                    else {
                        Int16 nv = value.BaseValue;
                        if ((v.GetType() != typeof(Int16) 
                                    || (nv != ((Int16)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.typ_akColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixb {
                get {
                    return GString.Parse(this[this.tableDetailZadostiOKonverzi.ixbColumn],(ushort)this.tableDetailZadostiOKonverzi.ixbColumn.MaxLength,true);
                }
                set {
                    object v = this[this.tableDetailZadostiOKonverzi.ixbColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.ixbColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string nv = value.BaseValue;
                        if ((v.GetType() != typeof(string) 
                                    || (nv != ((string)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.ixbColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_ulo {
                get {
                    return GString.Parse(this[this.tableDetailZadostiOKonverzi.ixs_uloColumn],(ushort)this.tableDetailZadostiOKonverzi.ixs_uloColumn.MaxLength,true);
                }
                set {
                    object v = this[this.tableDetailZadostiOKonverzi.ixs_uloColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.ixs_uloColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string nv = value.BaseValue;
                        if ((v.GetType() != typeof(string) 
                                    || (nv != ((string)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.ixs_uloColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_pdf_dz {
                get {
                    return GString.Parse(this[this.tableDetailZadostiOKonverzi.nazev_pdf_dzColumn],(ushort)this.tableDetailZadostiOKonverzi.nazev_pdf_dzColumn.MaxLength,true);
                }
                set {
                    object v = this[this.tableDetailZadostiOKonverzi.nazev_pdf_dzColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.nazev_pdf_dzColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string nv = value.BaseValue;
                        if ((v.GetType() != typeof(string) 
                                    || (nv != ((string)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.nazev_pdf_dzColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_npj_na_vstup {
                get {
                    return GInt16.Parse(this[this.tableDetailZadostiOKonverzi.s_npj_na_vstupColumn]);
                }
                set {
                    // s_npj_na_vstup allows DBNull, so a null or IsNull wrapper clears it without
                    // error.
                    object v = this[this.tableDetailZadostiOKonverzi.s_npj_na_vstupColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.s_npj_na_vstupColumn] = DBNull.Value;
                        }
                    }
                    else {
                        Int16 nv = value.BaseValue;
                        if ((v.GetType() != typeof(Int16) 
                                    || (nv != ((Int16)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.s_npj_na_vstupColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_priloha {
                get {
                    return GInt16.Parse(this[this.tableDetailZadostiOKonverzi.s_prilohaColumn]);
                }
                set {
                    object v = this[this.tableDetailZadostiOKonverzi.s_prilohaColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.s_prilohaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        Int16 nv = value.BaseValue;
                        if ((v.GetType() != typeof(Int16) 
                                    || (nv != ((Int16)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.s_prilohaColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 por_cislo_pri {
                get {
                    return GInt32.Parse(this[this.tableDetailZadostiOKonverzi.por_cislo_priColumn]);
                }
                set {
                    object v = this[this.tableDetailZadostiOKonverzi.por_cislo_priColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.por_cislo_priColumn] = DBNull.Value;
                        }
                    }
                    else {
                        Int64 nv = value.BaseValue;
                        if ((v.GetType() != typeof(Int64) 
                                    || (nv != ((Int64)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.por_cislo_priColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableDetailZadostiOKonverzi.poznamkaColumn],(ushort)this.tableDetailZadostiOKonverzi.poznamkaColumn.MaxLength,true);
                }
                // poznamka allows DBNull, and its getter applies the same MaxLength cast as the
                // other string columns.
                set {
                    object v = this[this.tableDetailZadostiOKonverzi.poznamkaColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.poznamkaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string nv = value.BaseValue;
                        if ((v.GetType() != typeof(string) 
                                    || (nv != ((string)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.poznamkaColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableDetailZadostiOKonverzi.aktivitaColumn]);
                }
                set {
                    // aktivita refuses DBNull, like typ_ak, so only non-null values can be kept on
                    // a row that is in the table.
                    object v = this[this.tableDetailZadostiOKonverzi.aktivitaColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.aktivitaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        Int16 nv = value.BaseValue;
                        if ((v.GetType() != typeof(Int16) 
                                    || (nv != ((Int16)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.aktivitaColumn] = nv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableDetailZadostiOKonverzi.dat_zmenaColumn]);
                }
                set {
                    // DateTime inequality compares ticks only and ignores Kind. A new value equal
                    // in ticks but of a different Kind is therefore not written, and the stored
                    // Kind stays.
                    object v = this[this.tableDetailZadostiOKonverzi.dat_zmenaColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if (v != DBNull.Value) {
                            this[this.tableDetailZadostiOKonverzi.dat_zmenaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        DateTime nv = value.BaseValue;
                        if ((v.GetType() != typeof(DateTime) 
                                    || (nv != ((DateTime)(v))))) {
                            this[this.tableDetailZadostiOKonverzi.dat_zmenaColumn] = nv;
                        }
                    }
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.10.0.0")]
        public class DetailZadostiOKonverziRowChangeEvent : EventArgs, GDataSetGenerator478 {
            
            private DetailZadostiOKonverziRow eventRow;

            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZadostiOKonverziRowChangeEvent(DetailZadostiOKonverziRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailZadostiOKonverziRow Row {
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
    }
}
#pragma warning restore 1591
