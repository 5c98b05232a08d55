/*
 * Holds one table, Seznam, with ten columns keyed on the pair ixs_fun and ixs_usr. Typed row
 * properties convert between the stored column values and the G-prefixed value types. InitClass
 * builds the schema for a new instance. Deserialization, XML reading, cloning and table removal
 * each end in an InitVars call, which points the cached table and column fields at the objects now
 * held in the collections. The table raises its own typed row events after the base DataTable
 * events. Two static schema providers let XML serialization either reuse an identical schema
 * already in an XmlSchemaSet or register this one.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.IO;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using System.ComponentModel;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("FunkceKonfigSkupinDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class FunkceKonfigSkupinDataSet: GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table. InitVars reloads it from Tables by name, so it is
        /// null whenever the current schema has no table called Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Returns the cached field instead of looking up Tables["Seznam"], so its value is only as
        /// current as the last InitVars call. It is hidden from the property browser, while the
        /// designer serializer still reaches the table's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        /// <summary>
        /// Backed by a plain field rather than the base implementation. The value set here is what
        /// Clone passes on to the copy.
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
        /// Starts as IncludeSchema, and InitClass sets the same value again for instances built
        /// through InitClass.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// The handler is attached after InitClass, so adding Seznam during construction does not
        /// reach SchemaChanged. SchemaChanged would ignore the add anyway, because it only reacts
        /// to removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FunkceKonfigSkupinDataSet() {
            // BeginInit and EndInit bracket InitClass, so the table and its primary-key constraint
            // are added as one initialization step.
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The serialized form decides between two paths: binary data,
        /// or an XML schema string followed by the data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected FunkceKonfigSkupinDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // Binary path: each SeznamDataTable rebinds its own columns in its serialization
            // constructor, so InitVars(false) only reloads the cached table field here. The event
            // handlers are then attached and the constructor returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML path: the schema text is read from the "XmlSchema" entry before any data,
            // because GetSerializationData needs the tables and columns to exist first.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first loaded into a scratch DataSet. A typed
            // SeznamDataTable shell is added under the same name before Merge runs, so Merge fills
            // that typed table instead of creating a plain DataTable. MissingSchemaAction.Add then
            // brings in the columns and constraints the shell lacks.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor copies table-level settings only, not columns. The
                    // columns come from the Merge call below.
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings are copied from the scratch set one by one, since Merge
                // copies schema and data but not these properties.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // After Merge, this rebinds the cached table and its column fields to the merged
                // objects.
                this.InitVars();
            }
            else {
                // With any other mode, the schema string is read straight into this set.
                this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
            }
            // Loads the serialized rows into the schema that now exists on both paths.
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Builds the same schema as the public constructor but does not attach the SchemaChanged
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The base Clone returns an instance of this type with the same schema. The cast
            // relies on that.
            FunkceKonfigSkupinDataSet cln = ((FunkceKonfigSkupinDataSet)(base.Clone()));
            // Rebinds the clone's cached fields to the tables the clone actually holds, so they
            // don't refer to this instance's objects.
            cln.InitVars();
            // The serialization mode lives in a field of this class, so it is copied by hand.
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
        
        /// <summary>
        /// Reads the set from an XML reader. The reader's schema mode picks one of two paths, like
        /// the deserialization constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current tables and data, so the typed Seznam table added next
                // does not clash with the one InitClass created.
                this.Reset();
                DataSet ds = new DataSet();
                // Schema and data come in together here. The merge steps that follow match the
                // deserialization constructor.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
                // Reads into the existing schema, then rebinds the cached fields, because ReadXml
                // may have changed the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override XmlSchema GetSchemaSerializable() {
            // The schema is serialized and then parsed back, which turns this set's schema into an
            // XmlSchema object.
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinding to position 0 is needed because the writer left the stream at its end, and
            // the reader would otherwise see no input.
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// With initTable false, only the table reference is reloaded. This suits the binary path,
        /// where the table has already bound its own columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // A loaded schema may have no Seznam table, so column rebinding is skipped when
                // the lookup returns null.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs on every path, whether or not a table was found.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the fixed identity of the set: its name, an empty prefix, its namespace and the
        /// en-US locale. It then creates and adds the Seznam table and sets m_ixsxme with version
        /// numbers 1 and 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "FunkceKonfigSkupinDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.GGinGinvusr/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the PrimaryKey unique constraint on Seznam is not
            // checked while the table belongs to this set. Two rows may therefore share an ixs_fun
            // and ixs_usr pair.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            this.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "Gin.GGinGinvusr";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only removals trigger a rebind. For example, removing Seznam from Tables leaves
        /// tableSeznam null after InitVars, while adding a table leaves the cached field unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the class's XmlSchemaProvider attribute. It returns a complex
        /// type whose content is a single xs:any in this set's namespace, and it makes sure the
        /// set's full schema is present in xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to read its namespace and serialized schema, so the
            // result does not depend on the state of any existing instance.
            FunkceKonfigSkupinDataSet ds = new FunkceKonfigSkupinDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is compared with
            // this set's schema by its serialized bytes. A match means nothing is added.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
                        // s2 is reused for every candidate. Truncating it first stops bytes from a
                        // longer earlier schema from remaining.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different lengths cannot match, so the byte loop runs only
                        // when the lengths are equal.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances through both streams together and stops at the first pair
                            // of bytes that differ. s1 reaching its end is then taken as a match.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                // A matching schema is already registered, so only the wrapper
                                // type is returned.
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed on every exit, including the early return above.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for the namespace, or none of them matched byte for
            // byte.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property only to stop the designer from serializing it. It returns the
        /// same collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides Relations for the same designer reason, returning the base collection unchanged.
        /// </summary>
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
        public class SeznamDataTable: DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Each column field is created in InitClass for a new table and rebound by name in
            /// InitVars after cloning or deserialization. A field is null if the table has no
            /// column of that name.
            /// </summary>
            private DataColumn columnixs_fun;
            
            private DataColumn columnixs_usr;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnixs_lpc;
            
            private DataColumn columnnazev;
            
            private DataColumn columnfc;
            
            private DataColumn columnixs_ref;
            
            private DataColumn columnnazev_ref;
            
            /// <summary>
            /// The column accessors return the cached fields. SeznamRow uses them to index its
            /// values without looking columns up by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_usrColumn {
                get {
                    return this.columnixs_usr;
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
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn fcColumn {
                get {
                    return this.columnfc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_refColumn {
                get {
                    return this.columnixs_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_refColumn {
                get {
                    return this.columnnazev_ref;
                }
            }
            
            /// <summary>
            /// Counts through the typed Rows wrapper declared below, not through the base
            /// collection directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Rows come from NewRowFromBuilder, so each row this table creates is a SeznamRow and
            /// the cast holds for them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised in the OnRow overrides, always after the matching
            /// base DataTable event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// The table name is set before InitClass, so the columns and the PrimaryKey constraint
            /// are added to a table already called Seznam.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings only, without columns or rows. The caller adds the
            /// columns through Merge. table.DataSet is dereferenced, so the source table must
            /// belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only where they differ from the
                // source's DataSet. Where they match, the values are left to come from the set
                // this table joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // The locales are compared by name. For example, "en-US" on both the table and its
                // set means nothing is copied.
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
            /// The base constructor restores the columns from the serialized data. InitVars then
            /// binds the typed column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_funixs_usr(string ixs_fun, string ixs_usr) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_fun,
                            ixs_usr})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // DataTable.Clone creates the new table through CreateInstance, so the copy is a
                // SeznamDataTable, and InitVars then binds its column fields.
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Reloads every column field by name. It must run after any operation that replaces
            /// the Columns collection, or the row properties would index stale columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnixs_usr = base.Columns["ixs_usr"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnnazev = base.Columns["nazev"];
                this.columnfc = base.Columns["fc"];
                this.columnixs_ref = base.Columns["ixs_ref"];
                this.columnnazev_ref = base.Columns["nazev_ref"];
            }
            
            /// <summary>
            /// Adds the ten columns in the same order as the ColSeznam values 0 to 9, the same
            /// order AddSeznamRow uses for its ItemArray. MappingType.Element makes each column
            /// appear as a child element in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_fun = new DataColumn("ixs_fun", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnixs_usr = new DataColumn("ixs_usr", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnixs_usr);
                this.columnaktivita = new DataColumn("aktivita", typeof(Int16), null, MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixs_lpc = new DataColumn("ixs_lpc", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnnazev = new DataColumn("nazev", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnfc = new DataColumn("fc", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnfc);
                this.columnixs_ref = new DataColumn("ixs_ref", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnixs_ref);
                this.columnnazev_ref = new DataColumn("nazev_ref", typeof(String), null, MappingType.Element);
                base.Columns.Add(this.columnnazev_ref);
                // The final true marks this unique constraint as the primary key, which is what
                // Rows.Find searches on.
                this.Constraints.Add(new System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_fun,
                                this.columnixs_usr}, true));
                // ixs_fun, ixs_usr, zmenu_prov, ixs_lpc and ixs_ref are limited to 12 characters
                // and cannot be null. aktivita and dat_zmena cannot be null either.
                this.columnixs_fun.AllowDBNull = false;
                this.columnixs_fun.MaxLength = 12;
                this.columnixs_usr.AllowDBNull = false;
                this.columnixs_usr.MaxLength = 12;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
                // nazev, fc and nazev_ref accept null, are given default values instead, and are
                // limited to 25, 30 and 200 characters.
                this.columnnazev.DefaultValue = "\"\"";
                this.columnnazev.MaxLength = 25;
                this.columnfc.DefaultValue = "\"\"";
                this.columnfc.MaxLength = 30;
                this.columnixs_ref.AllowDBNull = false;
                this.columnixs_ref.MaxLength = 12;
                this.columnnazev_ref.DefaultValue = "\"\"";
                this.columnnazev_ref.MaxLength = 200;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base event fires first, so handlers on the untyped events run before the
                // typed SeznamRowChanged handlers.
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // The base event fires first, then the typed SeznamRowChanging event.
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // The base event fires first, then the typed SeznamRowDeleted event.
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // The base event fires first. Handlers on the typed SeznamRowDeleting event run
                // after it.
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                // Removes the row from the collection outright, so unlike DataRow.Delete it leaves
                // no deleted-state row behind.
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table on its own. The type allows any number of XML Schema
            /// elements, followed by at least one diffgram element, both processed laxly. Two fixed
            /// attributes name the set's namespace and the table type. The set's schema is
            /// registered in xs the same way as in GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                FunkceKonfigSkupinDataSet ds = new FunkceKonfigSkupinDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The full set schema is registered, because the table's schema is defined as part
                // of its owning set.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
            /// Hides DataTable.Rows, so inside this class this.Rows refers to this wrapper. Each
            /// get creates a new wrapper around base.Rows.
            /// </summary>
            public GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Each argument maps to its column in InitClass order. A null argument becomes null in
            /// the ItemArray, which makes that column take its default value; otherwise the
            /// argument's DbValue is stored. The row is then added and returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(GString ixs_fun, GString ixs_usr, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString ixs_lpc, GString nazev, GString fc, GString ixs_ref, GString nazev_ref) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (ixs_fun != null? ((GDbType)ixs_fun).DbValue : null),
                        (ixs_usr != null? ((GDbType)ixs_usr).DbValue : null),
                        (aktivita != null? ((GDbType)aktivita).DbValue : null),
                        (dat_zmena != null? ((GDbType)dat_zmena).DbValue : null),
                        (zmenu_prov != null? ((GDbType)zmenu_prov).DbValue : null),
                        (ixs_lpc != null? ((GDbType)ixs_lpc).DbValue : null),
                        (nazev != null? ((GDbType)nazev).DbValue : null),
                        (fc != null? ((GDbType)fc).DbValue : null),
                        (ixs_ref != null? ((GDbType)ixs_ref).DbValue : null),
                        (nazev_ref != null? ((GDbType)nazev_ref).DbValue : null)
                    };
                // All ten values are assigned in one step through ItemArray before the row joins
                // the table.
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
            
			/// <summary>
			/// Enumerates through the typed Rows wrapper, which is what makes foreach over the
			/// table yield SeznamRow items.
			/// </summary>
			public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow: GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// Cached owning table, so each property can index its value by a typed column field
            /// without a lookup by name.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Internal, and reached only through NewRowFromBuilder, so every SeznamRow belongs to
            /// a SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_fun {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_funColumn], ((ushort)(this.tableSeznam.ixs_funColumn.MaxLength)), true);
                }
                // A null value, or one whose IsNull is set, stores DBNull, but only if the column
                // does not already hold DBNull.
                set {
                    object objValue = this[this.tableSeznam.ixs_funColumn];
                    if (value == null || ((GDbType)value).IsNull) {
                        if (objValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_funColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // A non-null value is written only when the stored value is not a string
                        // or differs from it. For example, stored "A1" and new "A1" causes no
                        // write, so no row events fire and RowState stays as it was. Stored DBNull
                        // fails the type check, so the value is written.
                        if ((objValue.GetType() != typeof(string) || newValue != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_funColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_usr {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_usrColumn], ((ushort)(this.tableSeznam.ixs_usrColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_usrColumn];
                    if (value == null || ((GDbType)value).IsNull) {
                        if (objValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_usrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((objValue.GetType() != typeof(string) || newValue != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_usrColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The stored short is parsed into GInt16 with no length argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || ((GDbType)value).IsNull) {
                        if (objValue != System.DBNull.Value) {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // Stored (short)1 and new 1 compare equal, so nothing is written. DBNull
                        // or any other stored type forces a write.
                        if ((objValue.GetType() != typeof(short) || newValue != ((short)(objValue)))) {
                            this[this.tableSeznam.aktivitaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column. The setter writes only when the stored value is not a DateTime or
            /// differs from the new one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object objValue = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || ((GDbType)value).IsNull) {
                        if (objValue != System.DBNull.Value) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime newValue = value.BaseValue;
                        // DateTime inequality compares ticks only, so two values that differ only
                        // in Kind count as equal and cause no write.
                        if ((objValue.GetType() != typeof(System.DateTime) || newValue != ((System.DateTime)(objValue)))) {
                            this[this.tableSeznam.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || ((GDbType)value).IsNull) {
                        if (objValue != System.DBNull.Value) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((objValue.GetType() != typeof(string) || newValue != ((string)(objValue)))) {
                            this[this.tableSeznam.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_lpc {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_lpcColumn], ((ushort)(this.tableSeznam.ixs_lpcColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_lpcColumn];
                    if (value == null || ((GDbType)value).IsNull) {
                        if (objValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_lpcColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((objValue.GetType() != typeof(string) || newValue != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_lpcColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(25, 0)]
            public GString nazev {
                get {
                    return GString.Parse(this[this.tableSeznam.nazevColumn], ((ushort)(this.tableSeznam.nazevColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableSeznam.nazevColumn];
                    if (value == null || ((GDbType)value).IsNull) {
                        if (objValue != System.DBNull.Value) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((objValue.GetType() != typeof(string) || newValue != ((string)(objValue)))) {
                            this[this.tableSeznam.nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(30, 0)]
            public GString fc {
                get {
                    return GString.Parse(this[this.tableSeznam.fcColumn], ((ushort)(this.tableSeznam.fcColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableSeznam.fcColumn];
                    if (value == null || ((GDbType)value).IsNull) {
                        if (objValue != System.DBNull.Value) {
                            this[this.tableSeznam.fcColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((objValue.GetType() != typeof(string) || newValue != ((string)(objValue)))) {
                            this[this.tableSeznam.fcColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_ref {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_refColumn], ((ushort)(this.tableSeznam.ixs_refColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableSeznam.ixs_refColumn];
                    if (value == null || ((GDbType)value).IsNull) {
                        if (objValue != System.DBNull.Value) {
                            this[this.tableSeznam.ixs_refColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((objValue.GetType() != typeof(string) || newValue != ((string)(objValue)))) {
                            this[this.tableSeznam.ixs_refColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(200, 0)]
            public GString nazev_ref {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_refColumn], ((ushort)(this.tableSeznam.nazev_refColumn.MaxLength)), true);
                }
                set {
                    object objValue = this[this.tableSeznam.nazev_refColumn];
                    if (value == null || ((GDbType)value).IsNull) {
                        if (objValue != System.DBNull.Value) {
                            this[this.tableSeznam.nazev_refColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if ((objValue.GetType() != typeof(string) || newValue != ((string)(objValue)))) {
                            this[this.tableSeznam.nazev_refColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Both fields are set once in the constructor and only read afterwards, so the event
            /// arguments cannot change.
            /// </summary>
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
        
        /// <summary>
        ///Represents the enum for the SeznamDataTable.
        ///</summary>
        public enum ColSeznam : int {
            
            
            /// <summary>
            ///Represents the column ixs_fun in the SeznamDataTable.
            ///</summary>
            ixs_fun,
            
            /// <summary>
            ///Represents the column ixs_usr in the SeznamDataTable.
            ///</summary>
            ixs_usr,
            
            /// <summary>
            ///Represents the column aktivita in the SeznamDataTable.
            ///</summary>
            aktivita,
            
            /// <summary>
            ///Represents the column dat_zmena in the SeznamDataTable.
            ///</summary>
            dat_zmena,
            
            /// <summary>
            ///Represents the column zmenu_prov in the SeznamDataTable.
            ///</summary>
            zmenu_prov,
            
            /// <summary>
            ///Represents the column ixs_lpc in the SeznamDataTable.
            ///</summary>
            ixs_lpc,
            
            /// <summary>
            ///Represents the column nazev in the SeznamDataTable.
            ///</summary>
            nazev,
            
            /// <summary>
            ///Represents the column fc in the SeznamDataTable.
            ///</summary>
            fc,
            
            /// <summary>
            ///Represents the column ixs_ref in the SeznamDataTable.
            ///</summary>
            ixs_ref,
            
            /// <summary>
            ///Represents the column nazev_ref in the SeznamDataTable.
            ///</summary>
            nazev_ref,
        }
        
        /// <summary>
        ///Represents the method that will handle the <see cref="SeznamRowChanging"/>, <see cref="SeznamRowChanged"/>, <see cref="SeznamRowDeleting"/>, or <see cref="SeznamRowDeleted"/> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
    }
}
