/*
 * Defines a typed DataSet that holds one table of nine columns and exposes each column through
 * typed row properties that wrap values in G-prefixed types from Telvovio.General. The constructor
 * builds the schema in InitClass and then listens for table or relation removals, which rebind the
 * cached table field through InitVars. Binary and XML deserialization rebuild the typed table from
 * a plain DataSet, merge the data in, and then call InitVars so that the cached table and column
 * fields point at the live objects. Rows reach the table through NewRowFromBuilder, so every row
 * is a SeznamProvedenychVypraveniZasilekRow whose setters write to the underlying DataRow only
 * when the value actually changes.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.Xml.Schema;
    using Telvovio.General;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamProvedenychVypraveniZasilekDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamProvedenychVypraveniZasilekDataSet : GDataSet, GeneratedBy.GDataSetGenerator478{
        /// <summary>
        /// Cached reference to the single typed table. InitClass sets it, InitVars resets it from
        /// Tables by name, and it is null after the table is removed from the set.
        /// </summary>
        private SeznamProvedenychVypraveniZasilekDataTable tableSeznamProvedenychVypraveniZasilek;
        /// <summary>
        /// Returns the cached table rather than looking it up, so its value depends on InitVars
        /// having run after any change to the Tables collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamProvedenychVypraveniZasilekDataTable SeznamProvedenychVypraveniZasilek {
            get {
                return this.tableSeznamProvedenychVypraveniZasilek;
            }
        }

        /// <summary>
        /// Overrides the base property with a local backing field so that Clone can copy the mode
        /// and the serialization constructor and InitClass can set it.
        /// </summary>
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

        /// <summary>
        /// Starts as IncludeSchema, so unless a caller changes it, serialized output carries the
        /// schema alongside the data.
        /// </summary>
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the schema in InitClass and then subscribes SchemaChanged to both collections, so
        /// the removal handler is not triggered while the table is first added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamProvedenychVypraveniZasilekDataSet() {
            // BeginInit/EndInit bracket the schema setup, so the DataSet defers its initialization
            // work until every property and the table are in place.
            this.BeginInit();
            this.InitClass();
            // A single handler instance is shared by Tables and Relations, and it only reacts to
            // Remove actions.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base stops it from building a schema,
        /// because this constructor restores the schema itself from the serialized data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamProvedenychVypraveniZasilekDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary format, the base constructor has already restored tables, columns and
            // rows as typed instances, so only the cached fields and handlers need setting up.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passes false because the typed table's own serialization constructor has already
                // called its InitVars, so only the DataSet-level table field needs binding.
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema arrives as an XML string under the "XmlSchema" key, and the data itself
            // is read later by GetSerializationData.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is parsed into a plain DataSet first so the typed
            // table can be created from it before the columns are merged into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                // Parsing into a separate DataSet yields a plain DataTable whose name, namespace
                // and locale settings the typed copy constructor can read.
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                // The copy constructor copies only table-level settings and no columns. If the
                // serialized schema has no table under this name, nothing is added here and the
                // Merge below brings in whatever tables exist.
                if ((ds.Tables["SeznamProvedenychVypraveniZasilek"] != null)) {
                    base.Tables.Add(new SeznamProvedenychVypraveniZasilekDataTable(ds.Tables["SeznamProvedenychVypraveniZasilek"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add adds the parsed columns into the empty typed
                // table (and any other tables), so the typed table ends up with the serialized
                // column set.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Called after Merge because the column fields can only be bound once the columns
                // exist in the typed table.
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the schema string is applied directly to this instance
                // instead of being rebuilt through a separate DataSet.
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables that now exist, which is why it must come
            // after the schema has been restored.
            this.GetSerializationData(info, context);
            // Handlers are attached last, so the table additions made during deserialization do
            // not trigger InitVars through SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Base DataSet hook that builds the schema the same way as the public constructor, but it
        /// does not subscribe SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone creates a new instance of this derived type and copies the schema without the
        /// data. The copy's cached fields still need binding to its own tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamProvedenychVypraveniZasilekDataSet cln = ((SeznamProvedenychVypraveniZasilekDataSet)(base.Clone()));
            // Without this call, the clone's typed table field would not be bound to the clone's
            // own table.
            cln.InitVars();
            // SchemaSerializationMode lives in this class's field, so it is copied explicitly
            // rather than by the base Clone.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returns false, so the designer does not persist the Tables collection, since InitClass
        /// recreates the table. ShouldSerializeRelations below does the same for relations.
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
        /// XML-serialization read path. It picks between rebuilding the schema from the incoming
        /// XML and reading data into the existing schema, based on how the reader's content was
        /// written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears existing tables and relations so the schema read from the XML
                // replaces the current one instead of duplicating the typed table when it is added
                // below.
                this.Reset();
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamProvedenychVypraveniZasilek"] != null)) {
                    base.Tables.Add(new SeznamProvedenychVypraveniZasilekDataTable(ds.Tables["SeznamProvedenychVypraveniZasilek"]));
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
                // ExcludeSchema path: the reader's data goes into the schema already built by
                // InitClass, and InitVars rebinds the fields afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the DataSet schema as an XmlSchema object by writing the XSD to memory and
        /// parsing it back. GetTypedDataSetSchema and GetTypedTableSchema both rely on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream after writing, because XmlSchema.Read would otherwise start at
            // the end and find no content.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Convenience overload that rebinds both the table field and the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up the table by name. The cast throws InvalidCastException if a table with that
        /// name exists but is not the typed class, and the field becomes null if no such table
        /// exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamProvedenychVypraveniZasilek = ((SeznamProvedenychVypraveniZasilekDataTable)(base.Tables["SeznamProvedenychVypraveniZasilek"]));
            // Column rebinding is skipped when initTable is false and whenever the table is
            // missing, which avoids a null dereference after the table has been removed.
            if ((initTable == true)) {
                if ((this.tableSeznamProvedenychVypraveniZasilek != null)) {
                    this.tableSeznamProvedenychVypraveniZasilek.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the DataSet-level name, prefix, namespace, locale and constraint settings, then
        /// creates and adds the typed table. It must run between BeginInit and EndInit, as both
        /// callers do.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamProvedenychVypraveniZasilekDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamProvedenychVypraveniZasilek/1.0";
            // The locale is fixed to en-US rather than the current culture, so culture-sensitive
            // comparisons and formatting inside the DataSet do not depend on the machine running
            // it.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is assigned before the table is added, so
            // Tables["SeznamProvedenychVypraveniZasilek"] and the cached field refer to the same
            // object.
            this.tableSeznamProvedenychVypraveniZasilek = new SeznamProvedenychVypraveniZasilekDataTable();
            base.Tables.Add(this.tableSeznamProvedenychVypraveniZasilek);
            // These three values are assigned to members inherited from GDataSet after the table
            // exists; the code here does not read them.
            m_ixsxme = "Wfl.SeznamProvedenychVypraveniZasilek";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returns false, so the designer does not persist the typed table property separately from
        /// the DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamProvedenychVypraveniZasilek() {
            return false;
        }
        
        /// <summary>
        /// Rebinds the cached fields only on Remove, so removing the table or a relation clears
        /// stale references, while Add and Refresh actions leave the fields untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by XmlSchemaProviderAttribute. It returns a complex type that
        /// accepts any element in the DataSet's namespace and makes sure the DataSet schema is
        /// registered in the given schema set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            // A throwaway instance is built only to read its namespace and its serialized schema,
            // so calling this provider runs the full constructor and InitClass.
            SeznamProvedenychVypraveniZasilekDataSet ds = new SeznamProvedenychVypraveniZasilekDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // The xs:any wildcard restricted to the DataSet namespace lets the typed content
            // appear inside the returned type without the provider describing each element.
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema text is derived from the live instance, so any change to InitClass
            // changes what gets compared and added below.
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When no schema with this target namespace is present yet, the comparison is skipped
            // and the schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // Walks every schema already registered under the same target namespace,
                    // serializes each into s2, and compares it byte for byte with this DataSet's
                    // serialized schema in s1.
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema current = ((XmlSchema)(schemas.Current));
                        // s2 is truncated before each write so that bytes from a previously
                        // compared, longer schema do not remain at its tail.
                        s2.SetLength(0);
                        current.Write(s2);
                        // The byte comparison runs only when the lengths match. For example, a
                        // 1200-byte registered schema is not compared against a 1180-byte s1 at
                        // all, and the loop moves on to the next schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams are read one byte at a time in step; the loop stops
                            // when s1 is exhausted or the two bytes read differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When the loop has consumed all of s1, the schema counts as already
                            // present and the type is returned without adding it again.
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
            // Reached when the namespace is absent or no registered schema passed the comparison,
            // so the schema is added to the set before returning.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base Tables and Relations properties only to change designer visibility to
        /// Hidden; both still return the base collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamProvedenychVypraveniZasilekDataTable : DataTable, System.Collections.IEnumerable, GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamProvedenychVypraveniZasilekRow> {
            
            /// <summary>
            /// Cached column references, one per column. InitClass assigns them when creating the
            /// columns, and InitVars reassigns them by name after a clone or deserialization.
            /// </summary>
            private DataColumn columndat_odes;
            
            private DataColumn columntrid_vyp;
            
            private DataColumn columnzpusob_dor_txt;
            
            private DataColumn columnzpusob_dor;
            
            private DataColumn columnposta;
            
            private DataColumn columnmail_from;
            
            private DataColumn columnmail_to;
            
            private DataColumn columnnazev_akt_su;
            
            private DataColumn columnnazev_fun_zmenuprov;

            /// <summary>
            /// Each column accessor returns the cached field, which is null if InitVars ran when
            /// the named column did not exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_odesColumn {
                get {
                    return this.columndat_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn trid_vypColumn {
                get {
                    return this.columntrid_vyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zpusob_dor_txtColumn {
                get {
                    return this.columnzpusob_dor_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn postaColumn {
                get {
                    return this.columnposta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mail_fromColumn {
                get {
                    return this.columnmail_from;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mail_toColumn {
                get {
                    return this.columnmail_to;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_akt_suColumn {
                get {
                    return this.columnnazev_akt_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_fun_zmenuprovColumn {
                get {
                    return this.columnnazev_fun_zmenuprov;
                }
            }

            /// <summary>
            /// Counts through the Rows wrapper over base.Rows, so it includes every row in the
            /// collection, including rows marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes through the Rows wrapper and casts to the typed row. The cast holds because
            /// NewRowFromBuilder makes every row created by this table a typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamProvedenychVypraveniZasilekRow this[int index] {
                get {
                    return ((SeznamProvedenychVypraveniZasilekRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On* overrides below raise them
            /// after the base events, with the row already cast to the typed row.
            /// </summary>
            public event SeznamProvedenychVypraveniZasilekRowChangeEventHandler SeznamProvedenychVypraveniZasilekRowChanging;
            
            public event SeznamProvedenychVypraveniZasilekRowChangeEventHandler SeznamProvedenychVypraveniZasilekRowChanged;
            
            public event SeznamProvedenychVypraveniZasilekRowChangeEventHandler SeznamProvedenychVypraveniZasilekRowDeleting;
            
            public event SeznamProvedenychVypraveniZasilekRowChangeEventHandler SeznamProvedenychVypraveniZasilekRowDeleted;
            
            /// <summary>
            /// Sets the table name before InitClass, because the DataSet's InitVars and the
            /// deserialization paths find the table by this exact name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamProvedenychVypraveniZasilekDataTable() {
                this.TableName = "SeznamProvedenychVypraveniZasilek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from a schema-only DataTable without copying columns or
            /// rows. It dereferences table.DataSet, so the source table must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamProvedenychVypraveniZasilekDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source DataSet's values, so otherwise the typed table keeps inheriting them from
                // whichever DataSet it is added to.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three
                // inherited settings above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization constructor. The base restores columns and rows, then
            /// InitVars binds the column fields to those restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamProvedenychVypraveniZasilekDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an already created typed row through the Rows wrapper. The row should come from
            /// NewSeznamProvedenychVypraveniZasilekRow on this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamProvedenychVypraveniZasilekRow(SeznamProvedenychVypraveniZasilekRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The non-generic enumerator comes from the Rows wrapper, the same source as the
            /// generic GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance and copies the columns, so
            /// InitVars must rebind the clone's column fields to its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamProvedenychVypraveniZasilekDataTable cln = ((SeznamProvedenychVypraveniZasilekDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base DataTable create a typed instance when it clones or copies, so the
            /// result can be cast back to this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamProvedenychVypraveniZasilekDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. A missing column leaves its field null, and any
            /// row property that uses that field then fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndat_odes = base.Columns["dat_odes"];
                this.columntrid_vyp = base.Columns["trid_vyp"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columnposta = base.Columns["posta"];
                this.columnmail_from = base.Columns["mail_from"];
                this.columnmail_to = base.Columns["mail_to"];
                this.columnnazev_akt_su = base.Columns["nazev_akt_su"];
                this.columnnazev_fun_zmenuprov = base.Columns["nazev_fun_zmenuprov"];
            }
            
            /// <summary>
            /// Creates the nine columns in a fixed order. That order defines ItemArray positions 0
            /// through 8, which the parameterized Add method and the column enum both rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column is mapped as an XML element, so each value is written as a child
                // element rather than an attribute.
                this.columndat_odes = new DataColumn("dat_odes", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odes);
                this.columntrid_vyp = new DataColumn("trid_vyp", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntrid_vyp);
                this.columnzpusob_dor_txt = new DataColumn("zpusob_dor_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                this.columnzpusob_dor = new DataColumn("zpusob_dor", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columnposta = new DataColumn("posta", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnposta);
                this.columnmail_from = new DataColumn("mail_from", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_from);
                this.columnmail_to = new DataColumn("mail_to", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_to);
                this.columnnazev_akt_su = new DataColumn("nazev_akt_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_akt_su);
                this.columnnazev_fun_zmenuprov = new DataColumn("nazev_fun_zmenuprov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun_zmenuprov);
                // Only zpusob_dor_txt and posta get a 50-character limit; the other string columns
                // keep DataColumn's default MaxLength of -1, meaning no limit.
                this.columnzpusob_dor_txt.MaxLength = 50;
                // zpusob_dor is the only column that disallows DBNull, so each row that gets added
                // to the table needs a value in it.
                this.columnzpusob_dor.AllowDBNull = false;
                this.columnposta.MaxLength = 50;
            }
            
            /// <summary>
            /// NewRow routes through NewRowFromBuilder below, so the cast to the typed row
            /// succeeds. The returned row is detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamProvedenychVypraveniZasilekRow NewSeznamProvedenychVypraveniZasilekRow() {
                return ((SeznamProvedenychVypraveniZasilekRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates is produced here, which is what makes the typed casts
            /// in the indexer, events and Add methods valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamProvedenychVypraveniZasilekRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed RowChanged event receives the same row and
            /// action. The three overrides below follow the same order for their own events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamProvedenychVypraveniZasilekRowChanged != null)) {
                    this.SeznamProvedenychVypraveniZasilekRowChanged(this, new SeznamProvedenychVypraveniZasilekRowChangeEvent(((SeznamProvedenychVypraveniZasilekRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamProvedenychVypraveniZasilekRowChanging != null)) {
                    this.SeznamProvedenychVypraveniZasilekRowChanging(this, new SeznamProvedenychVypraveniZasilekRowChangeEvent(((SeznamProvedenychVypraveniZasilekRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamProvedenychVypraveniZasilekRowDeleted != null)) {
                    this.SeznamProvedenychVypraveniZasilekRowDeleted(this, new SeznamProvedenychVypraveniZasilekRowChangeEvent(((SeznamProvedenychVypraveniZasilekRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamProvedenychVypraveniZasilekRowDeleting != null)) {
                    this.SeznamProvedenychVypraveniZasilekRowDeleting(this, new SeznamProvedenychVypraveniZasilekRowChangeEvent(((SeznamProvedenychVypraveniZasilekRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper rather than marking it Deleted as
            /// DataRow.Delete would.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamProvedenychVypraveniZasilekRow(SeznamProvedenychVypraveniZasilekRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table alone. It describes a type holding an optional,
            /// repeatable XSD section followed by one required diffgram element, and it registers
            /// the DataSet schema the same way as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                SeznamProvedenychVypraveniZasilekDataSet ds = new SeznamProvedenychVypraveniZasilekDataSet();
                // The first wildcard takes zero or more elements from the XML Schema namespace
                // with lax validation, so an embedded schema may or may not be present.
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires exactly one element from the diffgram namespace,
                // which carries the row data.
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes carry fixed values: the DataSet's namespace and the typed table
                // class name.
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamProvedenychVypraveniZasilekDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The registration step compares serialized schemas byte by byte, just as in
                // GetTypedDataSetSchema, and adds the schema only when the loop does not consume
                // the whole serialized schema.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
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
            
            /// <summary>
            /// Each access wraps base.Rows in a new GDataRowCollection, so callers should not rely
            /// on getting the same wrapper instance back.
            /// </summary>
            public GDataRowCollection<SeznamProvedenychVypraveniZasilekRow> Rows {
                get {
                    return new GDataRowCollection<SeznamProvedenychVypraveniZasilekRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Creates a row, fills all nine columns in one ItemArray assignment, and adds it to
            /// the table. Each argument is converted through its DbValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamProvedenychVypraveniZasilekRow AddSeznamProvedenychVypraveniZasilekRow(GDateTime dat_odes, GInt32 trid_vyp, GString zpusob_dor_txt, GInt16 zpusob_dor, GString posta, GString mail_from, GString mail_to, GString nazev_akt_su, GString nazev_fun_zmenuprov) {
                SeznamProvedenychVypraveniZasilekRow rowSeznamProvedenychVypraveniZasilekRow = ((SeznamProvedenychVypraveniZasilekRow)(this.NewRow()));
                // Slots follow the InitClass column order: for example, index 3 is zpusob_dor and
                // index 8 is nazev_fun_zmenuprov.
                object[] columnValuesArray = new object[9];
                // A null argument leaves its slot null, and ItemArray treats a null element as the
                // column's default value, so zpusob_dor must be given a value because its column
                // disallows DBNull.
                if ((dat_odes != null)) {
                    columnValuesArray[0] = dat_odes.DbValue;
                }
                if ((trid_vyp != null)) {
                    columnValuesArray[1] = trid_vyp.DbValue;
                }
                if ((zpusob_dor_txt != null)) {
                    columnValuesArray[2] = zpusob_dor_txt.DbValue;
                }
                if ((zpusob_dor != null)) {
                    columnValuesArray[3] = zpusob_dor.DbValue;
                }
                if ((posta != null)) {
                    columnValuesArray[4] = posta.DbValue;
                }
                if ((mail_from != null)) {
                    columnValuesArray[5] = mail_from.DbValue;
                }
                if ((mail_to != null)) {
                    columnValuesArray[6] = mail_to.DbValue;
                }
                if ((nazev_akt_su != null)) {
                    columnValuesArray[7] = nazev_akt_su.DbValue;
                }
                if ((nazev_fun_zmenuprov != null)) {
                    columnValuesArray[8] = nazev_fun_zmenuprov.DbValue;
                }
                // Assigning the whole array sets all columns in a single edit before the row is
                // added to the table.
                rowSeznamProvedenychVypraveniZasilekRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamProvedenychVypraveniZasilekRow);
                return rowSeznamProvedenychVypraveniZasilekRow;
            }
            
            /// <summary>
            /// Adds a row with every column at its default value, which is DBNull for all nine
            /// columns, including zpusob_dor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamProvedenychVypraveniZasilekRow AddSeznamProvedenychVypraveniZasilekRow() {
                SeznamProvedenychVypraveniZasilekRow rowSeznamProvedenychVypraveniZasilekRow = ((SeznamProvedenychVypraveniZasilekRow)(this.NewRow()));
                this.Rows.Add(rowSeznamProvedenychVypraveniZasilekRow);
                return rowSeznamProvedenychVypraveniZasilekRow;
            }

            /// <summary>
            /// Virtual, so a subclass can change enumeration. It yields typed rows from the Rows
            /// wrapper.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamProvedenychVypraveniZasilekRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamProvedenychVypraveniZasilekRow : GDataRow, GeneratedBy.GDataSetGenerator478{
            
            /// <summary>
            /// Cached typed table, used to reach the column objects without casting Table on every
            /// property access.
            /// </summary>
            private SeznamProvedenychVypraveniZasilekDataTable tableSeznamProvedenychVypraveniZasilek;
            
            /// <summary>
            /// The row is always built by its table's NewRowFromBuilder, so base.Table is already
            /// the typed table when the cast runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamProvedenychVypraveniZasilekRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamProvedenychVypraveniZasilek = ((SeznamProvedenychVypraveniZasilekDataTable)(base.Table));
            }

            /// <summary>
            /// The getter passes the raw column value, which may be DBNull, to GDateTime.Parse.
            /// Each setter in this class follows the same pattern: it writes DBNull for a null or
            /// IsNull value, and otherwise writes BaseValue only when it differs from the stored
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_odes {
                get {
                    object colValue = this[this.tableSeznamProvedenychVypraveniZasilek.dat_odesColumn];
                    return GDateTime.Parse(colValue);
                }
                set {
                    // The current value is read first so that an assignment equal to what is
                    // stored makes no write, which would still raise column change events and
                    // could mark an unchanged row as modified.
                    object currentValue = this[this.tableSeznamProvedenychVypraveniZasilek.dat_odesColumn];
                    // A null reference and a wrapper whose IsNull is true are treated the same
                    // way: both clear the column.
                    if (((value == null) 
                                || value.IsNull)) {
                        // DBNull is written only when the column is not already DBNull, so
                        // repeatedly clearing a column causes no extra edits.
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.dat_odesColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime inputValue = value.BaseValue;
                        // The type check short-circuits before the cast, so when the stored value
                        // is DBNull the cast is never attempted and the new value is written.
                        // Equal dates lead to no write.
                        if (((currentValue.GetType() != typeof(System.DateTime)) 
                                    || (inputValue != ((System.DateTime)(currentValue))))) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.dat_odesColumn] = inputValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern for an int column: storing 5 over an existing 5 does nothing, while
            /// storing 5 over DBNull writes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 trid_vyp {
                get {
                    object colValue = this[this.tableSeznamProvedenychVypraveniZasilek.trid_vypColumn];
                    return GInt32.Parse(colValue);
                }
                set {
                    object currentValue = this[this.tableSeznamProvedenychVypraveniZasilek.trid_vypColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.trid_vypColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int inputValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(int)) 
                                    || (inputValue != ((int)(currentValue))))) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.trid_vypColumn] = inputValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Carries the same 50-character limit in its GLength attribute as InitClass sets on
            /// the column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString zpusob_dor_txt {
                get {
                    object colValue = this[this.tableSeznamProvedenychVypraveniZasilek.zpusob_dor_txtColumn];
                    // MaxLength is cast to ushort. Here it is 50, while for the unlimited string
                    // columns -1 becomes 65535 under C#'s default unchecked conversion.
                    return GString.Parse(colValue, ((ushort)(this.tableSeznamProvedenychVypraveniZasilek.zpusob_dor_txtColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznamProvedenychVypraveniZasilek.zpusob_dor_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.zpusob_dor_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string inputValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(currentValue))))) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.zpusob_dor_txtColumn] = inputValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Clearing this property writes DBNull to a column whose AllowDBNull is false, so the
            /// DataTable rejects that write for a row already in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 zpusob_dor {
                get {
                    object colValue = this[this.tableSeznamProvedenychVypraveniZasilek.zpusob_dorColumn];
                    return GInt16.Parse(colValue);
                }
                set {
                    object currentValue = this[this.tableSeznamProvedenychVypraveniZasilek.zpusob_dorColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.zpusob_dorColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short inputValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (inputValue != ((short)(currentValue))))) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.zpusob_dorColumn] = inputValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String comparison uses the != operator, which compares characters ordinally, so
            /// values that differ only in case still count as a change and are written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString posta {
                get {
                    object colValue = this[this.tableSeznamProvedenychVypraveniZasilek.postaColumn];
                    return GString.Parse(colValue, ((ushort)(this.tableSeznamProvedenychVypraveniZasilek.postaColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznamProvedenychVypraveniZasilek.postaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.postaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string inputValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(currentValue))))) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.postaColumn] = inputValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Its column keeps MaxLength -1, so the getter passes 65535 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString mail_from {
                get {
                    object colValue = this[this.tableSeznamProvedenychVypraveniZasilek.mail_fromColumn];
                    return GString.Parse(colValue, ((ushort)(this.tableSeznamProvedenychVypraveniZasilek.mail_fromColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznamProvedenychVypraveniZasilek.mail_fromColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.mail_fromColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string inputValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(currentValue))))) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.mail_fromColumn] = inputValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Unlimited string column, handled the same way as mail_from.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString mail_to {
                get {
                    object colValue = this[this.tableSeznamProvedenychVypraveniZasilek.mail_toColumn];
                    return GString.Parse(colValue, ((ushort)(this.tableSeznamProvedenychVypraveniZasilek.mail_toColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznamProvedenychVypraveniZasilek.mail_toColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.mail_toColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string inputValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(currentValue))))) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.mail_toColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string column; the getter passes 65535 as the length, as for mail_from.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_akt_su {
                get {
                    object colValue = this[this.tableSeznamProvedenychVypraveniZasilek.nazev_akt_suColumn];
                    return GString.Parse(colValue, ((ushort)(this.tableSeznamProvedenychVypraveniZasilek.nazev_akt_suColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznamProvedenychVypraveniZasilek.nazev_akt_suColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.nazev_akt_suColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string inputValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(currentValue))))) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.nazev_akt_suColumn] = inputValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The last of the nine columns, at ItemArray index 8; its getter and setter follow the
            /// same pattern as the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_fun_zmenuprov {
                get {
                    object colValue = this[this.tableSeznamProvedenychVypraveniZasilek.nazev_fun_zmenuprovColumn];
                    return GString.Parse(colValue, ((ushort)(this.tableSeznamProvedenychVypraveniZasilek.nazev_fun_zmenuprovColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznamProvedenychVypraveniZasilek.nazev_fun_zmenuprovColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.nazev_fun_zmenuprovColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string inputValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (inputValue != ((string)(currentValue))))) {
                            this[this.tableSeznamProvedenychVypraveniZasilek.nazev_fun_zmenuprovColumn] = inputValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamProvedenychVypraveniZasilekRowChangeEvent : EventArgs, GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Immutable pair of the affected typed row and the DataRowAction, set once by the
            /// constructor.
            /// </summary>
            private SeznamProvedenychVypraveniZasilekRow eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            /// The table's On* overrides create one instance for each typed event they raise,
            /// passing the row cast from the base event arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamProvedenychVypraveniZasilekRowChangeEvent(SeznamProvedenychVypraveniZasilekRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamProvedenychVypraveniZasilekRow Row {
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
        ///ColSeznamProvedenychVypraveniZasilek
        ///</summary>
        public enum ColSeznamProvedenychVypraveniZasilek {
            
            /// <summary>
            ///dat_odes (DateTime)
            ///</summary>
            dat_odes= 0,
            
            /// <summary>
            ///trid_vyp (Int32)
            ///</summary>
            trid_vyp= 1,
            
            /// <summary>
            ///zpusob_dor_txt (String)
            ///</summary>
            zpusob_dor_txt= 2,
            
            /// <summary>
            ///zpusob_dor (Int16)
            ///</summary>
            zpusob_dor= 3,
            
            /// <summary>
            ///posta (String)
            ///</summary>
            posta= 4,
            
            /// <summary>
            ///mail_from (String)
            ///</summary>
            mail_from= 5,
            
            /// <summary>
            ///mail_to (String)
            ///</summary>
            mail_to= 6,
            
            /// <summary>
            ///nazev_akt_su (String)
            ///</summary>
            nazev_akt_su= 7,
            
            /// <summary>
            ///nazev_fun_zmenuprov (String)
            ///</summary>
            nazev_fun_zmenuprov= 8,
        }
        
        ///<summary>
        ///Represents the method that handles the RowChanging, RowChanged, RowDeleting, and RowDeleted events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamProvedenychVypraveniZasilekRowChangeEventHandler(object sender, SeznamProvedenychVypraveniZasilekRowChangeEvent e);
    }
}
