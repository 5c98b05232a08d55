/*
 * Defines a typed ADO.NET DataSet with one table, SeznamRevizi, which has seven columns. Alongside
 * it are the typed table, the typed row, the row-change event arguments, a column enum and the
 * event delegate. The DataSet either builds its table in InitClass or rebuilds it from a schema
 * when it is deserialized or read from XML. After any such rebuild, InitVars must run so that the
 * cached table and column fields point at the live objects again. Rows read and write their cells
 * through those cached column fields, converting between GString, GInt16 and GDateTime and plain
 * string, short and DateTime cells.
 */
namespace Telvovio.Gin.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Xml.Schema;
    using System.Xml;
    using System.IO;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Typed DataSet whose only table is SeznamRevizi. XmlSchemaProvider makes XmlSerializer ask
    /// GetTypedDataSetSchema for the type's schema instead of reflecting over its members.
    /// </summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("SeznamReviziDataSet")]
    [HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamReviziDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the SeznamRevizi table. It is set by InitClass and refreshed by
        /// InitVars, and is null whenever the Tables collection has no table of that name.
        /// </summary>
        private SeznamReviziDataTable tableSeznamRevizi;
        
        /// <summary>
        /// Kept in a private field rather than in the base class, so Clone has to copy it across by
        /// hand.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached field, not a lookup in Tables. A stale cache would show here if
        /// InitVars did not run after the tables were rebuilt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeznamReviziDataTable SeznamRevizi {
            get {
                return this.tableSeznamRevizi;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// The handler is attached only after InitClass has added the table, so building the table
        /// does not trigger it. It then keeps the cached field in step whenever a table or relation
        /// is later removed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamReviziDataSet() {
            BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. A binary payload has already restored the tables, so it
        /// only re-points the cached field. Otherwise the schema string stored under "XmlSchema" is
        /// read back before GetSerializationData loads the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamReviziDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // InitVars(false) skips the table's own InitVars, because the table's serialization
            // constructor has already cached its columns.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema goes into a plain DataSet first, so that SeznamRevizi
            // can be added here as the typed table class instead of a plain DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamRevizi"] != null)) {
                    // The typed table copied from the schema table has no columns yet. The Merge
                    // below, with MissingSchemaAction.Add, creates them inside it.
                    base.Tables.Add(new SeznamReviziDataTable(ds.Tables["SeznamRevizi"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge pulls in the columns and any other tables or relations from the
                // schema-only DataSet. InitVars then caches the table and the columns that now
                // exist.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the stored schema is read straight into this
                // DataSet.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows only after the schema above is in place, so the values
            // have columns to land in.
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Called by the base DataSet when it needs the derived schema built. It runs the same
        /// InitClass as the public constructor, between BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            BeginInit();
            this.InitClass();
            EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema but not this class's fields. InitVars re-reads the table
        /// and column references in the copy, and the serialization mode is copied explicitly
        /// because it lives in a private field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamReviziDataSet cln = ((SeznamReviziDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer code serialization from writing out the Tables
        /// collection. The same holds for Relations below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Called when XmlSerializer reads this DataSet. Reset clears the current tables first, so
        /// the IncludeSchema path rebuilds the typed table from what the XML carries, the same way
        /// the deserialization constructor does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamRevizi"] != null)) {
                    base.Tables.Add(new SeznamReviziDataTable(ds.Tables["SeznamRevizi"]));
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
                // Without an included schema, the XML is read into the existing table, and
                // InitVars then re-points the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes this DataSet's schema into memory and parses it back as an XmlSchema object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinds the stream after writing, because otherwise XmlSchema.Read would start at
            // the end and find nothing to read.
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which also refreshes the table's cached columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name, so the field becomes null if SeznamRevizi is missing. The
        /// table's column cache is refreshed only when initTable is true and the table exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamRevizi = ((SeznamReviziDataTable)(base.Tables["SeznamRevizi"]));
            if ((initTable == true)) {
                if ((this.tableSeznamRevizi != null)) {
                    this.tableSeznamRevizi.InitVars();
                }
            }

            UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the DataSet identity and a fixed en-US locale, which DataSet uses for string
        /// comparison and sorting. It then creates and adds the table and sets the base-class
        /// fields m_ixsxme, m_xmeta_ver and m_xmeta_subver.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamReviziDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.datavendor.example/TR/data/Gin.SeznamRevizi/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamRevizi = new SeznamReviziDataTable();
            base.Tables.Add(this.tableSeznamRevizi);

            m_ixsxme = "Gin.SeznamRevizi";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false keeps designer code serialization from writing the SeznamRevizi
        /// property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamRevizi() {
            return false;
        }
        
        /// <summary>
        /// Only removals matter here: after a table or relation is removed, InitVars runs again so
        /// the cached field no longer points at a table that has left the collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider for XmlSerializer. It returns a type made of one xs:any element in this
        /// DataSet's namespace, and adds the full DataSet schema to xs unless a byte-identical
        /// schema with the same target namespace is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            SeznamReviziDataSet ds = new SeznamReviziDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // Builds a fresh instance only to produce its schema, so the result never depends on
            // any live DataSet's contents.
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // Serializes each schema already registered under the target namespace into s2
                    // and compares it with s1. s2 is emptied first so earlier candidates leave no
                    // bytes behind.
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step while their bytes agree. Reaching the end
                            // of s1 counts as a match, and the type is returned without adding a
                            // duplicate.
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
            // No identical schema was found, either because the namespace was absent or because
            // every candidate differed, so this one is added.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base Tables property only to mark it Hidden for designer serialization. It
        /// returns the same collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Hides the base Relations property for the same designer-serialization reason. It returns
        /// the same collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamReviziDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, IEnumerable<SeznamReviziRow> {
            
            /// <summary>
            /// Column fields are filled by InitClass when the table is built, and by InitVars when
            /// the columns come from a schema, a merge or a clone.
            /// </summary>
            private DataColumn columnrevize;
            
            private DataColumn columnfaze;
            
            private DataColumn columnverze;
            
            private DataColumn columnsub_verze_db_min;

            private DataColumn columnstav_revize;

            private DataColumn columndat_zmena;

            private DataColumn columnmail;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn revizeColumn {
                get {
                    return this.columnrevize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn fazeColumn {
                get {
                    return this.columnfaze;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn verzeColumn {
                get {
                    return this.columnverze;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sub_verze_db_minColumn {
                get {
                    return this.columnsub_verze_db_min;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_revizeColumn {
                get {
                    return this.columnstav_revize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mailColumn {
                get {
                    return this.columnmail;
                }
            }

            /// <summary>
            /// Counts through the wrapped Rows property, which resolves to the GDataRowCollection
            /// declared further down.
            /// </summary>
            [Browsable(false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts whatever the wrapped Rows indexer returns at that position to SeznamReviziRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamReviziRow this[int index] {
                get {
                    return ((SeznamReviziRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed events, raised after the matching base DataTable events by the On… overrides
            /// below.
            /// </summary>
            public event SeznamReviziRowChangeEventHandler SeznamReviziRowChanging;
            
            public event SeznamReviziRowChangeEventHandler SeznamReviziRowChanged;
            
            public event SeznamReviziRowChangeEventHandler SeznamReviziRowDeleting;
            
            public event SeznamReviziRowChangeEventHandler SeznamReviziRowDeleted;
            
            /// <summary>
            /// Sets the table name before InitClass, so the table is named SeznamRevizi by the time
            /// its columns are added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamReviziDataTable() {
                this.TableName = "SeznamRevizi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used while rebuilding from a schema. It copies only table-level settings and no
            /// columns, and it dereferences table.DataSet, so the source table must belong to a
            /// DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamReviziDataTable(DataTable table) {
                this.TableName = table.TableName;
                // Copies CaseSensitive, Locale and Namespace only where the source table differs
                // from its DataSet. Values the source inherited are left to be inherited here as
                // well.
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
            
            /// <summary>
            /// After the base restores columns and rows, InitVars caches the restored column
            /// objects by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamReviziDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds an already built row through the wrapped Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamReviziRow(SeznamReviziRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone gets its columns from base.Clone, so InitVars points its cached fields at
            /// the clone's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamReviziDataTable cln = ((SeznamReviziDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base DataTable create instances of this typed class, for example when Clone
            /// builds the copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamReviziDataTable();
            }
            
            /// <summary>
            /// Looks every column up by name. Any name that is absent leaves its field null, and
            /// the matching row property then fails when used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnrevize = base.Columns["revize"];
                this.columnfaze = base.Columns["faze"];
                this.columnverze = base.Columns["verze"];
                this.columnsub_verze_db_min = base.Columns["sub_verze_db_min"];
                this.columnstav_revize = base.Columns["stav_revize"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnmail = base.Columns["mail"];
            }
            
            /// <summary>
            /// Adds the seven columns in a fixed order and then sets their rules. Every column
            /// except mail disallows nulls, and revize, faze and mail get MaxLength 30, 8 and 254,
            /// so ADO.NET refuses longer strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnrevize = new DataColumn("revize", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrevize);
                this.columnfaze = new DataColumn("faze", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfaze);
                this.columnverze = new DataColumn("verze", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnverze);
                this.columnsub_verze_db_min = new DataColumn("sub_verze_db_min", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsub_verze_db_min);
                this.columnstav_revize = new DataColumn("stav_revize", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_revize);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnmail = new DataColumn("mail", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnrevize.AllowDBNull = false;
                this.columnrevize.MaxLength = 30;
                this.columnfaze.AllowDBNull = false;
                this.columnfaze.MaxLength = 8;
                this.columnverze.AllowDBNull = false;
                this.columnsub_verze_db_min.AllowDBNull = false;
                this.columnstav_revize.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnmail.MaxLength = 254;
            }
            
            /// <summary>
            /// NewRow returns a detached row that is not yet in Rows. NewRowFromBuilder is what
            /// makes it a SeznamReviziRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamReviziRow NewSeznamReviziRow() {
                return ((SeznamReviziRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Override that makes every row this table creates, including rows produced while
            /// loading or merging, a SeznamReviziRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamReviziRow(builder);
            }
            
            /// <summary>
            /// The base event runs first and the typed event second, with e.Row cast to
            /// SeznamReviziRow. The same order holds for the Changing, Deleted and Deleting
            /// overrides below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamReviziRowChanged != null)) {
                    this.SeznamReviziRowChanged(this, new SeznamReviziRowChangeEvent(((SeznamReviziRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamReviziRowChanging != null)) {
                    this.SeznamReviziRowChanging(this, new SeznamReviziRowChangeEvent(((SeznamReviziRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamReviziRowDeleted != null)) {
                    this.SeznamReviziRowDeleted(this, new SeznamReviziRowChangeEvent(((SeznamReviziRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamReviziRowDeleting != null)) {
                    this.SeznamReviziRowDeleting(this, new SeznamReviziRowChangeEvent(((SeznamReviziRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row through the wrapped Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamReviziRow(SeznamReviziRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. The sequence allows any number of elements from
            /// the XML Schema namespace, followed by at least one diffgram element. Fixed
            /// attributes record the DataSet namespace and the table type name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                SeznamReviziDataSet ds = new SeznamReviziDataSet();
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
                attribute2.FixedValue = "SeznamReviziDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Same duplicate check as GetTypedDataSetSchema: the DataSet schema is added to xs
                // only when no byte-identical schema under its target namespace is already
                // registered.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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

            /// <summary>
            /// Returns a new GDataRowCollection around base.Rows on every access. Inside this
            /// class, every this.Rows use goes through such a wrapper.
            /// </summary>
            public new GDataRowCollection<SeznamReviziRow> Rows {
                get {
                    return new GDataRowCollection<SeznamReviziRow>(base.Rows);
                }
            }

            /// <summary>
            /// A null argument becomes null in the item array. Otherwise the wrapper's DbValue is
            /// stored. The row is filled while still detached and is added to the table only after
            /// all seven values are set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamReviziRow AddSeznamReviziRow(GString revize, GString faze, GInt16 verze, GInt16 sub_verze_db_min, GInt16 stav_revize, GDateTime dat_zmena, GString mail) {
                SeznamReviziRow rowSeznamReviziRow = ((SeznamReviziRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((revize != null) ? revize.DbValue : null),
                        ((faze != null) ? faze.DbValue : null),
                        ((verze != null) ? verze.DbValue : null),
                        ((sub_verze_db_min != null) ? sub_verze_db_min.DbValue : null),
                        ((stav_revize != null) ? stav_revize.DbValue : null),
                        ((dat_zmena != null) ? dat_zmena.DbValue : null),
                        ((mail != null) ? mail.DbValue : null)};
                rowSeznamReviziRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamReviziRow);
                return rowSeznamReviziRow;
            }
            
            /// <summary>
            /// Adds a row without setting any value, so each column holds its DefaultValue, which
            /// InitClass leaves at DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamReviziRow AddSeznamReviziRow() {
                SeznamReviziRow rowSeznamReviziRow = ((SeznamReviziRow)(this.NewRow()));
                this.Rows.Add(rowSeznamReviziRow);
                return rowSeznamReviziRow;
            }

            /// <summary>
            /// Typed enumeration over the rows through the wrapped Rows collection. The non-generic
            /// IEnumerable implementation above uses the same collection.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamReviziRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamReviziRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            /// <summary>
            /// Owning table, cached once at construction so the property accessors can reach its
            /// column fields.
            /// </summary>
            private SeznamReviziDataTable tableSeznamRevizi;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamReviziRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamRevizi = ((SeznamReviziDataTable)(this.Table));
            }

            /// <summary>
            /// The getter passes the column's MaxLength of 30 to GString.Parse, narrowed to ushort.
            /// The three string properties all follow this pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(30, 0)]
            public GString revize {
                get {
                    return GString.Parse(this[this.tableSeznamRevizi.revizeColumn], (ushort)this.tableSeznamRevizi.revizeColumn.MaxLength, true);
                }
                set {
                    // Reads the current cell first so the write can be skipped when nothing
                    // changes. Skipping it avoids the DataRow change events and the row-state
                    // change that any assignment triggers.
                    object original = this[this.tableSeznamRevizi.revizeColumn];
                    // A null GString, or one whose IsNull is set, stores DBNull. It writes only
                    // when the cell is not DBNull already.
                    if ((value == null || value.IsNull)) {
                        if ((original != DBNull.Value)) {
                            this[this.tableSeznamRevizi.revizeColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string vStr = value.BaseValue;
                        // A DBNull cell is not of type string, so the value is always written. An
                        // existing string is replaced only when it differs: "A" over "A" skips the
                        // write, while "B" over "A" writes.
                        if ((original.GetType() != typeof(string) || vStr != (string)original)) {
                            this[this.tableSeznamRevizi.revizeColumn] = vStr;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(8, 0)]
            public GString faze {
                get {
                    return GString.Parse(this[this.tableSeznamRevizi.fazeColumn], (ushort)this.tableSeznamRevizi.fazeColumn.MaxLength, true);
                }
                set {
                    object original = this[this.tableSeznamRevizi.fazeColumn];
                    if ((value == null || value.IsNull)) {
                        if ((original != DBNull.Value)) {
                            this[this.tableSeznamRevizi.fazeColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string vStr = value.BaseValue;
                        if ((original.GetType() != typeof(string) || vStr != (string)original)) {
                            this[this.tableSeznamRevizi.fazeColumn] = vStr;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 verze {
                get {
                    // Cells are stored as short. GInt16.Parse receives the raw cell object, DBNull
                    // included.
                    return GInt16.Parse(this[this.tableSeznamRevizi.verzeColumn]);
                }
                set {
                    object original = this[this.tableSeznamRevizi.verzeColumn];
                    if ((value == null || value.IsNull)) {
                        if ((original != DBNull.Value)) {
                            this[this.tableSeznamRevizi.verzeColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short vInt16 = value.BaseValue;
                        // Same change check as the string setters, but against short: the write is
                        // skipped only when the cell already holds a short equal to the new value.
                        if ((original.GetType() != typeof(short) || vInt16 != (short)original)) {
                            this[this.tableSeznamRevizi.verzeColumn] = vInt16;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 sub_verze_db_min {
                get {
                    // Same read and change-checked write as verze, applied to the sub_verze_db_min
                    // column.
                    return GInt16.Parse(this[this.tableSeznamRevizi.sub_verze_db_minColumn]);
                }
                set {
                    object original = this[this.tableSeznamRevizi.sub_verze_db_minColumn];
                    if ((value == null || value.IsNull)) {
                        if ((original != DBNull.Value)) {
                            this[this.tableSeznamRevizi.sub_verze_db_minColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short vInt16 = value.BaseValue;
                        if ((original.GetType() != typeof(short) || vInt16 != (short)original)) {
                            this[this.tableSeznamRevizi.sub_verze_db_minColumn] = vInt16;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stav_revize {
                get {
                     // Same read and change-checked write as verze, applied to the stav_revize
                     // column.
                     return GInt16.Parse(this[this.tableSeznamRevizi.stav_revizeColumn]);
                }
                set {
                    object original = this[this.tableSeznamRevizi.stav_revizeColumn];
                    if ((value == null || value.IsNull)) {
                        if ((original != DBNull.Value)) {
                            this[this.tableSeznamRevizi.stav_revizeColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short vInt16 = value.BaseValue;
                        if ((original.GetType() != typeof(short) || vInt16 != (short)original)) {
                            this[this.tableSeznamRevizi.stav_revizeColumn] = vInt16;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    // Cells are stored as DateTime. The setter skips the write only when the cell
                    // already holds an equal DateTime.
                    return GDateTime.Parse(this[this.tableSeznamRevizi.dat_zmenaColumn]);
                }
                set {
                    object original = this[this.tableSeznamRevizi.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((original != DBNull.Value)) {
                            this[this.tableSeznamRevizi.dat_zmenaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        DateTime vDateTime = value.BaseValue;
                        if ((original.GetType() != typeof(DateTime) || vDateTime != (DateTime)original)) {
                            this[this.tableSeznamRevizi.dat_zmenaColumn] = vDateTime;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString mail {
                get {
                    // mail is the only column that allows nulls, so clearing it to DBNull is
                    // accepted.
                    return GString.Parse(this[this.tableSeznamRevizi.mailColumn], (ushort)this.tableSeznamRevizi.mailColumn.MaxLength, true);
                }
                set {
                    object original = this[this.tableSeznamRevizi.mailColumn];
                    if ((value == null || value.IsNull)) {
                        if ((original != DBNull.Value)) {
                            this[this.tableSeznamRevizi.mailColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string vStr = value.BaseValue;
                        if ((original.GetType() != typeof(string) || vStr != (string)original)) {
                            this[this.tableSeznamRevizi.mailColumn] = vStr;
                        }
                    }
                }
            }
        }
    
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamReviziRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SeznamReviziRow eventRow;
            private DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamReviziRowChangeEvent(SeznamReviziRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamReviziRow Row {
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

        /// <summary>
        /// Members follow the order in which InitClass adds the columns, so revize is 0 through
        /// mail at 6.
        /// </summary>
        public enum ColSeznamRevizi {
            revize,
            faze,
            verze,
            sub_verze_db_min,
            stav_revize,
            dat_zmena,
            mail,
        }

        /// <summary>
        /// Signature shared by the table's SeznamReviziRowChanging, Changed, Deleting and Deleted
        /// events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamReviziRowChangeEventHandler(object sender, SeznamReviziRowChangeEvent e);
    }
}
