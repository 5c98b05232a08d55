/*
 * Holds four tables (Szrsrob, Szrsdok, Szrsobo and Szrscrt) in one typed DataSet and gives callers
 * typed tables and rows whose properties convert between raw cells and the G-prefixed value types
 * such as GString and GInt16. A normal construction runs the dataset's InitClass, which creates
 * each table, and each table's own InitClass creates its columns. The deserializing constructor
 * and ReadXmlSerializable instead rebuild the tables from a schema and then call InitVars. The
 * cached table and column fields are the shared state every typed accessor reads through, so any
 * path that replaces tables or columns must end with InitVars. Row setters write a cell only when
 * its value would change. The XML schema providers add this dataset's schema to a schema set
 * unless a copy already there passes a byte comparison.
 */
namespace Telvovio.SzrRob.Interface {
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml;
    using System.IO;
    using System.Collections;
    using System.Diagnostics;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GSzrsrobDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
    public class GSzrsrobDataSet : GDataSet, GDataSetGenerator478 {
        /// <summary>
        /// Typed handle on the Szrsrob table in base.Tables. InitClass sets it on normal
        /// construction, and InitVars re-reads it by name after deserialization, cloning or a table
        /// removal, so it is null whenever no table of that name is present.
        /// </summary>
        private SzrsrobDataTable tableSzrsrob;

        /// <summary>
        /// Typed handle on the Szrsdok table, kept in step with base.Tables by the same InitClass
        /// and InitVars paths as tableSzrsrob; InitClass defines no relation between it and the
        /// other tables.
        /// </summary>
        private SzrsdokDataTable tableSzrsdok;

        /// <summary>
        /// Typed handle on the Szrsobo table; like the others it is replaced, not updated in place,
        /// whenever InitVars runs.
        /// </summary>
        private SzrsoboDataTable tableSzrsobo;

        /// <summary>
        /// Typed handle on the Szrscrt table, the only one of the four without a cas_odpovedi
        /// column.
        /// </summary>
        private SzrscrtDataTable tableSzrscrt;

        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode. It starts at IncludeSchema,
        /// and because it lives in this class rather than in DataSet, Clone has to copy it by hand.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached Szrsrob table without a lookup, so it gives whatever InitVars or
        /// InitClass last stored, including null after that table was removed from Tables.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SzrsrobDataTable Szrsrob {
            get {
                return this.tableSzrsrob;
            }
        }

        /// <summary>
        /// Same cached-field pattern as Szrsrob. Browsable(false) hides it from property grids,
        /// while Content visibility tells the designer serializer to persist the table's contents
        /// rather than the reference.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SzrsdokDataTable Szrsdok {
            get {
                return this.tableSzrsdok;
            }
        }

        /// <summary>
        /// Returns the cached Szrsobo table. Rows added through it reach the same DataTable object
        /// that base.Tables holds, since InitClass and InitVars both take the instance from that
        /// collection.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SzrsoboDataTable Szrsobo {
            get {
                return this.tableSzrsobo;
            }
        }

        /// <summary>
        /// Returns the cached Szrscrt table. Like the other three table properties, it is null if a
        /// schema read during deserialization contained no table named Szrscrt.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SzrscrtDataTable Szrscrt {
            get {
                return this.tableSzrscrt;
            }
        }

        /// <summary>
        /// Overrides DataSet's property so the mode is kept in _schemaSerializationMode. The
        /// deserializing constructor obtains the stream's mode through
        /// DetermineSchemaSerializationMode, not through this property.
        /// </summary>
        [DebuggerNonUserCode()]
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
        /// Re-exposes base.Tables only to mark it Hidden for the designer serializer. The
        /// collection is the one DataSet owns, and removals from it trigger SchemaChanged.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Re-exposes base.Relations with Hidden visibility. InitClass defines no relations, so
        /// this starts empty, but removals from it also reach SchemaChanged.
        /// </summary>
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Builds an empty dataset with all four tables and their columns in place. InitClass is
        /// bracketed by BeginInit and EndInit, the ISupportInitialize pair DataSet implements, so
        /// initialization completes only once the whole schema exists.
        /// </summary>
        [DebuggerNonUserCode()]
        public GSzrsrobDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections. It is attached after InitClass, and
            // SchemaChanged reacts only to removals, so none of the tables added during InitClass
            // causes an InitVars pass.
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor stops DataSet from
        /// building the schema itself, so this body picks either the binary path or the XML-schema
        /// path read from info.
        /// </summary>
        [DebuggerNonUserCode()]
        protected GSzrsrobDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // Binary payloads carry typed tables, each rebuilt by its own serialization
            // constructor, which calls the table's InitVars. InitVars(false) therefore rebinds
            // only the four dataset fields and skips a second pass over the columns.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returns early, so none of the XML schema handling below runs for binary
                // payloads.
                return;
            }
            // The schema travels as a string under the XmlSchema key. SerializationInfo.GetValue
            // throws rather than returning null if that key is absent.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema means the stream carries this type's schema. The schema is loaded into
            // a scratch DataSet and each known table is copied over as a typed table, so rows
            // later land in SzrsrobDataTable and its siblings rather than in plain DataTables.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                // An XmlTextReader over a StringReader parses the schema string in memory; at this
                // point ds receives only the schema, not rows.
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
                // Each table is wrapped only if the schema names it. For example, a schema holding
                // only Szrsrob and Szrsdok leaves the Szrsobo and Szrscrt fields null after
                // InitVars.
                if ((ds.Tables["Szrsrob"] != null)) {
                    // The internal copy constructor copies table-level settings but creates no
                    // columns; the columns arrive with the Merge below.
                    base.Tables.Add(new SzrsrobDataTable(ds.Tables["Szrsrob"]));
                }
                if ((ds.Tables["Szrsdok"] != null)) {
                    base.Tables.Add(new SzrsdokDataTable(ds.Tables["Szrsdok"]));
                }
                if ((ds.Tables["Szrsobo"] != null)) {
                    base.Tables.Add(new SzrsoboDataTable(ds.Tables["Szrsobo"]));
                }
                if ((ds.Tables["Szrscrt"] != null)) {
                    base.Tables.Add(new SzrscrtDataTable(ds.Tables["Szrscrt"]));
                }
                // Dataset-level settings come from the loaded schema. InitClass never runs on this
                // path, so its fixed name, namespace and en-US locale are not applied here.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints follows the schema here, whereas InitClass always sets it to
                // false.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add brings ds's columns, constraints and any
                // extra tables into this dataset. The typed tables added above are matched by
                // name, so they receive the columns instead of being duplicated.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Runs after Merge because InitVars looks columns up by name. Before Merge the
                // typed tables had no columns, and every column field would have ended up null.
                this.InitVars();
            }
            else {
                // Other modes read the schema string straight into this dataset, skipping the
                // scratch-DataSet copy and the InitVars call made in the branch above.
                this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
            }
            // Loads the rows once the schema is in place in either branch; GetSerializationData
            // reads the data part of info into the tables just built.
            this.GetSerializationData(info, context);
            // The handler is attached last, so nothing done during the rebuild above triggers
            // InitVars through it; later removals do.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// DataSet calls this override when a derived class must build its own schema. It repeats
        /// the public constructor's BeginInit, InitClass, EndInit sequence but attaches no
        /// SchemaChanged handler.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Copies the schema through DataSet.Clone, which creates a new instance of this type, then
        /// rebinds that copy's cached fields and carries over the schema mode held in this class's
        /// own field.
        /// </summary>
        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            GSzrsrobDataSet cln = ((GSzrsrobDataSet)(base.Clone()));
            // Rebinds the clone's typed table fields, and through InitVars(true) each table's
            // column fields, to the objects now in the clone's collections.
            cln.InitVars();
            // SchemaSerializationMode lives in this class's field, which DataSet.Clone does not
            // know about, so it is copied explicitly.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer serializer from writing out the Tables collection;
        /// the tables are recreated by InitClass instead.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same rule for Relations: nothing is persisted, since InitClass defines no relations to
        /// restore.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Runs when the dataset is read through IXmlSerializable. For IncludeSchema the reader's
        /// content is parsed into a scratch DataSet and copied in table by table; otherwise it is
        /// read directly into this instance.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this dataset, removing the tables InitClass created, so the typed
                // tables added next do not clash by name with existing ones; DataTableCollection
                // rejects a second table of the same name.
                this.Reset();
                DataSet ds = new DataSet();
                // ReadXml takes both schema and data from the reader into ds, and the data then
                // reaches this dataset through the Merge below.
                ds.ReadXml(reader);
                // Same name-by-name wrapping as the deserializing constructor. A table name the
                // reader did not supply is skipped, and its typed field becomes null after
                // InitVars.
                if ((ds.Tables["Szrsrob"] != null)) {
                    base.Tables.Add(new SzrsrobDataTable(ds.Tables["Szrsrob"]));
                }
                if ((ds.Tables["Szrsdok"] != null)) {
                    base.Tables.Add(new SzrsdokDataTable(ds.Tables["Szrsdok"]));
                }
                if ((ds.Tables["Szrsobo"] != null)) {
                    base.Tables.Add(new SzrsoboDataTable(ds.Tables["Szrsobo"]));
                }
                if ((ds.Tables["Szrscrt"] != null)) {
                    base.Tables.Add(new SzrscrtDataTable(ds.Tables["Szrscrt"]));
                }
                // Dataset settings come from what the reader supplied, replacing those InitClass
                // had set before Reset.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge copies rows as well as schema here, because ds was filled by ReadXml,
                // unlike the schema-only scratch set in the deserializing constructor.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // The typed fields were stale after Reset and the new tables, so they are rebound
                // before any caller reads them.
                this.InitVars();
            }
            else {
                // Reads into the tables built by InitClass. InitVars follows because ReadXml can
                // bring in columns or tables the cached fields do not yet point at.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this dataset's XSD as an XmlSchema object by writing it to memory and parsing
        /// it back; both schema providers in this class compare and register the result.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable() {
            MemoryStream stream = new MemoryStream();
            // With a null encoding, XmlTextWriter writes UTF-8 and leaves the encoding attribute
            // out of the XML declaration.
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinds the stream written above. Reading must start at position 0, or the reader
            // would begin at the end and find no schema.
            stream.Position = 0;
            // With a null validation handler, XmlSchema.Read reports schema errors by throwing
            // rather than through a callback.
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand used after a clone, an XML read or a table removal. It rebinds the dataset
        /// fields and also each present table's column fields.
        /// </summary>
        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Refreshes the four cached table fields from base.Tables by name. Passing false for
        /// initTable leaves the column fields alone, for tables that have already bound them, as on
        /// the binary deserialization path.
        /// </summary>
        [DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            // The explicit cast throws InvalidCastException if a table named Szrsrob exists but is
            // not a SzrsrobDataTable; a missing table simply yields null.
            this.tableSzrsrob = ((SzrsrobDataTable)(base.Tables["Szrsrob"]));
            // A null table is skipped, so a dataset that lost Szrsrob ends with a null field
            // instead of an exception.
            if ((initTable && (this.tableSzrsrob != null))) {
                this.tableSzrsrob.InitVars();
            }
            // Each lookup is by name, so the order here is independent of the order InitClass used
            // to add the tables.
            this.tableSzrsdok = ((SzrsdokDataTable)(base.Tables["Szrsdok"]));
            if ((initTable && (this.tableSzrsdok != null))) {
                this.tableSzrsdok.InitVars();
            }
            // Szrsobo gets the same lookup, cast and optional column rebind.
            this.tableSzrsobo = ((SzrsoboDataTable)(base.Tables["Szrsobo"]));
            if ((initTable && (this.tableSzrsobo != null))) {
                this.tableSzrsobo.InitVars();
            }
            // After this step each of the four fields equals base.Tables[name] cast to its typed
            // class, or null.
            this.tableSzrscrt = ((SzrscrtDataTable)(base.Tables["Szrscrt"]));
            if ((initTable && (this.tableSzrscrt != null))) {
                this.tableSzrscrt.InitVars();
            }
            // Last step of every rebind. It runs even when some tables are null and always
            // receives true from this method.
            this.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Sets the dataset's identity and defaults, then creates the four tables in a fixed order.
        /// It is called from the public constructor and from InitializeDerivedDataSet.
        /// </summary>
        [DebuggerNonUserCode()]
        private void InitClass() {
            // DataSetName matches the XmlRoot attribute on the class and becomes the root element
            // of the XML this dataset writes. Namespace is copied into the fixed namespace
            // attribute of each table's schema type.
            this.DataSetName = "GSzrsrobDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/SzrRob.GSzrRobSzrsrob/1.0";
            // A fixed en-US culture is used instead of the current thread culture, so string
            // comparison and sorting in these tables do not vary with the machine's settings.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Constraints are not enforced by default, so the unique key InitClass later puts on
            // Szrsrob.aifo goes unchecked while this stays false.
            this.EnforceConstraints = false;
            // Sets the mode through the overridden property, which writes the same
            // _schemaSerializationMode field the initializer already set.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table's constructor runs its own InitClass, so the columns exist before the
            // table joins the collection.
            this.tableSzrsrob = new SzrsrobDataTable();
            base.Tables.Add(this.tableSzrsrob);
            this.tableSzrsdok = new SzrsdokDataTable();
            base.Tables.Add(this.tableSzrsdok);
            this.tableSzrsobo = new SzrsoboDataTable();
            base.Tables.Add(this.tableSzrsobo);
            this.tableSzrscrt = new SzrscrtDataTable();
            base.Tables.Add(this.tableSzrscrt);
            // Assigns three fields inherited from the base class: a string naming this schema,
            // then the numbers 1 and 0.
            m_ixsxme = "SzrRob.GSzrRobSzrsrob";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }

        /// <summary>
        /// The component model finds ShouldSerialize&lt;Property&gt; methods by name to decide
        /// whether to persist a property. Returning false means the Szrsrob property is never
        /// written, since InitClass rebuilds the table.
        /// </summary>
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSzrsrob() {
            return false;
        }

        /// <summary>
        /// Same rule for the Szrsdok property: the designer never writes it.
        /// </summary>
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSzrsdok() {
            return false;
        }

        /// <summary>
        /// Same rule for the Szrsobo property.
        /// </summary>
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSzrsobo() {
            return false;
        }

        /// <summary>
        /// Same rule for the Szrscrt property.
        /// </summary>
        [DebuggerNonUserCode()]
        private bool ShouldSerializeSzrscrt() {
            return false;
        }

        /// <summary>
        /// Keeps the cached fields valid after a removal. Any Remove action on Tables or Relations
        /// triggers a full InitVars, so Tables.Remove of Szrsdok leaves the Szrsdok property
        /// returning null. Add and Refresh actions are ignored.
        /// </summary>
        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// The XmlSchemaProvider method named in the class attribute. XmlSerializer calls it to get
        /// the XSD type of this dataset and to make sure the dataset's schema is present in the set
        /// xs.
        /// </summary>
        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the full schema, and building it
            // creates all four tables and their columns.
            GSzrsrobDataSet ds = new GSzrsrobDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // An xs:any limited to this dataset's namespace, so the complex type accepts any
            // element from that namespace; the actual structure is described by the schema placed
            // in xs.
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema of the throwaway instance, produced by the write-and-parse round trip in
            // GetSchemaSerializable.
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is needed only when xs already holds a schema in the same target
            // namespace; otherwise the schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try {
                    // Serializes the new schema once into s1; each candidate already in xs is
                    // serialized into s2 and compared with it.
                    dsSchema.Write(s1);
                    // Walks every schema registered in xs under the target namespace, not just the
                    // first, and returns on the first one that passes the comparison.
                    for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema current = ((XmlSchema)(schemas.Current));
                        // Truncates s2 so bytes from the previous candidate do not remain when a
                        // shorter schema is written.
                        s2.SetLength(0);
                        current.Write(s2);
                        // Lengths are checked first. Schemas of different byte length skip the
                        // byte loop: 2048 bytes against 2050 goes straight to the next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Empty-bodied loop. ReadByte advances both streams together while the
                            // bytes agree and stops at the first unequal pair.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // If s1 is at its end after the loop, that counts as a match, and the
                            // type is returned without adding a second copy of the schema to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every exit, including the early
                    // return above.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema in this namespace or none of those compared equal; the
            // schema is added and the type returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class SzrsrobDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SzrsrobRow> {

            /// <summary>
            /// Column fields are the cached handles every SzrsrobRow property uses. InitClass
            /// creates them, InitVars re-reads them from base.Columns by name, and a column missing
            /// after a schema read leaves its field null. aifo is a string of at most 24
            /// characters, non-null, unique and the primary key.
            /// </summary>
            private DataColumn columnaifo;

            /// <summary>
            /// Holds an int and allows DBNull. It is column index 1, which matches
            /// ColSzrsrob.adresni_misto_kod.
            /// </summary>
            private DataColumn columnadresni_misto_kod;

            /// <summary>
            /// Holds a short and has AllowDBNull set to false in InitClass, one of four stav_
            /// columns marked that way.
            /// </summary>
            private DataColumn columnstav_adr_pobytu;

            /// <summary>
            /// A DateTime column, read and written through GDateTime by the row class.
            /// </summary>
            private DataColumn columndatum_narozeni;

            /// <summary>
            /// Also a DateTime column, but the row exposes it as GDate rather than GDateTime.
            /// </summary>
            private DataColumn columndatum_umrti;

            /// <summary>
            /// A DateTime column exposed as GDate; AddSzrsrobRow takes a GDate for it.
            /// </summary>
            private DataColumn columndat_prav_moc_umrti;

            /// <summary>
            /// A string column capped at 100 characters by MaxLength.
            /// </summary>
            private DataColumn columnjmeno;

            /// <summary>
            /// A string column, MaxLength 100, nullable.
            /// </summary>
            private DataColumn columnprijmeni;

            /// <summary>
            /// A short column, non-null, like stav_adr_pobytu, stav_misto_naroz and
            /// stav_misto_umrti.
            /// </summary>
            private DataColumn columnstav_doruc_adr;

            /// <summary>
            /// An int column that allows DBNull.
            /// </summary>
            private DataColumn columndoruc_adr_cr;

            /// <summary>
            /// A string column with MaxLength 255, the largest cap in the dataset.
            /// </summary>
            private DataColumn columndoruc_adr_ostatni;

            /// <summary>
            /// A short column, non-null.
            /// </summary>
            private DataColumn columnstav_misto_naroz;

            /// <summary>
            /// An int column, nullable.
            /// </summary>
            private DataColumn columnmisto_naroz_cr;

            /// <summary>
            /// A string column capped at 100.
            /// </summary>
            private DataColumn columnmisto_naroz_svet;

            /// <summary>
            /// A short column, non-null; the last of the four stav_ columns that disallow DBNull.
            /// </summary>
            private DataColumn columnstav_misto_umrti;

            /// <summary>
            /// An int column, nullable.
            /// </summary>
            private DataColumn columnmisto_umrti_cr;

            /// <summary>
            /// A string column capped at 100.
            /// </summary>
            private DataColumn columnmisto_umrti_svet;

            /// <summary>
            /// A DateTime column with AllowDBNull false; apart from the aifo key it is the only
            /// non-null column that is not a short.
            /// </summary>
            private DataColumn columncas_odpovedi;

            /// <summary>
            /// A string column capped at 36 characters.
            /// </summary>
            private DataColumn columnovm;

            /// <summary>
            /// An int column, nullable.
            /// </summary>
            private DataColumn columnais;

            /// <summary>
            /// A string column capped at 15 characters.
            /// </summary>
            private DataColumn columnagenda;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstat_kod_narozeni;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstat_kod_umrti;

            /// <summary>
            /// A string column capped at 100.
            /// </summary>
            private DataColumn columnid_ds;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnmisto_nar_obec;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnmisto_umr_obec;

            /// <summary>
            /// A short column, nullable; every column whose name starts with stav_ is a short.
            /// </summary>
            private DataColumn columnstav_id_ds;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_datum_naroz;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_datum_umrti;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_dat_pra_umr;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_jmeno;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_prijmeni;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_aifo;

            /// <summary>
            /// A DateTime column; every column whose name starts with zmn_ holds a DateTime.
            /// </summary>
            private DataColumn columnzmn_aifo;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_adr_pobytu;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_doruc_adr;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_misto_naroz;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_misto_umrti;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_id_ds;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_datum_naroz;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_datum_umrti;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_dat_pra_umr;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_jmeno;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_prijmeni;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnadresa_urad;

            /// <summary>
            /// A string column capped at 100.
            /// </summary>
            private DataColumn columnemail;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_email;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnomezeni_svp;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_omezeni_svp;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnpohlavi;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_pohlavi;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnrod_par_stav;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_rod_par_stav;

            /// <summary>
            /// A string column capped at 100.
            /// </summary>
            private DataColumn columnrod_prijmeni;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_rod_prijmeni;

            /// <summary>
            /// A string column capped at 15.
            /// </summary>
            private DataColumn columntelefon;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmn_telefon;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_email;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_omezeni_svp;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_pohlavi;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_rod_par_stav;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_rod_prijmeni;

            /// <summary>
            /// A short column, nullable; the last of the 63 columns and index 62 in ColSzrsrob.
            /// </summary>
            private DataColumn columnstav_telefon;

            /// <summary>
            /// The cached key column. FindByaifo searches on it, and the row's aifo property reads
            /// its MaxLength of 24 when parsing values.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }

            /// <summary>
            /// Returns the cached field as InitVars left it; row properties read these accessors on
            /// every get and set rather than caching the column themselves.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn adresni_misto_kodColumn {
                get {
                    return this.columnadresni_misto_kod;
                }
            }

            /// <summary>
            /// Column object for stav_adr_pobytu, whose AllowDBNull is false.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn stav_adr_pobytuColumn {
                get {
                    return this.columnstav_adr_pobytu;
                }
            }

            /// <summary>
            /// Column object read by SzrsrobRow.datum_narozeni.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn datum_narozeniColumn {
                get {
                    return this.columndatum_narozeni;
                }
            }

            /// <summary>
            /// Column object read by SzrsrobRow.datum_umrti, whose G type is GDate.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn datum_umrtiColumn {
                get {
                    return this.columndatum_umrti;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_prav_moc_umrtiColumn {
                get {
                    return this.columndat_prav_moc_umrti;
                }
            }

            /// <summary>
            /// Its MaxLength, 100, is what the row's jmeno getter passes to GString.Parse.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_doruc_adrColumn {
                get {
                    return this.columnstav_doruc_adr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn doruc_adr_crColumn {
                get {
                    return this.columndoruc_adr_cr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn doruc_adr_ostatniColumn {
                get {
                    return this.columndoruc_adr_ostatni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_misto_narozColumn {
                get {
                    return this.columnstav_misto_naroz;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn misto_naroz_crColumn {
                get {
                    return this.columnmisto_naroz_cr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn misto_naroz_svetColumn {
                get {
                    return this.columnmisto_naroz_svet;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_misto_umrtiColumn {
                get {
                    return this.columnstav_misto_umrti;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn misto_umrti_crColumn {
                get {
                    return this.columnmisto_umrti_cr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn misto_umrti_svetColumn {
                get {
                    return this.columnmisto_umrti_svet;
                }
            }

            /// <summary>
            /// Column object for cas_odpovedi, the non-null DateTime column.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stat_kod_narozeniColumn {
                get {
                    return this.columnstat_kod_narozeni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stat_kod_umrtiColumn {
                get {
                    return this.columnstat_kod_umrti;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn id_dsColumn {
                get {
                    return this.columnid_ds;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn misto_nar_obecColumn {
                get {
                    return this.columnmisto_nar_obec;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn misto_umr_obecColumn {
                get {
                    return this.columnmisto_umr_obec;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_id_dsColumn {
                get {
                    return this.columnstav_id_ds;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_datum_narozColumn {
                get {
                    return this.columnstav_datum_naroz;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_datum_umrtiColumn {
                get {
                    return this.columnstav_datum_umrti;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_dat_pra_umrColumn {
                get {
                    return this.columnstav_dat_pra_umr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_jmenoColumn {
                get {
                    return this.columnstav_jmeno;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_prijmeniColumn {
                get {
                    return this.columnstav_prijmeni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_aifoColumn {
                get {
                    return this.columnstav_aifo;
                }
            }

            /// <summary>
            /// First of the zmn_ DateTime column accessors.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn zmn_aifoColumn {
                get {
                    return this.columnzmn_aifo;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_adr_pobytuColumn {
                get {
                    return this.columnzmn_adr_pobytu;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_doruc_adrColumn {
                get {
                    return this.columnzmn_doruc_adr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_misto_narozColumn {
                get {
                    return this.columnzmn_misto_naroz;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_misto_umrtiColumn {
                get {
                    return this.columnzmn_misto_umrti;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_id_dsColumn {
                get {
                    return this.columnzmn_id_ds;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_datum_narozColumn {
                get {
                    return this.columnzmn_datum_naroz;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_datum_umrtiColumn {
                get {
                    return this.columnzmn_datum_umrti;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_dat_pra_umrColumn {
                get {
                    return this.columnzmn_dat_pra_umr;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_jmenoColumn {
                get {
                    return this.columnzmn_jmeno;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_prijmeniColumn {
                get {
                    return this.columnzmn_prijmeni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn adresa_uradColumn {
                get {
                    return this.columnadresa_urad;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_emailColumn {
                get {
                    return this.columnzmn_email;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn omezeni_svpColumn {
                get {
                    return this.columnomezeni_svp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_omezeni_svpColumn {
                get {
                    return this.columnzmn_omezeni_svp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn pohlaviColumn {
                get {
                    return this.columnpohlavi;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_pohlaviColumn {
                get {
                    return this.columnzmn_pohlavi;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rod_par_stavColumn {
                get {
                    return this.columnrod_par_stav;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_rod_par_stavColumn {
                get {
                    return this.columnzmn_rod_par_stav;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn rod_prijmeniColumn {
                get {
                    return this.columnrod_prijmeni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_rod_prijmeniColumn {
                get {
                    return this.columnzmn_rod_prijmeni;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn telefonColumn {
                get {
                    return this.columntelefon;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmn_telefonColumn {
                get {
                    return this.columnzmn_telefon;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_emailColumn {
                get {
                    return this.columnstav_email;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_omezeni_svpColumn {
                get {
                    return this.columnstav_omezeni_svp;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_pohlaviColumn {
                get {
                    return this.columnstav_pohlavi;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_rod_par_stavColumn {
                get {
                    return this.columnstav_rod_par_stav;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_rod_prijmeniColumn {
                get {
                    return this.columnstav_rod_prijmeni;
                }
            }

            /// <summary>
            /// Last column accessor, matching the last column InitClass adds.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn stav_telefonColumn {
                get {
                    return this.columnstav_telefon;
                }
            }

            /// <summary>
            /// Returns the count from a new GDataRowCollection wrapper around base.Rows; each
            /// access to Rows builds a new wrapper.
            /// </summary>
            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a SzrsrobRow.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsrobRow this[int index] {
                get {
                    return ((SzrsrobRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed events raised from the OnRow* overrides after the base DataTable event has
            /// fired; handlers receive the row already cast to SzrsrobRow.
            /// </summary>
            public event SzrsrobRowChangeEventHandler SzrsrobRowChanging;

            public event SzrsrobRowChangeEventHandler SzrsrobRowChanged;

            public event SzrsrobRowChangeEventHandler SzrsrobRowDeleting;

            public event SzrsrobRowChangeEventHandler SzrsrobRowDeleted;

            /// <summary>
            /// Used by the dataset's InitClass and by CreateInstance. The name set here is the key
            /// the dataset's InitVars looks up, so renaming it breaks that lookup.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsrobDataTable() {
                this.TableName = "Szrsrob";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Used when rebuilding from a loaded schema. It copies name, prefix and capacity and,
            /// where they differ from the source's dataset, case sensitivity, locale and namespace,
            /// so settings the source only inherited stay inherited. It creates no columns; those
            /// arrive through Merge.
            /// </summary>
            [DebuggerNonUserCode()]
            internal SzrsrobDataTable(DataTable table) {
                this.TableName = table.TableName;
                // table.DataSet is dereferenced, so the source table must belong to a DataSet;
                // callers pass tables taken from ds.Tables.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name through ToString: en-US against de-DE
                // differ, so the table keeps its own locale.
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
            /// Binary deserialization of the table itself: the base constructor restores columns
            /// and rows, then InitVars binds the column fields to them.
            /// </summary>
            [DebuggerNonUserCode()]
            protected SzrsrobDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds an existing typed row, normally one from NewSzrsrobRow whose values were set
            /// first, through the Rows wrapper.
            /// </summary>
            [DebuggerNonUserCode()]
            public void AddSzrsrobRow(SzrsrobRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks a row up by the primary key InitClass places on aifo. The key goes in a
            /// one-element array because it has a single column, and a null result from Find passes
            /// through the cast as null.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsrobRow FindByaifo(string aifo) {
                return ((SzrsrobRow)(this.Rows.Find(new object[] {
                            aifo})));
            }

            /// <summary>
            /// Non-generic enumeration goes through the same Rows wrapper as the generic
            /// GetEnumerator.
            /// </summary>
            [DebuggerNonUserCode()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone builds the copy through CreateInstance, so it is a SzrsrobDataTable;
            /// InitVars then binds its column fields to the copied columns.
            /// </summary>
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SzrsrobDataTable cln = ((SzrsrobDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returning the typed class makes DataTable's Clone and Copy produce SzrsrobDataTable
            /// instances.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SzrsrobDataTable();
            }

            /// <summary>
            /// Re-reads every column field from base.Columns by name; a name the table lacks leaves
            /// that field null. It runs after a clone, after binary deserialization and during the
            /// dataset's InitVars.
            /// </summary>
            [DebuggerNonUserCode()]
            internal void InitVars() {
                // These names must match the ones InitClass uses. They are also the XML element
                // names, because every column is mapped as an element.
                this.columnaifo = base.Columns["aifo"];
                this.columnadresni_misto_kod = base.Columns["adresni_misto_kod"];
                this.columnstav_adr_pobytu = base.Columns["stav_adr_pobytu"];
                this.columndatum_narozeni = base.Columns["datum_narozeni"];
                this.columndatum_umrti = base.Columns["datum_umrti"];
                this.columndat_prav_moc_umrti = base.Columns["dat_prav_moc_umrti"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columnstav_doruc_adr = base.Columns["stav_doruc_adr"];
                this.columndoruc_adr_cr = base.Columns["doruc_adr_cr"];
                this.columndoruc_adr_ostatni = base.Columns["doruc_adr_ostatni"];
                this.columnstav_misto_naroz = base.Columns["stav_misto_naroz"];
                this.columnmisto_naroz_cr = base.Columns["misto_naroz_cr"];
                this.columnmisto_naroz_svet = base.Columns["misto_naroz_svet"];
                this.columnstav_misto_umrti = base.Columns["stav_misto_umrti"];
                this.columnmisto_umrti_cr = base.Columns["misto_umrti_cr"];
                this.columnmisto_umrti_svet = base.Columns["misto_umrti_svet"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
                this.columnovm = base.Columns["ovm"];
                this.columnais = base.Columns["ais"];
                this.columnagenda = base.Columns["agenda"];
                this.columnstat_kod_narozeni = base.Columns["stat_kod_narozeni"];
                this.columnstat_kod_umrti = base.Columns["stat_kod_umrti"];
                this.columnid_ds = base.Columns["id_ds"];
                this.columnmisto_nar_obec = base.Columns["misto_nar_obec"];
                this.columnmisto_umr_obec = base.Columns["misto_umr_obec"];
                this.columnstav_id_ds = base.Columns["stav_id_ds"];
                this.columnstav_datum_naroz = base.Columns["stav_datum_naroz"];
                this.columnstav_datum_umrti = base.Columns["stav_datum_umrti"];
                this.columnstav_dat_pra_umr = base.Columns["stav_dat_pra_umr"];
                this.columnstav_jmeno = base.Columns["stav_jmeno"];
                this.columnstav_prijmeni = base.Columns["stav_prijmeni"];
                this.columnstav_aifo = base.Columns["stav_aifo"];
                this.columnzmn_aifo = base.Columns["zmn_aifo"];
                this.columnzmn_adr_pobytu = base.Columns["zmn_adr_pobytu"];
                this.columnzmn_doruc_adr = base.Columns["zmn_doruc_adr"];
                this.columnzmn_misto_naroz = base.Columns["zmn_misto_naroz"];
                this.columnzmn_misto_umrti = base.Columns["zmn_misto_umrti"];
                this.columnzmn_id_ds = base.Columns["zmn_id_ds"];
                this.columnzmn_datum_naroz = base.Columns["zmn_datum_naroz"];
                this.columnzmn_datum_umrti = base.Columns["zmn_datum_umrti"];
                this.columnzmn_dat_pra_umr = base.Columns["zmn_dat_pra_umr"];
                this.columnzmn_jmeno = base.Columns["zmn_jmeno"];
                this.columnzmn_prijmeni = base.Columns["zmn_prijmeni"];
                this.columnadresa_urad = base.Columns["adresa_urad"];
                this.columnemail = base.Columns["email"];
                this.columnzmn_email = base.Columns["zmn_email"];
                this.columnomezeni_svp = base.Columns["omezeni_svp"];
                this.columnzmn_omezeni_svp = base.Columns["zmn_omezeni_svp"];
                this.columnpohlavi = base.Columns["pohlavi"];
                this.columnzmn_pohlavi = base.Columns["zmn_pohlavi"];
                this.columnrod_par_stav = base.Columns["rod_par_stav"];
                this.columnzmn_rod_par_stav = base.Columns["zmn_rod_par_stav"];
                this.columnrod_prijmeni = base.Columns["rod_prijmeni"];
                this.columnzmn_rod_prijmeni = base.Columns["zmn_rod_prijmeni"];
                this.columntelefon = base.Columns["telefon"];
                this.columnzmn_telefon = base.Columns["zmn_telefon"];
                this.columnstav_email = base.Columns["stav_email"];
                this.columnstav_omezeni_svp = base.Columns["stav_omezeni_svp"];
                this.columnstav_pohlavi = base.Columns["stav_pohlavi"];
                this.columnstav_rod_par_stav = base.Columns["stav_rod_par_stav"];
                this.columnstav_rod_prijmeni = base.Columns["stav_rod_prijmeni"];
                this.columnstav_telefon = base.Columns["stav_telefon"];
            }

            /// <summary>
            /// Creates the 63 columns in the order AddSzrsrobRow and ColSzrsrob follow, then adds
            /// the key and column limits. Column order matters because ItemArray in AddSzrsrobRow
            /// assigns by position.
            /// </summary>
            [DebuggerNonUserCode()]
            private void InitClass() {
                // With MappingType.Element each column is written as a child element of its row in
                // XML; the null expression makes it a plain stored column.
                this.columnaifo = new DataColumn("aifo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columnadresni_misto_kod = new DataColumn("adresni_misto_kod", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresni_misto_kod);
                // Every stav_ column is created as short, as here.
                this.columnstav_adr_pobytu = new DataColumn("stav_adr_pobytu", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_adr_pobytu);
                // datum_narozeni and datum_umrti share the DateTime column type; they differ only
                // in the G type of their row property.
                this.columndatum_narozeni = new DataColumn("datum_narozeni", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_narozeni);
                this.columndatum_umrti = new DataColumn("datum_umrti", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_umrti);
                this.columndat_prav_moc_umrti = new DataColumn("dat_prav_moc_umrti", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prav_moc_umrti);
                this.columnjmeno = new DataColumn("jmeno", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnprijmeni = new DataColumn("prijmeni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columnstav_doruc_adr = new DataColumn("stav_doruc_adr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_doruc_adr);
                this.columndoruc_adr_cr = new DataColumn("doruc_adr_cr", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndoruc_adr_cr);
                this.columndoruc_adr_ostatni = new DataColumn("doruc_adr_ostatni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndoruc_adr_ostatni);
                this.columnstav_misto_naroz = new DataColumn("stav_misto_naroz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_misto_naroz);
                this.columnmisto_naroz_cr = new DataColumn("misto_naroz_cr", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_naroz_cr);
                this.columnmisto_naroz_svet = new DataColumn("misto_naroz_svet", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_naroz_svet);
                this.columnstav_misto_umrti = new DataColumn("stav_misto_umrti", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_misto_umrti);
                this.columnmisto_umrti_cr = new DataColumn("misto_umrti_cr", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_umrti_cr);
                this.columnmisto_umrti_svet = new DataColumn("misto_umrti_svet", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_umrti_svet);
                // cas_odpovedi is created here and later marked non-null.
                this.columncas_odpovedi = new DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                this.columnovm = new DataColumn("ovm", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                // ais is an int here, unlike the short stat_kod_ columns that follow.
                this.columnais = new DataColumn("ais", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnagenda = new DataColumn("agenda", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnstat_kod_narozeni = new DataColumn("stat_kod_narozeni", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_kod_narozeni);
                this.columnstat_kod_umrti = new DataColumn("stat_kod_umrti", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_kod_umrti);
                this.columnid_ds = new DataColumn("id_ds", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ds);
                this.columnmisto_nar_obec = new DataColumn("misto_nar_obec", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_nar_obec);
                this.columnmisto_umr_obec = new DataColumn("misto_umr_obec", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_umr_obec);
                this.columnstav_id_ds = new DataColumn("stav_id_ds", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_id_ds);
                this.columnstav_datum_naroz = new DataColumn("stav_datum_naroz", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_datum_naroz);
                this.columnstav_datum_umrti = new DataColumn("stav_datum_umrti", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_datum_umrti);
                this.columnstav_dat_pra_umr = new DataColumn("stav_dat_pra_umr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dat_pra_umr);
                this.columnstav_jmeno = new DataColumn("stav_jmeno", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_jmeno);
                this.columnstav_prijmeni = new DataColumn("stav_prijmeni", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_prijmeni);
                this.columnstav_aifo = new DataColumn("stav_aifo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_aifo);
                // The zmn_ columns from here through zmn_prijmeni are all DateTime.
                this.columnzmn_aifo = new DataColumn("zmn_aifo", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_aifo);
                this.columnzmn_adr_pobytu = new DataColumn("zmn_adr_pobytu", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_adr_pobytu);
                this.columnzmn_doruc_adr = new DataColumn("zmn_doruc_adr", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_doruc_adr);
                this.columnzmn_misto_naroz = new DataColumn("zmn_misto_naroz", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_misto_naroz);
                this.columnzmn_misto_umrti = new DataColumn("zmn_misto_umrti", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_misto_umrti);
                this.columnzmn_id_ds = new DataColumn("zmn_id_ds", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_id_ds);
                this.columnzmn_datum_naroz = new DataColumn("zmn_datum_naroz", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_datum_naroz);
                this.columnzmn_datum_umrti = new DataColumn("zmn_datum_umrti", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_datum_umrti);
                this.columnzmn_dat_pra_umr = new DataColumn("zmn_dat_pra_umr", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_dat_pra_umr);
                this.columnzmn_jmeno = new DataColumn("zmn_jmeno", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_jmeno);
                this.columnzmn_prijmeni = new DataColumn("zmn_prijmeni", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_prijmeni);
                // adresa_urad is a short, created between the zmn_ block and the email columns.
                this.columnadresa_urad = new DataColumn("adresa_urad", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa_urad);
                this.columnemail = new DataColumn("email", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnzmn_email = new DataColumn("zmn_email", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_email);
                this.columnomezeni_svp = new DataColumn("omezeni_svp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnomezeni_svp);
                this.columnzmn_omezeni_svp = new DataColumn("zmn_omezeni_svp", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_omezeni_svp);
                this.columnpohlavi = new DataColumn("pohlavi", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpohlavi);
                this.columnzmn_pohlavi = new DataColumn("zmn_pohlavi", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_pohlavi);
                this.columnrod_par_stav = new DataColumn("rod_par_stav", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_par_stav);
                this.columnzmn_rod_par_stav = new DataColumn("zmn_rod_par_stav", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_rod_par_stav);
                this.columnrod_prijmeni = new DataColumn("rod_prijmeni", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_prijmeni);
                this.columnzmn_rod_prijmeni = new DataColumn("zmn_rod_prijmeni", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_rod_prijmeni);
                this.columntelefon = new DataColumn("telefon", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefon);
                this.columnzmn_telefon = new DataColumn("zmn_telefon", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmn_telefon);
                this.columnstav_email = new DataColumn("stav_email", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_email);
                this.columnstav_omezeni_svp = new DataColumn("stav_omezeni_svp", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_omezeni_svp);
                this.columnstav_pohlavi = new DataColumn("stav_pohlavi", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pohlavi);
                this.columnstav_rod_par_stav = new DataColumn("stav_rod_par_stav", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_rod_par_stav);
                this.columnstav_rod_prijmeni = new DataColumn("stav_rod_prijmeni", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_rod_prijmeni);
                this.columnstav_telefon = new DataColumn("stav_telefon", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_telefon);
                // Named PrimaryKey with isPrimaryKey true, so adding it also makes aifo the
                // table's PrimaryKey, which the key lookup in FindByaifo needs.
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnaifo}, true));
                // With the key, aifo cannot hold DBNull and must be unique. The cap of 24 matches
                // GLengthAttribute(24, 0) on the row property, so change both together.
                this.columnaifo.AllowDBNull = false;
                this.columnaifo.Unique = true;
                this.columnaifo.MaxLength = 24;
                // Four stav_ columns and cas_odpovedi are marked non-null. No default value is
                // set, so a new row holds DBNull in them until a value is written.
                this.columnstav_adr_pobytu.AllowDBNull = false;
                // MaxLength is set only on string columns. Each value reappears in the matching
                // GLengthAttribute and in the getter's GString.Parse call; jmeno is 100 in all
                // three places.
                this.columnjmeno.MaxLength = 100;
                this.columnprijmeni.MaxLength = 100;
                this.columnstav_doruc_adr.AllowDBNull = false;
                // 255 for doruc_adr_ostatni; a longer string assigned to this column makes
                // DataColumn throw.
                this.columndoruc_adr_ostatni.MaxLength = 255;
                this.columnstav_misto_naroz.AllowDBNull = false;
                this.columnmisto_naroz_svet.MaxLength = 100;
                this.columnstav_misto_umrti.AllowDBNull = false;
                this.columnmisto_umrti_svet.MaxLength = 100;
                this.columncas_odpovedi.AllowDBNull = false;
                // ovm is capped at 36 characters.
                this.columnovm.MaxLength = 36;
                this.columnagenda.MaxLength = 15;
                this.columnid_ds.MaxLength = 100;
                this.columnemail.MaxLength = 100;
                this.columnrod_prijmeni.MaxLength = 100;
                // telefon is capped at 15, the same as agenda.
                this.columntelefon.MaxLength = 15;
            }

            /// <summary>
            /// Creates a detached row with this table's columns and defaults; it joins the table
            /// only when passed to AddSzrsrobRow(row).
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsrobRow NewSzrsrobRow() {
                return ((SzrsrobRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes DataTable.NewRow, and every row this table creates, an instance of SzrsrobRow;
            /// the casts elsewhere in this class rely on it.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SzrsrobRow(builder);
            }

            /// <summary>
            /// The base call runs first, so DataTable.RowChanged subscribers are notified before
            /// the typed event, which then gets the same row and action.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrsrobRowChanged != null)) {
                    this.SzrsrobRowChanged(this, new SzrsrobRowChangeEvent(((SzrsrobRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a change is applied, base handlers first, then SzrsrobRowChanging with
            /// the typed row.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrsrobRowChanging != null)) {
                    this.SzrsrobRowChanging(this, new SzrsrobRowChangeEvent(((SzrsrobRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised after a deletion. The typed event still carries the row object, now in the
            /// Deleted state.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrsrobRowDeleted != null)) {
                    this.SzrsrobRowDeleted(this, new SzrsrobRowChangeEvent(((SzrsrobRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a deletion, with base handlers notified ahead of the typed ones.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrsrobRowDeleting != null)) {
                    this.SzrsrobRowDeleting(this, new SzrsrobRowChangeEvent(((SzrsrobRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Counterpart of AddSzrsrobRow(row): hands the row to the wrapper's Remove.
            /// </summary>
            [DebuggerNonUserCode()]
            public void RemoveSzrsrobRow(SzrsrobRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for the table when it is serialized alone. The type is a sequence of
            /// optional XSD content followed by a diffgram element, and two fixed attributes name
            /// the namespace and table type. The whole dataset's schema is placed in xs as in
            /// GetTypedDataSetSchema.
            /// </summary>
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A whole dataset with all four tables is built here, only to read its namespace
                // and schema.
                GSzrsrobDataSet ds = new GSzrsrobDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue, which XmlSchema writes as
                // unbounded, allows zero or more elements from the XSD namespace, so an inline
                // schema may be present or absent.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // Exactly one element from the diffgram namespace is required: MinOccurs 1 with
                // the default MaxOccurs of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the namespace the dataset's InitClass sets, so the attribute's value
                // always equals that namespace.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // A fixed type name string; renaming the class without changing it makes the
                // attribute disagree with the class name.
                attribute2.FixedValue = "SzrsrobDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Schema of the throwaway dataset, checked against xs with the same byte
                // comparison GetTypedDataSetSchema uses.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Each existing schema in the namespace is serialized into s2 in turn; the
                        // first one whose bytes the loop walks to the end ends the search.
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
                                    // Returned without touching xs, so repeated calls for the four
                                    // tables leave a single copy of the dataset schema in the set
                                    // once a match is found.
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
                // Added only when no existing schema in xs matched.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper. Each get creates a new GDataRowCollection
            /// over the same base.Rows, so two reads give different wrapper objects over one
            /// collection, and every this.Rows in this class goes through a wrapper too.
            /// </summary>
            public GDataRowCollection<SzrsrobRow> Rows {
                get {
                    return new GDataRowCollection<SzrsrobRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a row from 63 typed values in column order and adds it. A null argument
            /// becomes a null array element, which DataRow.ItemArray skips, so that column keeps
            /// the new row's default, DBNull here; a non-null argument contributes its DbValue.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsrobRow AddSzrsrobRow(GString aifo, GInt32 adresni_misto_kod, GInt16 stav_adr_pobytu, GDateTime datum_narozeni, GDate datum_umrti, GDate dat_prav_moc_umrti, GString jmeno, GString prijmeni, GInt16 stav_doruc_adr, GInt32 doruc_adr_cr, GString doruc_adr_ostatni, GInt16 stav_misto_naroz, GInt32 misto_naroz_cr, GString misto_naroz_svet, GInt16 stav_misto_umrti, GInt32 misto_umrti_cr, GString misto_umrti_svet, GDateTime cas_odpovedi, GString ovm, GInt32 ais, GString agenda, GInt16 stat_kod_narozeni, GInt16 stat_kod_umrti, GString id_ds, GInt16 misto_nar_obec, GInt16 misto_umr_obec, GInt16 stav_id_ds, GInt16 stav_datum_naroz, GInt16 stav_datum_umrti, GInt16 stav_dat_pra_umr, GInt16 stav_jmeno, GInt16 stav_prijmeni, GInt16 stav_aifo, GDateTime zmn_aifo, GDateTime zmn_adr_pobytu, GDateTime zmn_doruc_adr, GDateTime zmn_misto_naroz, GDateTime zmn_misto_umrti, GDateTime zmn_id_ds, GDateTime zmn_datum_naroz, GDateTime zmn_datum_umrti, GDateTime zmn_dat_pra_umr, GDateTime zmn_jmeno, GDateTime zmn_prijmeni, GInt16 adresa_urad, GString email, GDateTime zmn_email, GInt16 omezeni_svp, GDateTime zmn_omezeni_svp, GInt16 pohlavi, GDateTime zmn_pohlavi, GInt16 rod_par_stav, GDateTime zmn_rod_par_stav, GString rod_prijmeni, GDateTime zmn_rod_prijmeni, GString telefon, GDateTime zmn_telefon, GInt16 stav_email, GInt16 stav_omezeni_svp, GInt16 stav_pohlavi, GInt16 stav_rod_par_stav, GInt16 stav_rod_prijmeni, GInt16 stav_telefon) {
                // NewRow goes through NewRowFromBuilder, so the cast to SzrsrobRow holds.
                SzrsrobRow rowSzrsrobRow = ((SzrsrobRow)(this.NewRow()));
                // Element order must follow InitClass column order exactly because ItemArray
                // matches by position: element 6 lands in jmeno, the seventh column created.
                object[] columnValuesArray = new object[] {
                        ((aifo == null)
                                ? (object)null
                                : aifo.DbValue),
                        ((adresni_misto_kod == null)
                                ? (object)null
                                : adresni_misto_kod.DbValue),
                        ((stav_adr_pobytu == null)
                                ? (object)null
                                : stav_adr_pobytu.DbValue),
                        ((datum_narozeni == null)
                                ? (object)null
                                : datum_narozeni.DbValue),
                        ((datum_umrti == null)
                                ? (object)null
                                : datum_umrti.DbValue),
                        ((dat_prav_moc_umrti == null)
                                ? (object)null
                                : dat_prav_moc_umrti.DbValue),
                        ((jmeno == null)
                                ? (object)null
                                : jmeno.DbValue),
                        ((prijmeni == null)
                                ? (object)null
                                : prijmeni.DbValue),
                        ((stav_doruc_adr == null)
                                ? (object)null
                                : stav_doruc_adr.DbValue),
                        ((doruc_adr_cr == null)
                                ? (object)null
                                : doruc_adr_cr.DbValue),
                        ((doruc_adr_ostatni == null)
                                ? (object)null
                                : doruc_adr_ostatni.DbValue),
                        ((stav_misto_naroz == null)
                                ? (object)null
                                : stav_misto_naroz.DbValue),
                        ((misto_naroz_cr == null)
                                ? (object)null
                                : misto_naroz_cr.DbValue),
                        ((misto_naroz_svet == null)
                                ? (object)null
                                : misto_naroz_svet.DbValue),
                        ((stav_misto_umrti == null)
                                ? (object)null
                                : stav_misto_umrti.DbValue),
                        ((misto_umrti_cr == null)
                                ? (object)null
                                : misto_umrti_cr.DbValue),
                        ((misto_umrti_svet == null)
                                ? (object)null
                                : misto_umrti_svet.DbValue),
                        ((cas_odpovedi == null)
                                ? (object)null
                                : cas_odpovedi.DbValue),
                        ((ovm == null)
                                ? (object)null
                                : ovm.DbValue),
                        ((ais == null)
                                ? (object)null
                                : ais.DbValue),
                        ((agenda == null)
                                ? (object)null
                                : agenda.DbValue),
                        ((stat_kod_narozeni == null)
                                ? (object)null
                                : stat_kod_narozeni.DbValue),
                        ((stat_kod_umrti == null)
                                ? (object)null
                                : stat_kod_umrti.DbValue),
                        ((id_ds == null)
                                ? (object)null
                                : id_ds.DbValue),
                        ((misto_nar_obec == null)
                                ? (object)null
                                : misto_nar_obec.DbValue),
                        ((misto_umr_obec == null)
                                ? (object)null
                                : misto_umr_obec.DbValue),
                        ((stav_id_ds == null)
                                ? (object)null
                                : stav_id_ds.DbValue),
                        ((stav_datum_naroz == null)
                                ? (object)null
                                : stav_datum_naroz.DbValue),
                        ((stav_datum_umrti == null)
                                ? (object)null
                                : stav_datum_umrti.DbValue),
                        ((stav_dat_pra_umr == null)
                                ? (object)null
                                : stav_dat_pra_umr.DbValue),
                        ((stav_jmeno == null)
                                ? (object)null
                                : stav_jmeno.DbValue),
                        ((stav_prijmeni == null)
                                ? (object)null
                                : stav_prijmeni.DbValue),
                        ((stav_aifo == null)
                                ? (object)null
                                : stav_aifo.DbValue),
                        ((zmn_aifo == null)
                                ? (object)null
                                : zmn_aifo.DbValue),
                        ((zmn_adr_pobytu == null)
                                ? (object)null
                                : zmn_adr_pobytu.DbValue),
                        ((zmn_doruc_adr == null)
                                ? (object)null
                                : zmn_doruc_adr.DbValue),
                        ((zmn_misto_naroz == null)
                                ? (object)null
                                : zmn_misto_naroz.DbValue),
                        ((zmn_misto_umrti == null)
                                ? (object)null
                                : zmn_misto_umrti.DbValue),
                        ((zmn_id_ds == null)
                                ? (object)null
                                : zmn_id_ds.DbValue),
                        ((zmn_datum_naroz == null)
                                ? (object)null
                                : zmn_datum_naroz.DbValue),
                        ((zmn_datum_umrti == null)
                                ? (object)null
                                : zmn_datum_umrti.DbValue),
                        ((zmn_dat_pra_umr == null)
                                ? (object)null
                                : zmn_dat_pra_umr.DbValue),
                        ((zmn_jmeno == null)
                                ? (object)null
                                : zmn_jmeno.DbValue),
                        ((zmn_prijmeni == null)
                                ? (object)null
                                : zmn_prijmeni.DbValue),
                        ((adresa_urad == null)
                                ? (object)null
                                : adresa_urad.DbValue),
                        ((email == null)
                                ? (object)null
                                : email.DbValue),
                        ((zmn_email == null)
                                ? (object)null
                                : zmn_email.DbValue),
                        ((omezeni_svp == null)
                                ? (object)null
                                : omezeni_svp.DbValue),
                        ((zmn_omezeni_svp == null)
                                ? (object)null
                                : zmn_omezeni_svp.DbValue),
                        ((pohlavi == null)
                                ? (object)null
                                : pohlavi.DbValue),
                        ((zmn_pohlavi == null)
                                ? (object)null
                                : zmn_pohlavi.DbValue),
                        ((rod_par_stav == null)
                                ? (object)null
                                : rod_par_stav.DbValue),
                        ((zmn_rod_par_stav == null)
                                ? (object)null
                                : zmn_rod_par_stav.DbValue),
                        ((rod_prijmeni == null)
                                ? (object)null
                                : rod_prijmeni.DbValue),
                        ((zmn_rod_prijmeni == null)
                                ? (object)null
                                : zmn_rod_prijmeni.DbValue),
                        ((telefon == null)
                                ? (object)null
                                : telefon.DbValue),
                        ((zmn_telefon == null)
                                ? (object)null
                                : zmn_telefon.DbValue),
                        ((stav_email == null)
                                ? (object)null
                                : stav_email.DbValue),
                        ((stav_omezeni_svp == null)
                                ? (object)null
                                : stav_omezeni_svp.DbValue),
                        ((stav_pohlavi == null)
                                ? (object)null
                                : stav_pohlavi.DbValue),
                        ((stav_rod_par_stav == null)
                                ? (object)null
                                : stav_rod_par_stav.DbValue),
                        ((stav_rod_prijmeni == null)
                                ? (object)null
                                : stav_rod_prijmeni.DbValue),
                        ((stav_telefon == null)
                                ? (object)null
                                : stav_telefon.DbValue)};
                // ItemArray sets all columns in one edit. An array longer than the column count
                // makes DataRow throw, so a new column needs a new parameter here as well as in
                // InitClass.
                rowSzrsrobRow.ItemArray = columnValuesArray;
                // The row joins the table through the wrapper, which fires the RowChanging and
                // RowChanged overrides above.
                this.Rows.Add(rowSzrsrobRow);
                return rowSzrsrobRow;
            }

            /// <summary>
            /// Adds a row holding only column defaults, DBNull everywhere in this table, and
            /// returns it so the caller can set properties afterwards; each such set is then a
            /// separate change on an attached row.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsrobRow AddSzrsrobRow() {
                SzrsrobRow rowSzrsrobRow = ((SzrsrobRow)(this.NewRow()));
                this.Rows.Add(rowSzrsrobRow);
                return rowSzrsrobRow;
            }

            /// <summary>
            /// Generic enumeration over the typed rows through the wrapper. It is virtual, unlike
            /// the explicit non-generic GetEnumerator.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SzrsrobRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class SzrsdokDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SzrsdokRow> {

            /// <summary>
            /// Cached column handles for Szrsdok, bound by InitClass or InitVars. This table has no
            /// primary key, unique constraint or non-null column, so several rows may share one
            /// aifo value.
            /// </summary>
            private DataColumn columnaifo;

            /// <summary>
            /// A string column capped at 2 characters, the smallest cap in the dataset.
            /// </summary>
            private DataColumn columndoklad_druh;

            /// <summary>
            /// A string column capped at 9 characters.
            /// </summary>
            private DataColumn columndoklad_cislo;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmena_cas_doklady;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_doklady;

            /// <summary>
            /// A DateTime column; unlike Szrsrob.cas_odpovedi it allows DBNull.
            /// </summary>
            private DataColumn columncas_odpovedi;

            /// <summary>
            /// Column object whose MaxLength, 24, the row's aifo getter passes to GString.Parse.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn doklad_druhColumn {
                get {
                    return this.columndoklad_druh;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn doklad_cisloColumn {
                get {
                    return this.columndoklad_cislo;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmena_cas_dokladyColumn {
                get {
                    return this.columnzmena_cas_doklady;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_dokladyColumn {
                get {
                    return this.columnstav_doklady;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }

            /// <summary>
            /// Counted through a freshly built GDataRowCollection wrapper, like Szrsrob's Count.
            /// </summary>
            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a SzrsdokRow.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsdokRow this[int index] {
                get {
                    return ((SzrsdokRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed events raised after the base DataTable events in the OnRow* overrides below.
            /// </summary>
            public event SzrsdokRowChangeEventHandler SzrsdokRowChanging;

            public event SzrsdokRowChangeEventHandler SzrsdokRowChanged;

            public event SzrsdokRowChangeEventHandler SzrsdokRowDeleting;

            public event SzrsdokRowChangeEventHandler SzrsdokRowDeleted;

            /// <summary>
            /// The name set here is the one the dataset's InitVars and ReadXmlSerializable look up.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsdokDataTable() {
                this.TableName = "Szrsdok";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor used when rebuilding from a loaded schema. It copies table settings
            /// only where they differ from the source's dataset and creates no columns, leaving
            /// those to Merge.
            /// </summary>
            [DebuggerNonUserCode()]
            internal SzrsdokDataTable(DataTable table) {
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

            /// <summary>
            /// Binary deserialization of the table; InitVars binds the six column fields to the
            /// restored columns.
            /// </summary>
            [DebuggerNonUserCode()]
            protected SzrsdokDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds a row built by NewSzrsdokRow. With no key on this table, Szrsdok has no FindBy
            /// method.
            /// </summary>
            [DebuggerNonUserCode()]
            public void AddSzrsdokRow(SzrsdokRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy comes from CreateInstance as a SzrsdokDataTable; InitVars rebinds its
            /// column fields.
            /// </summary>
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SzrsdokDataTable cln = ((SzrsdokDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SzrsdokDataTable();
            }

            /// <summary>
            /// Re-reads the six column fields by name; a name absent from the table leaves that
            /// field null.
            /// </summary>
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columndoklad_druh = base.Columns["doklad_druh"];
                this.columndoklad_cislo = base.Columns["doklad_cislo"];
                this.columnzmena_cas_doklady = base.Columns["zmena_cas_doklady"];
                this.columnstav_doklady = base.Columns["stav_doklady"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
            }

            /// <summary>
            /// Creates six columns in the order used by AddSzrsdokRow and ColSzrsdok. Only
            /// MaxLength limits are set here; there are no keys and no AllowDBNull changes.
            /// </summary>
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnaifo = new DataColumn("aifo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columndoklad_druh = new DataColumn("doklad_druh", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndoklad_druh);
                this.columndoklad_cislo = new DataColumn("doklad_cislo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndoklad_cislo);
                this.columnzmena_cas_doklady = new DataColumn("zmena_cas_doklady", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmena_cas_doklady);
                this.columnstav_doklady = new DataColumn("stav_doklady", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_doklady);
                this.columncas_odpovedi = new DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                // The same 24-character cap as aifo in the other three tables, and the value
                // passed to GString.Parse in SzrsdokRow.aifo.
                this.columnaifo.MaxLength = 24;
                // A cap of 2, so assigning a three-character doklad_druh makes DataColumn throw.
                this.columndoklad_druh.MaxLength = 2;
                this.columndoklad_cislo.MaxLength = 9;
            }

            /// <summary>
            /// Returns a detached SzrsdokRow that joins the table only once added.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsdokRow NewSzrsdokRow() {
                return ((SzrsdokRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row this table creates a SzrsdokRow.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SzrsdokRow(builder);
            }

            /// <summary>
            /// Base handlers run before SzrsdokRowChanged.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrsdokRowChanged != null)) {
                    this.SzrsdokRowChanged(this, new SzrsdokRowChangeEvent(((SzrsdokRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Base handlers run before SzrsdokRowChanging.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrsdokRowChanging != null)) {
                    this.SzrsdokRowChanging(this, new SzrsdokRowChangeEvent(((SzrsdokRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Base handlers run before SzrsdokRowDeleted.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrsdokRowDeleted != null)) {
                    this.SzrsdokRowDeleted(this, new SzrsdokRowChangeEvent(((SzrsdokRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Base handlers run before SzrsdokRowDeleting.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrsdokRowDeleting != null)) {
                    this.SzrsdokRowDeleting(this, new SzrsdokRowChangeEvent(((SzrsdokRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Passes the row to the wrapper's Remove.
            /// </summary>
            [DebuggerNonUserCode()]
            public void RemoveSzrsdokRow(SzrsdokRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same provider shape as SzrsrobDataTable.GetTypedTableSchema; only the fixed
            /// tableTypeName differs.
            /// </summary>
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // The whole dataset, not just this table, is built to obtain the namespace and
                // schema.
                GSzrsrobDataSet ds = new GSzrsrobDataSet();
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
                // Must stay equal to this class's name for the tableTypeName attribute to agree
                // with it.
                attribute2.FixedValue = "SzrsdokDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Registration is skipped once a byte comparison against an existing schema in xs
                // reaches the end of the new one.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
                // Adds the dataset schema when no existing schema in xs matched.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// A new typed wrapper around base.Rows on every get.
            /// </summary>
            public GDataRowCollection<SzrsdokRow> Rows {
                get {
                    return new GDataRowCollection<SzrsdokRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a row from six typed values in column order; a null argument leaves that
            /// column at DBNull because ItemArray skips null elements.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsdokRow AddSzrsdokRow(GString aifo, GString doklad_druh, GString doklad_cislo, GDateTime zmena_cas_doklady, GInt16 stav_doklady, GDateTime cas_odpovedi) {
                SzrsdokRow rowSzrsdokRow = ((SzrsdokRow)(this.NewRow()));
                // Element order follows InitClass: aifo, doklad_druh, doklad_cislo,
                // zmena_cas_doklady, stav_doklady, cas_odpovedi.
                object[] columnValuesArray = new object[] {
                        ((aifo == null)
                                ? (object)null
                                : aifo.DbValue),
                        ((doklad_druh == null)
                                ? (object)null
                                : doklad_druh.DbValue),
                        ((doklad_cislo == null)
                                ? (object)null
                                : doklad_cislo.DbValue),
                        ((zmena_cas_doklady == null)
                                ? (object)null
                                : zmena_cas_doklady.DbValue),
                        ((stav_doklady == null)
                                ? (object)null
                                : stav_doklady.DbValue),
                        ((cas_odpovedi == null)
                                ? (object)null
                                : cas_odpovedi.DbValue)};
                // Six elements for six columns; adding a column requires adding a parameter here
                // too.
                rowSzrsdokRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSzrsdokRow);
                return rowSzrsdokRow;
            }

            /// <summary>
            /// Adds a row with every column at DBNull and returns it for the caller to fill in.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsdokRow AddSzrsdokRow() {
                SzrsdokRow rowSzrsdokRow = ((SzrsdokRow)(this.NewRow()));
                this.Rows.Add(rowSzrsdokRow);
                return rowSzrsdokRow;
            }

            /// <summary>
            /// Generic enumeration through the Rows wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SzrsdokRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class SzrsoboDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SzrsoboRow> {

            /// <summary>
            /// Cached column handles for Szrsobo. As in Szrsdok, there is no key and no non-null
            /// column, so rows may repeat aifo.
            /// </summary>
            private DataColumn columnaifo;

            /// <summary>
            /// An int column, whereas the stat_kod_ columns in Szrsrob are short.
            /// </summary>
            private DataColumn columnkod_stat;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnzmena_cas_obcanst;

            /// <summary>
            /// A short column, nullable.
            /// </summary>
            private DataColumn columnstav_obcanstvi;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columncas_odpovedi;

            /// <summary>
            /// Column object whose MaxLength of 24 is passed to GString.Parse by SzrsoboRow.aifo.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn kod_statColumn {
                get {
                    return this.columnkod_stat;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmena_cas_obcanstColumn {
                get {
                    return this.columnzmena_cas_obcanst;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stav_obcanstviColumn {
                get {
                    return this.columnstav_obcanstvi;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }

            /// <summary>
            /// Counted through a freshly built GDataRowCollection wrapper.
            /// </summary>
            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a SzrsoboRow.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsoboRow this[int index] {
                get {
                    return ((SzrsoboRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed events raised after the base events in the OnRow* overrides below.
            /// </summary>
            public event SzrsoboRowChangeEventHandler SzrsoboRowChanging;

            public event SzrsoboRowChangeEventHandler SzrsoboRowChanged;

            public event SzrsoboRowChangeEventHandler SzrsoboRowDeleting;

            public event SzrsoboRowChangeEventHandler SzrsoboRowDeleted;

            /// <summary>
            /// TableName Szrsobo is the key the dataset's InitVars looks up.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsoboDataTable() {
                this.TableName = "Szrsobo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table settings from a schema-loaded table and leaves column creation to
            /// Merge.
            /// </summary>
            [DebuggerNonUserCode()]
            internal SzrsoboDataTable(DataTable table) {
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

            /// <summary>
            /// Binary deserialization; InitVars binds the five column fields.
            /// </summary>
            [DebuggerNonUserCode()]
            protected SzrsoboDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public void AddSzrsoboRow(SzrsoboRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy is a SzrsoboDataTable through CreateInstance; InitVars rebinds its columns.
            /// </summary>
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SzrsoboDataTable cln = ((SzrsoboDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SzrsoboDataTable();
            }

            /// <summary>
            /// Re-reads the five column fields by name.
            /// </summary>
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columnkod_stat = base.Columns["kod_stat"];
                this.columnzmena_cas_obcanst = base.Columns["zmena_cas_obcanst"];
                this.columnstav_obcanstvi = base.Columns["stav_obcanstvi"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
            }

            /// <summary>
            /// Creates five columns in the order ColSzrsobo and AddSzrsoboRow follow; the only
            /// limit set is aifo's MaxLength.
            /// </summary>
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnaifo = new DataColumn("aifo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columnkod_stat = new DataColumn("kod_stat", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_stat);
                this.columnzmena_cas_obcanst = new DataColumn("zmena_cas_obcanst", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmena_cas_obcanst);
                this.columnstav_obcanstvi = new DataColumn("stav_obcanstvi", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_obcanstvi);
                this.columncas_odpovedi = new DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                // aifo is the only string column in this table and so the only one with a cap.
                this.columnaifo.MaxLength = 24;
            }

            /// <summary>
            /// Returns a detached SzrsoboRow.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsoboRow NewSzrsoboRow() {
                return ((SzrsoboRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row this table creates a SzrsoboRow.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SzrsoboRow(builder);
            }

            /// <summary>
            /// Base handlers run before SzrsoboRowChanged.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrsoboRowChanged != null)) {
                    this.SzrsoboRowChanged(this, new SzrsoboRowChangeEvent(((SzrsoboRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Base handlers run before SzrsoboRowChanging.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrsoboRowChanging != null)) {
                    this.SzrsoboRowChanging(this, new SzrsoboRowChangeEvent(((SzrsoboRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Base handlers run before SzrsoboRowDeleted.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrsoboRowDeleted != null)) {
                    this.SzrsoboRowDeleted(this, new SzrsoboRowChangeEvent(((SzrsoboRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Base handlers run before SzrsoboRowDeleting.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrsoboRowDeleting != null)) {
                    this.SzrsoboRowDeleting(this, new SzrsoboRowChangeEvent(((SzrsoboRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Passes the row to the wrapper's Remove.
            /// </summary>
            [DebuggerNonUserCode()]
            public void RemoveSzrsoboRow(SzrsoboRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same provider shape as the other tables, with tableTypeName fixed to
            /// SzrsoboDataTable.
            /// </summary>
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GSzrsrobDataSet ds = new GSzrsrobDataSet();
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
                // Must match this class's name.
                attribute2.FixedValue = "SzrsoboDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The dataset schema is added only if no schema already in xs passes the byte
                // comparison.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
                // Reached when xs held nothing in this namespace or nothing that matched.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// A new typed wrapper around base.Rows on every get.
            /// </summary>
            public GDataRowCollection<SzrsoboRow> Rows {
                get {
                    return new GDataRowCollection<SzrsoboRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a row from five typed values in column order; null arguments leave DBNull in
            /// place.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsoboRow AddSzrsoboRow(GString aifo, GInt32 kod_stat, GDateTime zmena_cas_obcanst, GInt16 stav_obcanstvi, GDateTime cas_odpovedi) {
                SzrsoboRow rowSzrsoboRow = ((SzrsoboRow)(this.NewRow()));
                // Element order follows InitClass: aifo, kod_stat, zmena_cas_obcanst,
                // stav_obcanstvi, cas_odpovedi.
                object[] columnValuesArray = new object[] {
                        ((aifo == null)
                                ? (object)null
                                : aifo.DbValue),
                        ((kod_stat == null)
                                ? (object)null
                                : kod_stat.DbValue),
                        ((zmena_cas_obcanst == null)
                                ? (object)null
                                : zmena_cas_obcanst.DbValue),
                        ((stav_obcanstvi == null)
                                ? (object)null
                                : stav_obcanstvi.DbValue),
                        ((cas_odpovedi == null)
                                ? (object)null
                                : cas_odpovedi.DbValue)};
                // Assigns all five cells in one edit before the row is added.
                rowSzrsoboRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSzrsoboRow);
                return rowSzrsoboRow;
            }

            /// <summary>
            /// Adds an all-DBNull row for the caller to fill in.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsoboRow AddSzrsoboRow() {
                SzrsoboRow rowSzrsoboRow = ((SzrsoboRow)(this.NewRow()));
                this.Rows.Add(rowSzrsoboRow);
                return rowSzrsoboRow;
            }

            /// <summary>
            /// Generic enumeration through the Rows wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SzrsoboRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class SzrscrtDataTable : DataTable, System.Collections.IEnumerable, GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SzrscrtRow> {

            /// <summary>
            /// Cached column handles for Szrscrt, which has no cas_odpovedi column, no key and no
            /// non-null column.
            /// </summary>
            private DataColumn columnaifo;

            /// <summary>
            /// A long column, the only 64-bit integer column in the dataset.
            /// </summary>
            private DataColumn columnseriove_cislo;

            /// <summary>
            /// A string column capped at 100.
            /// </summary>
            private DataColumn columnvydavatel;

            /// <summary>
            /// A DateTime column, nullable.
            /// </summary>
            private DataColumn columnplatnost_do;

            /// <summary>
            /// A DateTime column, nullable; it is created after platnost_do, so it sits at index 4.
            /// </summary>
            private DataColumn columnplatnost_od;

            /// <summary>
            /// Column object whose MaxLength of 24 is passed to GString.Parse by SzrscrtRow.aifo.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn seriove_cisloColumn {
                get {
                    return this.columnseriove_cislo;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn vydavatelColumn {
                get {
                    return this.columnvydavatel;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn platnost_doColumn {
                get {
                    return this.columnplatnost_do;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn platnost_odColumn {
                get {
                    return this.columnplatnost_od;
                }
            }

            /// <summary>
            /// Counted through a freshly built GDataRowCollection wrapper.
            /// </summary>
            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a SzrscrtRow.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrscrtRow this[int index] {
                get {
                    return ((SzrscrtRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed events raised after the base events in the OnRow* overrides below.
            /// </summary>
            public event SzrscrtRowChangeEventHandler SzrscrtRowChanging;

            public event SzrscrtRowChangeEventHandler SzrscrtRowChanged;

            public event SzrscrtRowChangeEventHandler SzrscrtRowDeleting;

            public event SzrscrtRowChangeEventHandler SzrscrtRowDeleted;

            /// <summary>
            /// TableName Szrscrt is the key the dataset's InitVars looks up.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrscrtDataTable() {
                this.TableName = "Szrscrt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table settings from a schema-loaded table; its columns come later from Merge.
            /// </summary>
            [DebuggerNonUserCode()]
            internal SzrscrtDataTable(DataTable table) {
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

            /// <summary>
            /// Binary deserialization; InitVars binds the five column fields.
            /// </summary>
            [DebuggerNonUserCode()]
            protected SzrscrtDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public void AddSzrscrtRow(SzrscrtRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy is a SzrscrtDataTable through CreateInstance; InitVars rebinds its columns.
            /// </summary>
            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                SzrscrtDataTable cln = ((SzrscrtDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new SzrscrtDataTable();
            }

            /// <summary>
            /// Re-reads the five column fields by name.
            /// </summary>
            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columnseriove_cislo = base.Columns["seriove_cislo"];
                this.columnvydavatel = base.Columns["vydavatel"];
                this.columnplatnost_do = base.Columns["platnost_do"];
                this.columnplatnost_od = base.Columns["platnost_od"];
            }

            /// <summary>
            /// Creates five columns in the order ColSzrscrt and AddSzrscrtRow follow; only the two
            /// string columns get caps.
            /// </summary>
            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnaifo = new DataColumn("aifo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columnseriove_cislo = new DataColumn("seriove_cislo", typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnseriove_cislo);
                this.columnvydavatel = new DataColumn("vydavatel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvydavatel);
                this.columnplatnost_do = new DataColumn("platnost_do", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnplatnost_do);
                this.columnplatnost_od = new DataColumn("platnost_od", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnplatnost_od);
                // Both caps reappear as GLengthAttribute values on SzrscrtRow: 24 on aifo and 100
                // on vydavatel.
                this.columnaifo.MaxLength = 24;
                this.columnvydavatel.MaxLength = 100;
            }

            /// <summary>
            /// Returns a detached SzrscrtRow.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrscrtRow NewSzrscrtRow() {
                return ((SzrscrtRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row this table creates a SzrscrtRow.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SzrscrtRow(builder);
            }

            /// <summary>
            /// Base handlers run before SzrscrtRowChanged.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrscrtRowChanged != null)) {
                    this.SzrscrtRowChanged(this, new SzrscrtRowChangeEvent(((SzrscrtRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Base handlers run before SzrscrtRowChanging.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrscrtRowChanging != null)) {
                    this.SzrscrtRowChanging(this, new SzrscrtRowChangeEvent(((SzrscrtRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Base handlers run before SzrscrtRowDeleted.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrscrtRowDeleted != null)) {
                    this.SzrscrtRowDeleted(this, new SzrscrtRowChangeEvent(((SzrscrtRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Base handlers run before SzrscrtRowDeleting.
            /// </summary>
            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrscrtRowDeleting != null)) {
                    this.SzrscrtRowDeleting(this, new SzrscrtRowChangeEvent(((SzrscrtRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Passes the row to the wrapper's Remove.
            /// </summary>
            [DebuggerNonUserCode()]
            public void RemoveSzrscrtRow(SzrscrtRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Same provider shape as the other tables, with tableTypeName fixed to
            /// SzrscrtDataTable.
            /// </summary>
            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GSzrsrobDataSet ds = new GSzrsrobDataSet();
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
                // Must match this class's name.
                attribute2.FixedValue = "SzrscrtDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The dataset schema is added only if no schema already in xs passes the byte
                // comparison.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
                // Reached when xs held nothing in this namespace or nothing that matched.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// A new typed wrapper around base.Rows on every get.
            /// </summary>
            public GDataRowCollection<SzrscrtRow> Rows {
                get {
                    return new GDataRowCollection<SzrscrtRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a row from five typed values in column order. seriove_cislo arrives as GInt64
            /// for the long column, and null arguments leave DBNull.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrscrtRow AddSzrscrtRow(GString aifo, GInt64 seriove_cislo, GString vydavatel, GDateTime platnost_do, GDateTime platnost_od) {
                SzrscrtRow rowSzrscrtRow = ((SzrscrtRow)(this.NewRow()));
                // Element order follows InitClass: aifo, seriove_cislo, vydavatel, platnost_do,
                // platnost_od.
                object[] columnValuesArray = new object[] {
                        ((aifo == null)
                                ? (object)null
                                : aifo.DbValue),
                        ((seriove_cislo == null)
                                ? (object)null
                                : seriove_cislo.DbValue),
                        ((vydavatel == null)
                                ? (object)null
                                : vydavatel.DbValue),
                        ((platnost_do == null)
                                ? (object)null
                                : platnost_do.DbValue),
                        ((platnost_od == null)
                                ? (object)null
                                : platnost_od.DbValue)};
                // Assigns all five cells in one edit before the row is added.
                rowSzrscrtRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSzrscrtRow);
                return rowSzrscrtRow;
            }

            /// <summary>
            /// Adds an all-DBNull row for the caller to fill in.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrscrtRow AddSzrscrtRow() {
                SzrscrtRow rowSzrscrtRow = ((SzrscrtRow)(this.NewRow()));
                this.Rows.Add(rowSzrscrtRow);
                return rowSzrscrtRow;
            }

            /// <summary>
            /// Generic enumeration through the Rows wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SzrscrtRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class SzrsrobRow : GDataRow, GDataSetGenerator478 {

            /// <summary>
            /// The owning table, cast once at construction. Every property reads its column through
            /// this table's cached fields, so those must be bound by InitClass or InitVars before
            /// rows are used.
            /// </summary>
            private SzrsrobDataTable tableSzrsrob;

            /// <summary>
            /// Built by SzrsrobDataTable.NewRowFromBuilder, so this.Table is a SzrsrobDataTable and
            /// the cast holds.
            /// </summary>
            [DebuggerNonUserCode()]
            internal SzrsrobRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrsrob = ((SzrsrobDataTable)(this.Table));
            }

            /// <summary>
            /// Typed view of the key column. The getter passes the raw cell, a string or DBNull, to
            /// GString.Parse with the column's MaxLength of 24 cast to ushort and the flag true;
            /// the setter writes the value's BaseValue or DBNull.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(24, 0)]
            public GString aifo {
                get {
                    return GString.Parse(this[this.tableSzrsrob.aifoColumn], (ushort)(this.tableSzrsrob.aifoColumn.MaxLength), true);
                }
                set {
                    // The current cell is read first so writes that would change nothing can be
                    // skipped; DataRow raises change events on every assignment, equal or not.
                    object currentValue = this[this.tableSzrsrob.aifoColumn];
                    // A null reference and a value whose IsNull is true are treated alike: both
                    // mean DBNull.
                    if (((value == null) 
                                || value.IsNull)) {
                        // DBNull is written only if the cell holds something else, so clearing an
                        // already empty cell changes nothing.
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.aifoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue yields the plain string that is stored in the column.
                        string newValue = value.BaseValue;
                        // If the cell holds DBNull its type is not string, so the write happens.
                        // Otherwise the C# string operator compares ordinally and
                        // case-sensitively, whatever the table's CaseSensitive says: current "A1"
                        // and new "A1" skips the write, while new "a1" writes.
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.aifoColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// An int column through GInt32, whose Parse receives a boxed int or DBNull. The setter
            /// follows the same skip-if-equal pattern as aifo.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt32 adresni_misto_kod {
                get {
                    return GInt32.Parse(this[this.tableSzrsrob.adresni_misto_kodColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.adresni_misto_kodColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.adresni_misto_kodColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        // The unboxing cast to int is reached only after the type check shows the
                        // cell is an int, so a DBNull cell never hits it.
                        if (((currentValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(currentValue))))) {
                            this[this.tableSzrsrob.adresni_misto_kodColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, with AllowDBNull false. With cell 2 and new value 2
            /// the row is left untouched; new value 3 writes.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_adr_pobytu {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_adr_pobytuColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_adr_pobytuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_adr_pobytuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_adr_pobytuColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DateTime through GDateTime. DateTime's != compares ticks and ignores Kind, so a new
            /// value that differs from the cell only in Kind is treated as equal and not written.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime datum_narozeni {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.datum_narozeniColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.datum_narozeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.datum_narozeniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.datum_narozeniColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// The DateTime column is exposed through GDate: GDate.Parse builds the getter's
            /// result, and the setter stores value.BaseValue, a DateTime.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDate datum_umrti {
                get {
                    return GDate.Parse(this[this.tableSzrsrob.datum_umrtiColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.datum_umrtiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.datum_umrtiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.datum_umrtiColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Also GDate over a DateTime column, with the same skip-if-equal setter as
            /// datum_umrti.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDate dat_prav_moc_umrti {
                get {
                    return GDate.Parse(this[this.tableSzrsrob.dat_prav_moc_umrtiColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.dat_prav_moc_umrtiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.dat_prav_moc_umrtiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.dat_prav_moc_umrtiColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString over a column capped at 100. The setter writes BaseValue as given and
            /// leaves the 100-character cap to the DataColumn, which throws for longer strings.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString jmeno {
                get {
                    return GString.Parse(this[this.tableSzrsrob.jmenoColumn], (ushort)(this.tableSzrsrob.jmenoColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.jmenoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.jmenoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.jmenoColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString with cap 100, passed to Parse as (ushort)100; the setter compares strings
            /// ordinally before writing.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString prijmeni {
                get {
                    return GString.Parse(this[this.tableSzrsrob.prijmeniColumn], (ushort)(this.tableSzrsrob.prijmeniColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.prijmeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.prijmeniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.prijmeniColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column with AllowDBNull false; the setter writes only when the stored short
            /// differs.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_doruc_adr {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_doruc_adrColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_doruc_adrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_doruc_adrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_doruc_adrColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// An int column through GInt32; a DBNull cell fails the type check, so any non-null
            /// value is written.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt32 doruc_adr_cr {
                get {
                    return GInt32.Parse(this[this.tableSzrsrob.doruc_adr_crColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.doruc_adr_crColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.doruc_adr_crColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(currentValue))))) {
                            this[this.tableSzrsrob.doruc_adr_crColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString with cap 255, which Parse receives as (ushort)255. A 256-character
            /// BaseValue makes the column throw.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(255, 0)]
            public GString doruc_adr_ostatni {
                get {
                    return GString.Parse(this[this.tableSzrsrob.doruc_adr_ostatniColumn], (ushort)(this.tableSzrsrob.doruc_adr_ostatniColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.doruc_adr_ostatniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.doruc_adr_ostatniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.doruc_adr_ostatniColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A non-null short column; same setter pattern as stav_doruc_adr.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_misto_naroz {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_misto_narozColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_misto_narozColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_misto_narozColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_misto_narozColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// An int column through GInt32, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt32 misto_naroz_cr {
                get {
                    return GInt32.Parse(this[this.tableSzrsrob.misto_naroz_crColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.misto_naroz_crColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.misto_naroz_crColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(currentValue))))) {
                            this[this.tableSzrsrob.misto_naroz_crColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString with cap 100; same length rule as jmeno.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString misto_naroz_svet {
                get {
                    return GString.Parse(this[this.tableSzrsrob.misto_naroz_svetColumn], (ushort)(this.tableSzrsrob.misto_naroz_svetColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.misto_naroz_svetColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.misto_naroz_svetColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.misto_naroz_svetColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A non-null short column through GInt16.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_misto_umrti {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_misto_umrtiColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_misto_umrtiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_misto_umrtiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_misto_umrtiColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// An int column through GInt32, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt32 misto_umrti_cr {
                get {
                    return GInt32.Parse(this[this.tableSzrsrob.misto_umrti_crColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.misto_umrti_crColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.misto_umrti_crColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(currentValue))))) {
                            this[this.tableSzrsrob.misto_umrti_crColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString with cap 100, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString misto_umrti_svet {
                get {
                    return GString.Parse(this[this.tableSzrsrob.misto_umrti_svetColumn], (ushort)(this.tableSzrsrob.misto_umrti_svetColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.misto_umrti_svetColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.misto_umrti_svetColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.misto_umrti_svetColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A non-null DateTime through GDateTime; DateTime equality ignores Kind when the
            /// setter decides whether to write.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime cas_odpovedi {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.cas_odpovediColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.cas_odpovediColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.cas_odpovediColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.cas_odpovediColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString capped at 36, passed to Parse as (ushort)36.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(36, 0)]
            public GString ovm {
                get {
                    return GString.Parse(this[this.tableSzrsrob.ovmColumn], (ushort)(this.tableSzrsrob.ovmColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.ovmColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.ovmColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.ovmColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// An int column through GInt32, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt32 ais {
                get {
                    return GInt32.Parse(this[this.tableSzrsrob.aisColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.aisColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.aisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(currentValue))))) {
                            this[this.tableSzrsrob.aisColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString capped at 15; a 16-character value is rejected by the column.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(15, 0)]
            public GString agenda {
                get {
                    return GString.Parse(this[this.tableSzrsrob.agendaColumn], (ushort)(this.tableSzrsrob.agendaColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.agendaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.agendaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.agendaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stat_kod_narozeni {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stat_kod_narozeniColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stat_kod_narozeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stat_kod_narozeniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stat_kod_narozeniColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stat_kod_umrti {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stat_kod_umrtiColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stat_kod_umrtiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stat_kod_umrtiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stat_kod_umrtiColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString capped at 100, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString id_ds {
                get {
                    return GString.Parse(this[this.tableSzrsrob.id_dsColumn], (ushort)(this.tableSzrsrob.id_dsColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.id_dsColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.id_dsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.id_dsColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 misto_nar_obec {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.misto_nar_obecColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.misto_nar_obecColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.misto_nar_obecColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.misto_nar_obecColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 misto_umr_obec {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.misto_umr_obecColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.misto_umr_obecColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.misto_umr_obecColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.misto_umr_obecColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16. With cell DBNull and new value 0 the type check
            /// fails, so 0 is written.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_id_ds {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_id_dsColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_id_dsColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_id_dsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_id_dsColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_datum_naroz {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_datum_narozColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_datum_narozColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_datum_narozColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_datum_narozColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_datum_umrti {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_datum_umrtiColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_datum_umrtiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_datum_umrtiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_datum_umrtiColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_dat_pra_umr {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_dat_pra_umrColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_dat_pra_umrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_dat_pra_umrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_dat_pra_umrColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_jmeno {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_jmenoColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_jmenoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_jmenoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_jmenoColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_prijmeni {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_prijmeniColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_prijmeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_prijmeniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_prijmeniColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16; a separate column from the aifo key.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_aifo {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_aifoColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_aifoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_aifoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_aifoColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime. Setting a null or IsNull value on a cell
            /// already holding DBNull writes nothing.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_aifo {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_aifoColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_aifoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_aifoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_aifoColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_adr_pobytu {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_adr_pobytuColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_adr_pobytuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_adr_pobytuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_adr_pobytuColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_doruc_adr {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_doruc_adrColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_doruc_adrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_doruc_adrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_doruc_adrColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_misto_naroz {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_misto_narozColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_misto_narozColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_misto_narozColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_misto_narozColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_misto_umrti {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_misto_umrtiColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_misto_umrtiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_misto_umrtiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_misto_umrtiColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_id_ds {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_id_dsColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_id_dsColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_id_dsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_id_dsColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_datum_naroz {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_datum_narozColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_datum_narozColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_datum_narozColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_datum_narozColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_datum_umrti {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_datum_umrtiColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_datum_umrtiColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_datum_umrtiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_datum_umrtiColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_dat_pra_umr {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_dat_pra_umrColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_dat_pra_umrColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_dat_pra_umrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_dat_pra_umrColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_jmeno {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_jmenoColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_jmenoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_jmenoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_jmenoColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_prijmeni {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_prijmeniColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_prijmeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_prijmeniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_prijmeniColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 adresa_urad {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.adresa_uradColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.adresa_uradColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.adresa_uradColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.adresa_uradColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString capped at 100, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString email {
                get {
                    return GString.Parse(this[this.tableSzrsrob.emailColumn], (ushort)(this.tableSzrsrob.emailColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.emailColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.emailColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.emailColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_email {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_emailColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_emailColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_emailColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_emailColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 omezeni_svp {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.omezeni_svpColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.omezeni_svpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.omezeni_svpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.omezeni_svpColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_omezeni_svp {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_omezeni_svpColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_omezeni_svpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_omezeni_svpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_omezeni_svpColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 pohlavi {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.pohlaviColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.pohlaviColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.pohlaviColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.pohlaviColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_pohlavi {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_pohlaviColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_pohlaviColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_pohlaviColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_pohlaviColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 rod_par_stav {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.rod_par_stavColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.rod_par_stavColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.rod_par_stavColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.rod_par_stavColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_rod_par_stav {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_rod_par_stavColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_rod_par_stavColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_rod_par_stavColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_rod_par_stavColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString capped at 100, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString rod_prijmeni {
                get {
                    return GString.Parse(this[this.tableSzrsrob.rod_prijmeniColumn], (ushort)(this.tableSzrsrob.rod_prijmeniColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.rod_prijmeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.rod_prijmeniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.rod_prijmeniColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_rod_prijmeni {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_rod_prijmeniColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_rod_prijmeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_rod_prijmeniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_rod_prijmeniColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString capped at 15, passed to Parse as (ushort)15.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(15, 0)]
            public GString telefon {
                get {
                    return GString.Parse(this[this.tableSzrsrob.telefonColumn], (ushort)(this.tableSzrsrob.telefonColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.telefonColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.telefonColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsrob.telefonColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime column through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmn_telefon {
                get {
                    return GDateTime.Parse(this[this.tableSzrsrob.zmn_telefonColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.zmn_telefonColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.zmn_telefonColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsrob.zmn_telefonColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_email {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_emailColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_emailColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_emailColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_emailColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_omezeni_svp {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_omezeni_svpColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_omezeni_svpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_omezeni_svpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_omezeni_svpColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_pohlavi {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_pohlaviColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_pohlaviColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_pohlaviColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_pohlaviColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_rod_par_stav {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_rod_par_stavColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_rod_par_stavColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_rod_par_stavColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_rod_par_stavColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_rod_prijmeni {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_rod_prijmeniColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_rod_prijmeniColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_rod_prijmeniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_rod_prijmeniColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short column through GInt16, and the last property, matching the last column.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_telefon {
                get {
                    return GInt16.Parse(this[this.tableSzrsrob.stav_telefonColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsrob.stav_telefonColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsrob.stav_telefonColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsrob.stav_telefonColumn] = newValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class SzrsdokRow : GDataRow, GDataSetGenerator478 {

            /// <summary>
            /// The owning Szrsdok table, cast once, whose cached column fields every property below
            /// reads.
            /// </summary>
            private SzrsdokDataTable tableSzrsdok;

            /// <summary>
            /// Built by SzrsdokDataTable.NewRowFromBuilder, so the cast of this.Table holds.
            /// </summary>
            [DebuggerNonUserCode()]
            internal SzrsdokRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrsdok = ((SzrsdokDataTable)(this.Table));
            }

            /// <summary>
            /// The getter parses the cell with the column's MaxLength of 24. The setter writes
            /// DBNull or BaseValue only when the cell would change.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(24, 0)]
            public GString aifo {
                get {
                    return GString.Parse(this[this.tableSzrsdok.aifoColumn], (ushort)(this.tableSzrsdok.aifoColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsdok.aifoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsdok.aifoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsdok.aifoColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Parse receives (ushort)2, the column's cap. Assigning a BaseValue longer than 2
            /// characters makes the column throw.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(2, 0)]
            public GString doklad_druh {
                get {
                    return GString.Parse(this[this.tableSzrsdok.doklad_druhColumn], (ushort)(this.tableSzrsdok.doklad_druhColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsdok.doklad_druhColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsdok.doklad_druhColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsdok.doklad_druhColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Parse receives (ushort)9. As in the other string setters, a DBNull cell fails the
            /// type check, so any non-null value is written.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(9, 0)]
            public GString doklad_cislo {
                get {
                    return GString.Parse(this[this.tableSzrsdok.doklad_cisloColumn], (ushort)(this.tableSzrsdok.doklad_cisloColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsdok.doklad_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsdok.doklad_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsdok.doklad_cisloColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime through GDateTime, with a skip-if-equal setter that ignores Kind.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmena_cas_doklady {
                get {
                    return GDateTime.Parse(this[this.tableSzrsdok.zmena_cas_dokladyColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsdok.zmena_cas_dokladyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsdok.zmena_cas_dokladyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsdok.zmena_cas_dokladyColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short through GInt16; the unboxing cast runs only after the type check confirms a
            /// short.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_doklady {
                get {
                    return GInt16.Parse(this[this.tableSzrsdok.stav_dokladyColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsdok.stav_dokladyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsdok.stav_dokladyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsdok.stav_dokladyColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime through GDateTime; nullable in this table, unlike Szrsrob.cas_odpovedi.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime cas_odpovedi {
                get {
                    return GDateTime.Parse(this[this.tableSzrsdok.cas_odpovediColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsdok.cas_odpovediColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsdok.cas_odpovediColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsdok.cas_odpovediColumn] = newValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class SzrsoboRow : GDataRow, GDataSetGenerator478 {

            /// <summary>
            /// The owning Szrsobo table, cast once, whose cached column fields every property below
            /// reads.
            /// </summary>
            private SzrsoboDataTable tableSzrsobo;

            /// <summary>
            /// Built by SzrsoboDataTable.NewRowFromBuilder, so the cast of this.Table holds.
            /// </summary>
            [DebuggerNonUserCode()]
            internal SzrsoboRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrsobo = ((SzrsoboDataTable)(this.Table));
            }

            /// <summary>
            /// The getter parses with MaxLength 24; the setter writes only when the string would
            /// change.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(24, 0)]
            public GString aifo {
                get {
                    return GString.Parse(this[this.tableSzrsobo.aifoColumn], (ushort)(this.tableSzrsobo.aifoColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrsobo.aifoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsobo.aifoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrsobo.aifoColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// kod_stat is read through GInt32 because the column is an int. With cell 203 and new
            /// value 203 nothing is written.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt32 kod_stat {
                get {
                    return GInt32.Parse(this[this.tableSzrsobo.kod_statColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsobo.kod_statColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsobo.kod_statColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(currentValue))))) {
                            this[this.tableSzrsobo.kod_statColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime through GDateTime with the skip-if-equal setter.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime zmena_cas_obcanst {
                get {
                    return GDateTime.Parse(this[this.tableSzrsobo.zmena_cas_obcanstColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsobo.zmena_cas_obcanstColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsobo.zmena_cas_obcanstColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsobo.zmena_cas_obcanstColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A short through GInt16 with the skip-if-equal setter.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt16 stav_obcanstvi {
                get {
                    return GInt16.Parse(this[this.tableSzrsobo.stav_obcanstviColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsobo.stav_obcanstviColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsobo.stav_obcanstviColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(currentValue))))) {
                            this[this.tableSzrsobo.stav_obcanstviColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime cas_odpovedi {
                get {
                    return GDateTime.Parse(this[this.tableSzrsobo.cas_odpovediColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrsobo.cas_odpovediColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrsobo.cas_odpovediColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrsobo.cas_odpovediColumn] = newValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class SzrscrtRow : GDataRow, GDataSetGenerator478 {

            /// <summary>
            /// The owning Szrscrt table, cast once, whose cached column fields every property below
            /// reads.
            /// </summary>
            private SzrscrtDataTable tableSzrscrt;

            /// <summary>
            /// Built by SzrscrtDataTable.NewRowFromBuilder, so the cast of this.Table holds.
            /// </summary>
            [DebuggerNonUserCode()]
            internal SzrscrtRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrscrt = ((SzrscrtDataTable)(this.Table));
            }

            /// <summary>
            /// The getter parses with MaxLength 24; the setter writes only when the string would
            /// change.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(24, 0)]
            public GString aifo {
                get {
                    return GString.Parse(this[this.tableSzrscrt.aifoColumn], (ushort)(this.tableSzrscrt.aifoColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrscrt.aifoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrscrt.aifoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrscrt.aifoColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A long column through GInt64. The setter unboxes to long only after confirming the
            /// cell's type is long.
            /// </summary>
            [DebuggerNonUserCode()]
            public GInt64 seriove_cislo {
                get {
                    return GInt64.Parse(this[this.tableSzrscrt.seriove_cisloColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrscrt.seriove_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrscrt.seriove_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        long newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(long)) 
                                    || (newValue != ((long)(currentValue))))) {
                            this[this.tableSzrscrt.seriove_cisloColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A GString capped at 100, passed to Parse as (ushort)100.
            /// </summary>
            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public GString vydavatel {
                get {
                    return GString.Parse(this[this.tableSzrscrt.vydavatelColumn], (ushort)(this.tableSzrscrt.vydavatelColumn.MaxLength), true);
                }
                set {
                    object currentValue = this[this.tableSzrscrt.vydavatelColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrscrt.vydavatelColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(currentValue))))) {
                            this[this.tableSzrscrt.vydavatelColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime platnost_do {
                get {
                    return GDateTime.Parse(this[this.tableSzrscrt.platnost_doColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrscrt.platnost_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrscrt.platnost_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrscrt.platnost_doColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// A DateTime through GDateTime, nullable.
            /// </summary>
            [DebuggerNonUserCode()]
            public GDateTime platnost_od {
                get {
                    return GDateTime.Parse(this[this.tableSzrscrt.platnost_odColumn]);
                }
                set {
                    object currentValue = this[this.tableSzrscrt.platnost_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((currentValue != System.DBNull.Value)) {
                            this[this.tableSzrscrt.platnost_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((currentValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(currentValue))))) {
                            this[this.tableSzrscrt.platnost_odColumn] = newValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class SzrsrobRowChangeEvent : System.EventArgs, GDataSetGenerator478 {

            /// <summary>
            /// The row and action are captured at construction and never changed.
            /// SzrsrobDataTable's OnRow* overrides create one instance per event.
            /// </summary>
            private SzrsrobRow eventRow;

            private DataRowAction eventAction;

            /// <summary>
            /// The row comes from the DataRowChangeEventArgs, cast to SzrsrobRow by the table
            /// before this is called.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsrobRowChangeEvent(SzrsrobRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode()]
            public SzrsrobRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The DataRowAction from the underlying DataTable event: Add when a row joins the
            /// table, Change on an edit, Delete on deletion.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class SzrsdokRowChangeEvent : System.EventArgs, GDataSetGenerator478 {

            /// <summary>
            /// Same read-only pair as SzrsrobRowChangeEvent, built by SzrsdokDataTable's OnRow*
            /// overrides.
            /// </summary>
            private SzrsdokRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SzrsdokRowChangeEvent(SzrsdokRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// The typed row the event concerns.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsdokRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The action copied from the base event.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class SzrsoboRowChangeEvent : System.EventArgs, GDataSetGenerator478 {

            /// <summary>
            /// Same read-only pair, built by SzrsoboDataTable's OnRow* overrides.
            /// </summary>
            private SzrsoboRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SzrsoboRowChangeEvent(SzrsoboRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// The typed row the event concerns.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrsoboRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The action copied from the base event.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public class SzrscrtRowChangeEvent : System.EventArgs, GDataSetGenerator478 {

            /// <summary>
            /// Same read-only pair, built by SzrscrtDataTable's OnRow* overrides.
            /// </summary>
            private SzrscrtRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public SzrscrtRowChangeEvent(SzrscrtRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// The typed row the event concerns.
            /// </summary>
            [DebuggerNonUserCode()]
            public SzrscrtRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The action copied from the base event.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Zero-based ordinals match the column order created in SzrscrtDataTable.InitClass:
        /// platnost_do is 3 and is the fourth column added.
        /// </summary>
        public enum ColSzrscrt
        {
            aifo,
            seriove_cislo,
            vydavatel,
            platnost_do,
            platnost_od,
        }

        /// <summary>
        /// Ordinals match SzrsdokDataTable.InitClass order: cas_odpovedi is 5, the sixth and last
        /// column.
        /// </summary>
        public enum ColSzrsdok
        {
            aifo,
            doklad_druh,
            doklad_cislo,
            zmena_cas_doklady,
            stav_doklady,
            cas_odpovedi,
        }

        /// <summary>
        /// Ordinals match SzrsoboDataTable.InitClass order: kod_stat is 1, the second column.
        /// </summary>
        public enum ColSzrsobo
        {
            aifo,
            kod_stat,
            zmena_cas_obcanst,
            stav_obcanstvi,
            cas_odpovedi,
        }

        /// <summary>
        /// Ordinals match SzrsrobDataTable.InitClass order for all 63 columns, so adding or moving
        /// a column there means updating this enum as well.
        /// </summary>
        public enum ColSzrsrob
        {
            /// <summary>
            /// Ordinal 0, the key column.
            /// </summary>
            aifo,
            adresni_misto_kod,
            stav_adr_pobytu,
            datum_narozeni,
            datum_umrti,
            dat_prav_moc_umrti,
            jmeno,
            prijmeni,
            stav_doruc_adr,
            doruc_adr_cr,
            doruc_adr_ostatni,
            stav_misto_naroz,
            misto_naroz_cr,
            misto_naroz_svet,
            stav_misto_umrti,
            misto_umrti_cr,
            misto_umrti_svet,
            /// <summary>
            /// Ordinal 17, the non-null DateTime column.
            /// </summary>
            cas_odpovedi,
            ovm,
            ais,
            agenda,
            stat_kod_narozeni,
            stat_kod_umrti,
            id_ds,
            misto_nar_obec,
            misto_umr_obec,
            stav_id_ds,
            stav_datum_naroz,
            stav_datum_umrti,
            stav_dat_pra_umr,
            stav_jmeno,
            stav_prijmeni,
            stav_aifo,
            /// <summary>
            /// Ordinal 33, the first of the zmn_ DateTime columns.
            /// </summary>
            zmn_aifo,
            zmn_adr_pobytu,
            zmn_doruc_adr,
            zmn_misto_naroz,
            zmn_misto_umrti,
            zmn_id_ds,
            zmn_datum_naroz,
            zmn_datum_umrti,
            zmn_dat_pra_umr,
            zmn_jmeno,
            zmn_prijmeni,
            adresa_urad,
            email,
            zmn_email,
            omezeni_svp,
            zmn_omezeni_svp,
            pohlavi,
            zmn_pohlavi,
            rod_par_stav,
            zmn_rod_par_stav,
            rod_prijmeni,
            zmn_rod_prijmeni,
            telefon,
            zmn_telefon,
            stav_email,
            stav_omezeni_svp,
            stav_pohlavi,
            stav_rod_par_stav,
            stav_rod_prijmeni,
            /// <summary>
            /// Ordinal 62, the last column.
            /// </summary>
            stav_telefon,
        }

        /// <summary>
        /// Handler type for the four Szrscrt row events; the sender passed is the table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public delegate void SzrscrtRowChangeEventHandler(object sender, SzrscrtRowChangeEvent e);

        /// <summary>
        /// Handler type for the four Szrsdok row events; the sender passed is the table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public delegate void SzrsdokRowChangeEventHandler(object sender, SzrsdokRowChangeEvent e);

        /// <summary>
        /// Handler type for the four Szrsobo row events; the sender passed is the table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public delegate void SzrsoboRowChangeEventHandler(object sender, SzrsoboRowChangeEvent e);

        /// <summary>
        /// Handler type for the four Szrsrob row events; the sender passed is the table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
        public delegate void SzrsrobRowChangeEventHandler(object sender, SzrsrobRowChangeEvent e);
    }
}
