/*
 * Holds one in-memory table, DetailZastupu, in a DataSet subclass, with typed access to its twelve
 * columns: seven strings, a short, three DateTimes and an Int32. The DataSet builds its schema in
 * InitClass, or rebuilds it from a serialized or XML form. Each path then calls InitVars, which
 * rebinds the cached table and column fields to whatever the Tables collection now holds.
 * DetailZastupuRow properties read those cached columns through the G value types and write back
 * only when a value really changes. The two static schema providers add the DataSet's XML schema
 * to a schema set unless a byte-identical copy is already there.
 */
namespace Telvovio.Gin.Interface {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Collections;
    using System.ComponentModel.Design;
    using System.Data.SqlTypes;
    using System.Diagnostics;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using CM = Telvovio.General;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRootAttribute("DetailZastupuDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class DetailZastupuDataSet : GDataSet, GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the table in Tables. It is set by InitClass or InitVars and can go
        /// stale if Tables changes without InitVars running afterwards.
        /// </summary>
        private DetailZastupuDataTable tableDetailZastupu;

        /// <summary>
        /// Returns the cached field, not a lookup in Tables. It is null when an XML schema read
        /// during deserialization had no table named DetailZastupu.
        /// </summary>
        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DetailZastupuDataTable DetailZastupu {
            get {
                return this.tableDetailZastupu;
            }
        }

        /// <summary>
        /// Stored in a private field rather than in the base DataSet, which is why Clone copies it
        /// across explicitly.
        /// </summary>
        [DebuggerNonUserCode()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        /// <summary>
        /// Starts as IncludeSchema, and InitClass sets the same value again, so a new instance
        /// always writes its schema with its data.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        public DetailZastupuDataSet() {
            this.BeginInit();
            this.InitClass();
            // A single handler serves both the table and relation collections. Only a Remove
            // action triggers it (see SchemaChanged).
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. The base constructor is called with false, and the body
        /// chooses between the binary path and the XML-schema path.
        /// </summary>
        [DebuggerNonUserCode()]
        protected DetailZastupuDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the table was restored through its own serialization constructor, which
            // already calls its InitVars. So InitVars(false) only rebinds the table field here and
            // skips rebinding columns.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML path: the schema travels as a string under the "XmlSchema" entry and is parsed
            // from a StringReader.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first read into a throwaway plain DataSet. The
            // typed table is added under the same name before Merge, so Merge fills that typed
            // table (adding its missing columns) rather than inserting a plain DataTable. InitVars
            // then binds the column fields to the merged columns.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["DetailZastupu"] != null)) {
                    // The copy constructor takes only table-level settings and no columns; Merge
                    // below supplies the columns.
                    this.Tables.Add(new DetailZastupuDataTable(ds.Tables["DetailZastupu"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false and MissingSchemaAction.Add, so every column and table
                // in ds that is missing here gets created.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Otherwise the schema string is read straight into this DataSet without the
                // temporary copy.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema exists, so every value has a column to land
            // in.
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Rebuilds the typed schema the same way as the public constructor, but attaches no
        /// SchemaChanged handler.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            // The base clone produces the same derived type, so the cast holds. InitVars then
            // points the clone's cached fields at the clone's own table and columns instead of
            // leaving them on other objects.
            DetailZastupuDataSet cln = ((DetailZastupuDataSet)(base.Clone()));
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
            // With IncludeSchema, Reset clears current content first. The same
            // temporary-DataSet-then-Merge sequence as the deserialization constructor then
            // rebuilds the typed table before InitVars rebinds fields.
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["DetailZastupu"] != null)) {
                    this.Tables.Add(new DetailZastupuDataTable(ds.Tables["DetailZastupu"]));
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
                // Without an embedded schema, the XML is read directly into this instance, and
                // InitVars rebinds in case the read replaced tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes the schema to memory and parses it back into an XmlSchema object. Position
            // must be reset to 0 first, or the reader would start at the end of the stream and
            // find nothing.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            // A direct cast: a missing table gives null, but a table of that name that is a plain
            // DataTable makes the cast throw InvalidCastException.
            this.tableDetailZastupu = ((DetailZastupuDataTable)(this.Tables["DetailZastupu"]));
            // false is used only by the binary deserialization path, where the table has already
            // bound its own columns.
            if ((initTable == true)) {
                if ((this.tableDetailZastupu != null)) {
                    this.tableDetailZastupu.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "DetailZastupuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.DetailZastupu/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints on, a constraint violation raises at the point of change
            // instead of being deferred.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableDetailZastupu = new DetailZastupuDataTable();
            this.Tables.Add(this.tableDetailZastupu);
            base.m_ixsxme = "Gin.DetailZastupu";
            base.m_xmeta_ver = 1;
            base.m_xmeta_subver = 0;
        }

        [DebuggerNonUserCode()]
        private bool ShouldSerializeDetailZastupu() {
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
            DetailZastupuDataSet ds = new DetailZastupuDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If nothing in xs shares the target namespace, the comparison is skipped and the
            // schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // Each existing schema for that namespace is serialized into s2 and compared
                    // with s1 (this DataSet's schema).
                    System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                    while (schemas.MoveNext()) {
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
                        // Truncates s2 so bytes left from the previous candidate schema do not mix
                        // into this comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different length cannot match, so the byte loop runs only
                        // when the lengths are equal.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop has an empty body; all the work is in the condition. It
                            // reads one byte from each stream per pass and stops at the first
                            // differing pair or when s1 is exhausted.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken as a match. The type is returned
                            // without adding a duplicate schema, and the finally block still
                            // closes both streams.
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
            // No identical schema was found, so this one is added to the set.
            xs.Add(dsSchema);
            return type;
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailZastupuDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<DetailZastupuRow> {
            /// <summary>
            /// Column fields, bound either by InitClass (new table) or by InitVars (lookup by name
            /// in an existing table). A field is null if its column name was not present when
            /// InitVars ran.
            /// </summary>
            private DataColumn columnixs_fun;
            
            private DataColumn columnixs_ref;
            
            private DataColumn columnnazev_ref;
            
            private DataColumn columnixs_zmp;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_od;
            
            private DataColumn columndat_do;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnnazev_rf;
            
            private DataColumn columnporadi_log;
            
            private DataColumn columnfaze;
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn ixs_refColumn {
                get {
                    return this.columnixs_ref;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn nazev_refColumn {
                get {
                    return this.columnnazev_ref;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ixs_zmpColumn {
                get {
                    return this.columnixs_zmp;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn nazev_rfColumn {
                get {
                    return this.columnnazev_rf;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn poradi_logColumn {
                get {
                    return this.columnporadi_log;
                }
            }
            
            [DebuggerNonUserCode()]
            public DataColumn fazeColumn {
                get {
                    return this.columnfaze;
                }
            }
            
            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            public DetailZastupuRow this[int index] {
                get {
                    return ((DetailZastupuRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised by the OnRow* overrides after the base handlers
            /// have run, and only when a subscriber exists.
            /// </summary>
            public event DetailZastupuRowChangeEventHandler DetailZastupuRowChanging;
            
            public event DetailZastupuRowChangeEventHandler DetailZastupuRowChanged;
            
            public event DetailZastupuRowChangeEventHandler DetailZastupuRowDeleting;
            
            public event DetailZastupuRowChangeEventHandler DetailZastupuRowDeleted;

            [DebuggerNonUserCode()]
            public DetailZastupuDataTable() {
                this.TableName = "DetailZastupu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [DebuggerNonUserCode()]
            internal DetailZastupuDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name through ToString rather than by object
                // reference.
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
            protected DetailZastupuDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [DebuggerNonUserCode()]
            public void AddDetailZastupuRow(DetailZastupuRow row) {
                // this.Rows here is the typed wrapper property, not base.Rows.
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                DetailZastupuDataTable cln = ((DetailZastupuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new DetailZastupuDataTable();
            }
            
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnixs_ref = base.Columns["ixs_ref"];
                this.columnnazev_ref = base.Columns["nazev_ref"];
                this.columnixs_zmp = base.Columns["ixs_zmp"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnnazev_rf = base.Columns["nazev_rf"];
                this.columnporadi_log = base.Columns["poradi_log"];
                this.columnfaze = base.Columns["faze"];
            }
            
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnixs_fun = new DataColumn("ixs_fun", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnixs_ref = new DataColumn("ixs_ref", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_ref);
                this.columnnazev_ref = new DataColumn("nazev_ref", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev_ref);
                this.columnixs_zmp = new DataColumn("ixs_zmp", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zmp);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_od = new DataColumn("dat_od", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new DataColumn("dat_do", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnnazev_rf = new DataColumn("nazev_rf", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev_rf);
                this.columnporadi_log = new DataColumn("poradi_log", typeof(Int32), null, MappingType.Element);
                base.Columns.Add(this.columnporadi_log);
                this.columnfaze = new DataColumn("faze", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfaze);
                // String MaxLengths are enforced by the column: assigning a longer string, such as
                // 13 characters to ixs_fun, throws. The row getters also pass these lengths to
                // GString.Parse.
                this.columnixs_fun.MaxLength = 12;
                this.columnixs_ref.MaxLength = 12;
                this.columnnazev_ref.MaxLength = 200;
                this.columnixs_zmp.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnnazev_rf.MaxLength = 200;
                this.columnfaze.MaxLength = 8;
            }
            
            [DebuggerNonUserCode()]
            public DetailZastupuRow NewDetailZastupuRow() {
                // NewRow goes through NewRowFromBuilder, so the cast always holds. The row stays
                // detached until it is added to Rows.
                return ((DetailZastupuRow)(this.NewRow()));
            }
            
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DetailZastupuRow(builder);
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base call comes first, so untyped RowChanged subscribers run before the
                // typed event.
                base.OnRowChanged(e);
                if ((this.DetailZastupuRowChanged != null)) {
                    this.DetailZastupuRowChanged(this, new DetailZastupuRowChangeEvent(((DetailZastupuRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // Untyped RowChanging subscribers run first; an exception thrown there stops the
                // typed event and the change.
                base.OnRowChanging(e);
                if ((this.DetailZastupuRowChanging != null)) {
                    this.DetailZastupuRowChanging(this, new DetailZastupuRowChangeEvent(((DetailZastupuRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // The typed Deleted event follows the base notification, in the same pattern as
                // the others.
                base.OnRowDeleted(e);
                if ((this.DetailZastupuRowDeleted != null)) {
                    this.DetailZastupuRowDeleted(this, new DetailZastupuRowChangeEvent(((DetailZastupuRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // The typed Deleting event follows the base notification.
                base.OnRowDeleting(e);
                if ((this.DetailZastupuRowDeleting != null)) {
                    this.DetailZastupuRowDeleting(this, new DetailZastupuRowChangeEvent(((DetailZastupuRow)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            public void RemoveDetailZastupuRow(DetailZastupuRow row) {
                // Removes the row through the wrapper. Unlike Delete, this drops it from the
                // collection without keeping a Deleted row state.
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A throwaway DataSet is built only to read its Namespace and schema.
                DetailZastupuDataSet ds = new DetailZastupuDataSet();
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
                attribute2.FixedValue = "DetailZastupuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The same dedupe as at the DataSet level: an identical schema already in xs makes
                // the method return without adding.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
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
            public GDataRowCollection<DetailZastupuRow> Rows {
            	// Each access creates a new GDataRowCollection around base.Rows. Every this.Rows
            	// in this class, including Count and the Add and Remove helpers, goes through that
            	// wrapper.
            	get { return new GDataRowCollection<DetailZastupuRow>(base.Rows); }  
            } 
            
            [DebuggerNonUserCode()]
            public DetailZastupuRow AddDetailZastupuRow(
                        GString ixs_fun, 
                        GString ixs_ref, 
                        GString nazev_ref, 
                        GString ixs_zmp, 
                        GInt16 aktivita, 
                        GDateTime dat_od, 
                        GDateTime dat_do, 
                        GDateTime dat_zmena, 
                        GString zmenu_prov, 
                        GString nazev_rf, 
                        GInt32 poradi_log, 
                        GString faze) {
                DetailZastupuRow rowDetailZastupuRow = ((DetailZastupuRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixs_fun,
                        ixs_ref,
                        nazev_ref,
                        ixs_zmp,
                        aktivita,
                        dat_od,
                        dat_do,
                        dat_zmena,
                        zmenu_prov,
                        nazev_rf,
                        poradi_log,
                        faze};
                if (ixs_fun != null) columnValuesArray[0] = ((GDbType)ixs_fun).DbValue;
                if (ixs_ref != null) columnValuesArray[1] = ((GDbType)ixs_ref).DbValue;
                if (nazev_ref != null) columnValuesArray[2] = ((GDbType)nazev_ref).DbValue;
                if (ixs_zmp != null) columnValuesArray[3] = ((GDbType)ixs_zmp).DbValue;
                if (aktivita != null) columnValuesArray[4] = ((GDbType)aktivita).DbValue;
                if (dat_od != null) columnValuesArray[5] = ((GDbType)dat_od).DbValue;
                if (dat_do != null) columnValuesArray[6] = ((GDbType)dat_do).DbValue;
                if (dat_zmena != null) columnValuesArray[7] = ((GDbType)dat_zmena).DbValue;
                if (zmenu_prov != null) columnValuesArray[8] = ((GDbType)zmenu_prov).DbValue;
                if (nazev_rf != null) columnValuesArray[9] = ((GDbType)nazev_rf).DbValue;
                if (poradi_log != null) columnValuesArray[10] = ((GDbType)poradi_log).DbValue;
                if (faze != null) columnValuesArray[11] = ((GDbType)faze).DbValue;
                // ItemArray assigns by position, so slot 0 to 11 must follow the column order in
                // InitClass.
                rowDetailZastupuRow.ItemArray = columnValuesArray;
                // The row is added only after all values are set, so the Add change events see the
                // complete row.
                this.Rows.Add(rowDetailZastupuRow);
                return rowDetailZastupuRow;
            }

            [DebuggerNonUserCode()]
            public DetailZastupuRow AddDetailZastupuRow() {
                DetailZastupuRow rowDetailZastupuRow = ((DetailZastupuRow)(NewRow()));
                Rows.Add(rowDetailZastupuRow);
                return rowDetailZastupuRow;
            }

            /// <summary>
            /// Virtual typed enumerator over the Rows wrapper, shared with the non-generic
            /// IEnumerable implementation above.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<DetailZastupuRow> GetEnumerator() {
                return (this.Rows.GetEnumerator());
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailZastupuRow : GDataRow, GDataSetGenerator478 {
            private DetailZastupuDataTable tableDetailZastupu;

            [DebuggerNonUserCode()]
            internal DetailZastupuRow(DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning typed table, so each property can reach its DataColumn without
                // a lookup by name.
                this.tableDetailZastupu = ((DetailZastupuDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12,0)]
            public GString ixs_fun {
                get {
                    // The raw value, which may be DBNull, is handed to GString.Parse together with
                    // the column's MaxLength.
                    return GString.Parse(this[this.tableDetailZastupu.ixs_funColumn], (ushort)this.tableDetailZastupu.ixs_funColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.ixs_funColumn];
                    // A null reference and a G value whose IsNull is true are treated alike: both
                    // become DBNull. The write is skipped if the cell already holds DBNull.
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.ixs_funColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val =  value.BaseValue;
                    // Writes only when the stored type differs (DBNull counts as different) or the
                    // string differs. For example, setting "ABC" over a stored "ABC" does nothing:
                    // no change events fire and the row state stays as it was.
                    if ((tmp.GetType() != typeof(string) || (val != ((string)(tmp))))) {
                        this[this.tableDetailZastupu.ixs_funColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12,0)]
            public GString ixs_ref {
                get {
                    // Same read and change-only write pattern as ixs_fun, with a MaxLength of 12.
                    return GString.Parse(this[this.tableDetailZastupu.ixs_refColumn], (ushort)this.tableDetailZastupu.ixs_refColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.ixs_refColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.ixs_refColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val =  value.BaseValue;
                    if ((tmp.GetType() != typeof(string) || (val != ((string)(tmp))))) {
                        this[this.tableDetailZastupu.ixs_refColumn] = val;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLengthAttribute(200,0)]
            public GString nazev_ref {
                get {
                    // Same pattern, with the 200-character limit from InitClass passed to Parse.
                    return GString.Parse(this[this.tableDetailZastupu.nazev_refColumn], (ushort)this.tableDetailZastupu.nazev_refColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.nazev_refColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.nazev_refColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val =  value.BaseValue;
                    if ((tmp.GetType() != typeof(string) || (val != ((string)(tmp))))) {
                        this[this.tableDetailZastupu.nazev_refColumn] = val;
                    }
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12,0)]
            public GString ixs_zmp {
                get {
                    // Same pattern as ixs_fun, for the 12-character ixs_zmp column.
                    return GString.Parse(this[this.tableDetailZastupu.ixs_zmpColumn], (ushort)this.tableDetailZastupu.ixs_zmpColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.ixs_zmpColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.ixs_zmpColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val =  value.BaseValue;
                    if ((tmp.GetType() != typeof(string) || (val != ((string)(tmp))))) {
                        this[this.tableDetailZastupu.ixs_zmpColumn] = val;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt16 aktivita {
                get {
                    // Numeric column: no length is passed, and Parse receives the raw object,
                    // including DBNull.
                    return GInt16.Parse(this[this.tableDetailZastupu.aktivitaColumn]);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.aktivitaColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.aktivitaColumn] = System.DBNull.Value;
                        }
                        return;
                    }    
                    Int16 val =  value.BaseValue;
                    // Compares as Int16. A stored DBNull fails the type test, so the first real
                    // value is always written.
                    if ((tmp.GetType() != typeof(Int16) || (val != ((Int16)(tmp))))) {
                        this[this.tableDetailZastupu.aktivitaColumn] = val;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_od {
                get {
                    return GDateTime.Parse(this[this.tableDetailZastupu.dat_odColumn]);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.dat_odColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.dat_odColumn] = System.DBNull.Value;
                        }
                        return;
                    }    
                    // DateTime equality compares ticks only. A value with the same ticks but a
                    // different DateTimeKind counts as equal and is not written.
                    DateTime val =  value.BaseValue;
                    if ((tmp.GetType() != typeof(DateTime) || (val != ((DateTime)(tmp))))) {
                        this[this.tableDetailZastupu.dat_odColumn] = val;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_do {
                get {
                    // Same read path as dat_od, for the dat_do column.
                    return GDateTime.Parse(this[this.tableDetailZastupu.dat_doColumn]);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.dat_doColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.dat_doColumn] = System.DBNull.Value;
                        }
                        return;
                    }    
                    DateTime val =  value.BaseValue;
                    // Same tick-only equality as dat_od, so a change of Kind alone is not written.
                    if ((tmp.GetType() != typeof(DateTime) || (val != ((DateTime)(tmp))))) {
                        this[this.tableDetailZastupu.dat_doColumn] = val;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    // Same read path, for the dat_zmena column.
                    return GDateTime.Parse(this[this.tableDetailZastupu.dat_zmenaColumn]);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.dat_zmenaColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.dat_zmenaColumn] = System.DBNull.Value;
                        }
                        return;
                    }    
                    DateTime val =  value.BaseValue;
                    // The same DateTime change test decides whether dat_zmena is written.
                    if ((tmp.GetType() != typeof(DateTime) || (val != ((DateTime)(tmp))))) {
                        this[this.tableDetailZastupu.dat_zmenaColumn] = val;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLengthAttribute(12,0)]
            public GString zmenu_prov {
                get {
                    // Same string pattern, with a MaxLength of 12.
                    return GString.Parse(this[this.tableDetailZastupu.zmenu_provColumn], (ushort)this.tableDetailZastupu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.zmenu_provColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.zmenu_provColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val =  value.BaseValue;
                    if ((tmp.GetType() != typeof(string) || (val != ((string)(tmp))))) {
                        this[this.tableDetailZastupu.zmenu_provColumn] = val;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLengthAttribute(200,0)]
            public GString nazev_rf {
                get {
                    // Same string pattern, with a MaxLength of 200.
                    return GString.Parse(this[this.tableDetailZastupu.nazev_rfColumn], (ushort)this.tableDetailZastupu.nazev_rfColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.nazev_rfColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.nazev_rfColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val =  value.BaseValue;
                    if ((tmp.GetType() != typeof(string) || (val != ((string)(tmp))))) {
                        this[this.tableDetailZastupu.nazev_rfColumn] = val;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            public GInt32 poradi_log {
                get {
                    // Int32 column, read and written like aktivita but compared as Int32.
                    return GInt32.Parse(this[this.tableDetailZastupu.poradi_logColumn]);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.poradi_logColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.poradi_logColumn] = System.DBNull.Value;
                        }
                        return;
                    }    
                    Int32 val =  value.BaseValue;
                    if ((tmp.GetType() != typeof(Int32) || (val != ((Int32)(tmp))))) {
                        this[this.tableDetailZastupu.poradi_logColumn] = val;
                    }
                }
            }
            
            [DebuggerNonUserCode()]
            [GLengthAttribute(8,0)]
            public GString faze {
                get {
                    // The shortest string column: values over 8 characters are rejected by the
                    // column on write.
                    return GString.Parse(this[this.tableDetailZastupu.fazeColumn], (ushort)this.tableDetailZastupu.fazeColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableDetailZastupu.fazeColumn];
                    if ((value == null) || ((GDbType)value).IsNull) {
                        if ((tmp != System.DBNull.Value)) {
                            this[this.tableDetailZastupu.fazeColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val =  value.BaseValue;
                    if ((tmp.GetType() != typeof(string) || (val != ((string)(tmp))))) {
                        this[this.tableDetailZastupu.fazeColumn] = val;
                    }
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailZastupuRowChangeEvent : EventArgs, GDataSetGenerator478 {
            private DetailZastupuRow eventRow;
            private DataRowAction eventAction;
            [DebuggerNonUserCode()]
            public DetailZastupuRowChangeEvent(DetailZastupuRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode()]
            public DetailZastupuRow Row {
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void DetailZastupuRowChangeEventHandler(object sender, DetailZastupuRowChangeEvent e);
        
        /// <summary>
        /// Member order matches column order, so casting a member to int gives its column index.
        /// For example, (int)ColDetailZastupu.faze is 11, the last column added in InitClass.
        /// </summary>
        public enum ColDetailZastupu {
            ixs_fun,
            ixs_ref,
            nazev_ref,
            ixs_zmp,
            aktivita,
            dat_od,
            dat_do,
            dat_zmena,
            zmenu_prov,
            nazev_rf,
            poradi_log,
            faze,
        }
    }
}
