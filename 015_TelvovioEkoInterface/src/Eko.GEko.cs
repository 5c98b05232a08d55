/*
 * Defines a typed DataSet that holds one table, Seznam, with seventeen fixed columns, together
 * with its typed row class, a column-position enum, and a typed row-change event and delegate.
 * Construction runs InitClass at both levels: the set creates a SeznamDataTable, and that table
 * creates its columns with their types and string length limits. Both levels cache references to
 * what they created. The InitVars methods refresh those caches after deserialization, cloning, XML
 * reads and table removal, so any path that replaces the schema needs an InitVars call before the
 * typed properties are used. Rows are produced by NewRowFromBuilder as SeznamRow objects, whose
 * properties convert between stored column values and the GInt16, GString and GDateTime wrappers,
 * mapping null to DBNull. Two static schema-provider methods register the set's schema with an
 * XmlSchemaSet for XML serialization.
 */
namespace Telvovio.Eko.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Diagnostics;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;

#pragma warning disable 1591

    /// <summary>
    /// XmlSchemaProviderAttribute names GetTypedDataSetSchema by string, and XmlSerializer finds
    /// the method through that string, so renaming the method without updating the attribute breaks
    /// XML schema export. XmlRoot fixes the root element name to GEkosklsDataSet, the same string
    /// InitClass assigns to DataSetName.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEkosklsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GEkosklsDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the Seznam table. InitClass sets it and InitVars refreshes it. It
        /// becomes null after that table is removed, because SchemaChanged calls InitVars and the
        /// lookup by name then finds nothing.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field instead of looking the table up, so it is only as current as
        /// the last InitClass or InitVars call. It is hidden from the property grid, while designer
        /// serialization of its content stays enabled.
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
        /// The mode lives in this class's own backing field rather than in the base property. Clone
        /// has to copy it by hand for that reason, and InitClass sets it during construction.
        /// </summary>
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

        /// <summary>
        /// Defaults to IncludeSchema, so serialized output carries the schema alongside the data.
        /// The deserialization paths below branch on the mode detected in the incoming payload, not
        /// on this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GEkosklsDataSet() {
            // InitClass runs between BeginInit and EndInit, and the schema-change handler is
            // attached only afterwards. As a result, adding the Seznam table inside InitClass
            // never reaches SchemaChanged.
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the Tables and Relations collections. It reacts
            // only to removals, so tables or relations added later leave tableSeznam untouched.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Passing false to the base constructor stops DataSet from building the schema itself.
        /// This constructor parses the schema string from info, loads it, and then calls
        /// GetSerializationData for the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEkosklsDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For binary-format payloads this constructor reads neither schema nor data. It only
            // rebinds tableSeznam, passing false so the Seznam column fields are not rebound here,
            // attaches the schema handler, and returns before the XML path below.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XmlSchema entry carries the schema as one string. It is read before the mode
            // check because both branches below parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first parsed into a scratch DataSet. This lets the
            // Seznam table be recreated as a SeznamDataTable before any of its columns exist in
            // this set.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    // Adds an empty typed shell: the internal constructor copies only table-level
                    // settings and no columns, and the Merge below supplies the columns. The add
                    // must come before Merge; otherwise Merge would create Seznam as a plain
                    // DataTable and the cast in InitVars would throw InvalidCastException.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Set-level properties are copied from the parsed schema, so they can differ from
                // what InitClass sets in the parameterless constructor. For example,
                // EnforceConstraints follows the payload instead of staying false.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add gives the typed
                // Seznam table the columns found in the parsed schema. InitVars then binds the
                // cached column fields to those columns by name.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Any mode other than IncludeSchema reads the schema string directly into this
                // set, without going through a scratch DataSet or a typed shell.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is restored only after the schema is in place, because the columns have to
            // exist before values can be loaded into them.
            this.GetSerializationData(info, context);
            // As in the parameterless constructor, the handler is attached last, so only removals
            // that happen after construction refresh tableSeznam.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// DataSet calls this override when it needs the typed schema built locally instead of
        /// taken from serialized input. It reruns InitClass, which adds a fresh Seznam table with
        /// all seventeen columns between BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone creates a new instance of this same type and copies the schema, not the
            // rows, which is why the cast to GEkosklsDataSet holds.
            GEkosklsDataSet cln = ((GEkosklsDataSet)(base.Clone()));
            // InitVars points the clone's tableSeznam and its column fields at the clone's own
            // table. SchemaSerializationMode is then copied by hand because it sits in this
            // class's field, outside the schema that base.Clone copies.
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer from persisting the Tables collection, since
        /// InitClass recreates the Seznam table every time the set is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Returning false keeps the designer from persisting the Relations collection. This set
        /// defines no relations of its own to write out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reads this set from XML when it is deserialized as an IXmlSerializable member. The
        /// schema mode is detected from the reader before any content is consumed, and that choice
        /// decides between the scratch-set path and a direct ReadXml.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current schema and tables, including the Seznam table added by
                // the constructor, so the typed table can be rebuilt from what the reader
                // supplies.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The scratch set reads schema and data together. The same sequence as the
                // deserialization constructor then follows: typed shell first, then Merge, then
                // InitVars.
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
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Reads straight into this set and then rebinds the cached references, because the
                // read can add or replace the Seznam table and its columns.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Round-trips the schema through memory and returns it as a parsed XmlSchema object. A new
        /// stream is used on every call, so repeated calls do not share state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // With a null encoding, XmlTextWriter writes UTF-8 without a byte-order mark.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream is rewound to 0 so that XmlSchema.Read starts at the first byte written.
            // With a null validation handler, any schema error surfaces as an exception instead of
            // being reported through a callback.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand that rebinds both the table reference and the table's column fields. Clone,
        /// both IncludeSchema reading paths and SchemaChanged use this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// With initTable false, only tableSeznam is rebound and the table's column fields are left
        /// as they are. With true, SeznamDataTable.InitVars also runs when the table exists.
        /// UpdateFromNamespace runs in both cases.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The Tables indexer returns null when no table is named Seznam, which leaves
            // tableSeznam null. A table by that name that is not a SeznamDataTable makes this cast
            // throw InvalidCastException.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GEkosklsDataSet";
            this.Prefix = "";
            // GetTypedDataSetSchema and GetTypedTableSchema both read this namespace back from a
            // fresh instance. Changing it therefore also changes the xs:any namespace and the
            // fixed namespace attribute those methods emit.
            this.Namespace = "http://www.vendor.example/TR/data/Eko.GEkoEkoskls/1.0";
            // The locale governs culture-sensitive work done by the set's tables that do not set
            // their own locale, such as string comparison in sorting, Select and expression
            // evaluation.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints off, constraint checks are suspended. InitClass adds no
            // constraints to Seznam in any case.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is assigned before the table is added, so the cached reference and the
            // Tables collection hold the same object from the start.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // Stores an identifier string and two numbers in fields inherited from GDataSet.
            // Nothing in this class reads them back.
            this.m_ixsxme = "Eko.GEkoEkoskls";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        /// The designer finds this method through the ShouldSerialize-plus-property-name
        /// convention. Returning false stops it from writing out the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Only Remove actions trigger InitVars; Add and Refresh actions are ignored. For example,
        /// removing Seznam sets tableSeznam to null, but adding a new table named Seznam later does
        /// not rebind it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this through the class's XmlSchemaProvider attribute. It returns a
        /// complex type whose only content is xs:any restricted to the set's namespace. It also
        /// registers the set's full schema in xs, unless the comparison below finds a matching copy
        /// already registered for that target namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A whole instance is built just to read its Namespace and its schema, so every call
            // runs the full constructor and both InitClass methods.
            GEkosklsDataSet ds = new GEkosklsDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // GetSchemaSerializable yields the schema as written by WriteXmlSchema, so its target
            // namespace is the same namespace string InitClass sets.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Contains only tells whether any schema is registered for that target namespace. The
            // stream comparison below decides whether one of those schemas matches dsSchema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // dsSchema is serialized into s1 once, before the loop, so each candidate is
                    // compared against the same bytes.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 before each candidate is written, so a shorter
                        // schema never carries leftover bytes from a longer one written earlier.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Bytes are compared only when both serialized forms have the same length;
                        // a candidate of any other length is skipped at once.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Each pass reads one byte from each stream while they agree. The loop
                            // body is empty because all the work happens in the condition.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Once s1 has been read to its end, the search stops and the type is
                            // returned without adding dsSchema to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Runs on every exit path, including the early return inside the loop, so both
                    // memory streams are closed in all cases.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs holds nothing for the namespace or the loop found no match. The
            // schema is added and the same type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Gets the collection of tables contained in the DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            // Hides the base property only to mark it Hidden for designer serialization. It
            // returns the very same collection as base.Tables.
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Gets the collection of relations contained in the DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            // Like Tables, it returns the base collection unchanged and only hides it from
            // designer serialization.
            get {
                return base.Relations;
            }
        }


        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Cached column references, one per column. InitClass creates them, and InitVars
            /// rebinds them by name after cloning or deserialization. A field is null when the
            /// table has no column by that name.
            /// </summary>
            private global::System.Data.DataColumn columntyp_klas;
            
            private global::System.Data.DataColumn columnkod_klas;
            
            private global::System.Data.DataColumn columnrokmes_od;
            
            private global::System.Data.DataColumn columnrokmes_do;
            
            private global::System.Data.DataColumn columnktg_klas;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndistribuce;
            
            private global::System.Data.DataColumn columncs_nazev;
            
            private global::System.Data.DataColumn columnkla_cast1;
            
            private global::System.Data.DataColumn columnkla_cast2;
            
            private global::System.Data.DataColumn columnkla_cast3;
            
            private global::System.Data.DataColumn columnkla_cast4;
            
            private global::System.Data.DataColumn columnkla_cast5;
            
            private global::System.Data.DataColumn columnmj;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            /// <summary>
            /// Each Column property returns its cached field, so after a schema change it reflects
            /// only what the last InitClass or InitVars found. SeznamRow reaches every column
            /// through these properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_klasColumn {
                get {
                    return this.columntyp_klas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_klasColumn {
                get {
                    return this.columnkod_klas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_odColumn {
                get {
                    return this.columnrokmes_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokmes_doColumn {
                get {
                    return this.columnrokmes_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_klasColumn {
                get {
                    return this.columnktg_klas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn distribuceColumn {
                get {
                    return this.columndistribuce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_nazevColumn {
                get {
                    return this.columncs_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kla_cast1Column {
                get {
                    return this.columnkla_cast1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kla_cast2Column {
                get {
                    return this.columnkla_cast2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kla_cast3Column {
                get {
                    return this.columnkla_cast3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kla_cast4Column {
                get {
                    return this.columnkla_cast4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kla_cast5Column {
                get {
                    return this.columnkla_cast5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mjColumn {
                get {
                    return this.columnmj;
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
            
            /// <summary>
            /// Counts through this class's Rows property, which builds a new wrapper around
            /// base.Rows on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Every row in this table is a SeznamRow, because NewRowFromBuilder is the factory
            /// DataTable uses for all its rows; that is what keeps this cast valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of DataTable's RowChanging, RowChanged, RowDeleting and
            /// RowDeleted. Each one is raised by the matching On override right after the base
            /// event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                // TableName is set before InitClass so the columns are added to a table already
                // named Seznam, the name the set's InitVars looks up.
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds a column-less typed table from a schema-only source table. The source must
            /// belong to a DataSet, because table.DataSet is read without a null check; both
            /// callers pass a table taken from a scratch DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source set's values. When they match, this table takes them from whichever set
                // it joins, as an unset DataTable property does.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name through ToString. Two separate CultureInfo objects
                // for en-US therefore count as equal, and no explicit locale is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                // MinimumCapacity is copied unchanged, so the initial row storage reserved for
                // this table follows the source table.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores columns and rows from the serialized data. InitClass
            /// does not run on this path, so InitVars must bind the column fields or they would
            /// stay null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The row should come from NewSeznamRow on this table, because a DataRow stays tied to
            /// the table whose NewRow created it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration also goes through the Rows wrapper, so both foreach forms
            /// see the same sequence of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the copy is a SeznamDataTable.
            /// InitVars then rebinds the copy's column fields to the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable uses this factory when it needs a new instance of the same type, for
            /// example in Clone and Copy. Returning the typed table keeps the cast in Clone valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name. A missing name leaves its field null rather than
            /// throwing, so a Column property can return null on a schema that lacks that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columntyp_klas = base.Columns["typ_klas"];
                this.columnkod_klas = base.Columns["kod_klas"];
                this.columnrokmes_od = base.Columns["rokmes_od"];
                this.columnrokmes_do = base.Columns["rokmes_do"];
                this.columnktg_klas = base.Columns["ktg_klas"];
                this.columnnazev = base.Columns["nazev"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndistribuce = base.Columns["distribuce"];
                this.columncs_nazev = base.Columns["cs_nazev"];
                this.columnkla_cast1 = base.Columns["kla_cast1"];
                this.columnkla_cast2 = base.Columns["kla_cast2"];
                this.columnkla_cast3 = base.Columns["kla_cast3"];
                this.columnkla_cast4 = base.Columns["kla_cast4"];
                this.columnkla_cast5 = base.Columns["kla_cast5"];
                this.columnmj = base.Columns["mj"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }
            
            /// <summary>
            /// Adds the seventeen columns in the order that ColSeznam numbers them and that
            /// AddSeznamRow's value array follows, so inserting or reordering a column here means
            /// changing both. No column gets a default value, so a new row starts with DBNull in
            /// every column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // typ_klas, ktg_klas, aktivita and distribuce are Int16, so only values from
                // -32768 to 32767 fit. dat_zmena is DateTime, and the other twelve columns are
                // strings.
                this.columntyp_klas = new global::System.Data.DataColumn("typ_klas", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_klas);
                this.columnkod_klas = new global::System.Data.DataColumn("kod_klas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_klas);
                this.columnrokmes_od = new global::System.Data.DataColumn("rokmes_od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_od);
                this.columnrokmes_do = new global::System.Data.DataColumn("rokmes_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrokmes_do);
                this.columnktg_klas = new global::System.Data.DataColumn("ktg_klas", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_klas);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndistribuce = new global::System.Data.DataColumn("distribuce", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndistribuce);
                this.columncs_nazev = new global::System.Data.DataColumn("cs_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_nazev);
                this.columnkla_cast1 = new global::System.Data.DataColumn("kla_cast1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkla_cast1);
                this.columnkla_cast2 = new global::System.Data.DataColumn("kla_cast2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkla_cast2);
                this.columnkla_cast3 = new global::System.Data.DataColumn("kla_cast3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkla_cast3);
                this.columnkla_cast4 = new global::System.Data.DataColumn("kla_cast4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkla_cast4);
                this.columnkla_cast5 = new global::System.Data.DataColumn("kla_cast5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkla_cast5);
                this.columnmj = new global::System.Data.DataColumn("mj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmj);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // Length limits are set on the string columns only. Each matches the
                // GLengthAttribute on the SeznamRow property of the same name, for example
                // kod_klas 15 and nazev 600. The row getters pass these MaxLength values to
                // GString.Parse, so changing a number here changes what Parse receives.
                this.columnkod_klas.MaxLength = 15;
                this.columnrokmes_od.MaxLength = 6;
                this.columnrokmes_do.MaxLength = 6;
                this.columnnazev.MaxLength = 600;
                this.columncs_nazev.MaxLength = 25;
                this.columnkla_cast1.MaxLength = 2;
                this.columnkla_cast2.MaxLength = 2;
                this.columnkla_cast3.MaxLength = 2;
                this.columnkla_cast4.MaxLength = 2;
                this.columnkla_cast5.MaxLength = 2;
                this.columnmj.MaxLength = 5;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            /// <summary>
            /// Creates a detached row with this table's columns. It does not join the table until
            /// it is passed to AddSeznamRow or Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every row it creates, so NewRow, loading and merging all
            /// produce SeznamRow instances. The casts in the indexer, NewSeznamRow and the event
            /// overrides rely on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed event. e.Row is cast to SeznamRow and passed
            /// along with the same action, for example DataRowAction.Add when a new row joins the
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Typed handlers run after any base RowChanging handlers, while the change is still
            /// pending, and see the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the base RowDeleted event with the deleted row and its action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the base RowDeleting event, while the deletion is still pending.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The counterpart of AddSeznamRow(row). It goes through the same Rows wrapper rather
            /// than through base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XmlSerializer calls this through the XmlSchemaProvider attribute on SeznamDataTable.
            /// The type describes a table written as any number of XSD elements followed by a
            /// diffgram element, with fixed namespace and tableTypeName attributes. The schema it
            /// registers is the whole set's schema, taken from a fresh GEkosklsDataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GEkosklsDataSet ds = new GEkosklsDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // A MaxOccurs of decimal.MaxValue is how XmlSchemaParticle expresses unbounded.
                // Lax processing validates these elements only when a schema for them is
                // available.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MaxOccurs is left at its default of 1, so the diffgram element must appear
                // exactly once.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes carry fixed values, the set's namespace and the literal
                // SeznamDataTable, so a reader can match incoming XML to this table type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The same duplicate check as GetTypedDataSetSchema follows. The set's schema is
                // added to xs only when the comparison finds no matching copy for its target
                // namespace.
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
                // Reached when nothing matched. Note that it is the entire DataSet schema, not a
                // table-only schema, that is added here.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Gets the collection of rows belonging to the DataTable.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                // Hides DataTable.Rows with a typed wrapper that is built anew around base.Rows on
                // every access. DataTable's own code still uses base.Rows because the hidden
                // property is not virtual. Holding on to the returned object avoids one allocation
                // per access inside loops.
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a complete row from wrapper values before adding it. A null argument puts
            /// null into the value array, while a non-null one contributes its GDbType DbValue.
            /// Positions follow InitClass column order, so typ_klas fills column 0 and zmenu_prov
            /// column 16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt16 typ_klas, Telvovio.General.GString kod_klas, Telvovio.General.GString rokmes_od, Telvovio.General.GString rokmes_do, Telvovio.General.GInt16 ktg_klas, Telvovio.General.GString nazev, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 distribuce, Telvovio.General.GString cs_nazev, Telvovio.General.GString kla_cast1, Telvovio.General.GString kla_cast2, Telvovio.General.GString kla_cast3, Telvovio.General.GString kla_cast4, Telvovio.General.GString kla_cast5, Telvovio.General.GString mj, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov) {
                // The row is created detached and filled before it is added, so it already carries
                // every value when the Add events fire.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // DataRow.ItemArray skips null entries, leaving those columns at their current
                // value, which for a new row is DBNull because InitClass sets no defaults.
                object[] columnValuesArray = new object[] {
                        ((typ_klas!=null) ? ((global::Telvovio.General.GDbType)typ_klas).DbValue : null),
                        ((kod_klas!=null) ? ((global::Telvovio.General.GDbType)kod_klas).DbValue : null),
                        ((rokmes_od!=null) ? ((global::Telvovio.General.GDbType)rokmes_od).DbValue : null),
                        ((rokmes_do!=null) ? ((global::Telvovio.General.GDbType)rokmes_do).DbValue : null),
                        ((ktg_klas!=null) ? ((global::Telvovio.General.GDbType)ktg_klas).DbValue : null),
                        ((nazev!=null) ? ((global::Telvovio.General.GDbType)nazev).DbValue : null),
                        ((aktivita!=null) ? ((global::Telvovio.General.GDbType)aktivita).DbValue : null),
                        ((distribuce!=null) ? ((global::Telvovio.General.GDbType)distribuce).DbValue : null),
                        ((cs_nazev!=null) ? ((global::Telvovio.General.GDbType)cs_nazev).DbValue : null),
                        ((kla_cast1!=null) ? ((global::Telvovio.General.GDbType)kla_cast1).DbValue : null),
                        ((kla_cast2!=null) ? ((global::Telvovio.General.GDbType)kla_cast2).DbValue : null),
                        ((kla_cast3!=null) ? ((global::Telvovio.General.GDbType)kla_cast3).DbValue : null),
                        ((kla_cast4!=null) ? ((global::Telvovio.General.GDbType)kla_cast4).DbValue : null),
                        ((kla_cast5!=null) ? ((global::Telvovio.General.GDbType)kla_cast5).DbValue : null),
                        ((mj!=null) ? ((global::Telvovio.General.GDbType)mj).DbValue : null),
                        ((dat_zmena!=null) ? ((global::Telvovio.General.GDbType)dat_zmena).DbValue : null),
                        ((zmenu_prov!=null) ? ((global::Telvovio.General.GDbType)zmenu_prov).DbValue : null)};
                // The array has seventeen entries. A table with fewer columns makes ItemArray
                // throw ArgumentException, and type mismatches are reported by the columns as the
                // values are assigned.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row whose columns all hold DBNull, then hands it back to be filled through
            /// the SeznamRow properties. Each later property write is a separate change that raises
            /// its own row events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            /// <summary>
            /// Typed enumeration through the Rows wrapper. Because the method is virtual, a
            /// subclass can change what foreach over a SeznamDataTable yields.
            /// </summary>
            public virtual new IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        /// Column positions matching the add order in InitClass and the argument order of
        /// AddSeznamRow; for example, (int)ColSeznam.nazev is 5. The numbers hold for a table built
        /// by InitClass, while a table whose schema came from serialized input has whatever column
        /// order that schema gives.
        /// </summary>
        public enum ColSeznam : int {
            typ_klas = 0,

            kod_klas = 1,

            rokmes_od = 2,

            rokmes_do = 3,

            ktg_klas = 4,

            nazev = 5,

            aktivita = 6,

            distribuce = 7,

            cs_nazev = 8,

            kla_cast1 = 9,

            kla_cast2 = 10,

            kla_cast3 = 11,

            kla_cast4 = 12,

            kla_cast5 = 13,

            mj = 14,

            dat_zmena = 15,

            zmenu_prov = 16,
        }

        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Table reference cached once by the constructor. Every property reaches its column
            /// through this reference and the table's cached column fields, not by name lookup.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// DataTable passes rb through NewRowFromBuilder. By the time the base constructor
            /// returns, this.Table is set, so the cast to SeznamDataTable holds for every row this
            /// table creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter hands the raw column value, DBNull for an empty column, to GInt16.Parse.
            /// The setter maps null or an IsNull wrapper to DBNull and otherwise stores BaseValue
            /// as an Int16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_klas {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_klasColumn]);
                }
                set {
                    object value0 = this[this.tableSeznam.typ_klasColumn];
                    // A null reference and a wrapper whose IsNull is true both clear the column.
                    // DBNull is written only when the column does not already hold it, so clearing
                    // an empty column performs no write and raises no row events.
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_klasColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value1 = value.BaseValue;
                        // The type test comes first so DBNull is never cast to Int16. With DBNull
                        // stored and new value 3, the type test fails and 3 is written. With 3
                        // stored and new value 3, the type test passes, the values compare equal,
                        // and the write is skipped.
                        if ((value0.GetType() != typeof(global::System.Int16) || (value1 != ((global::System.Int16)(value0))))) {
                            this[this.tableSeznam.typ_klasColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The getter passes the column's MaxLength, 15 from InitClass, to Parse as a UInt16.
            /// The GLengthAttribute next to it holds the same 15, but the getter does not read the
            /// attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(15, 0)]
            public global::Telvovio.General.GString kod_klas {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.kod_klasColumn], ((System.UInt16)(this.tableSeznam.kod_klasColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.kod_klasColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.kod_klasColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        // String != is an ordinal comparison, so a change in letter case alone,
                        // such as abc to ABC, counts as a change and is written.
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.kod_klasColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same getter and setter shape as kod_klas, with the limit 6 taken from
            /// rokmes_odColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(6, 0)]
            public global::Telvovio.General.GString rokmes_od {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.rokmes_odColumn], ((System.UInt16)(this.tableSeznam.rokmes_odColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.rokmes_odColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.rokmes_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.rokmes_odColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Mirrors rokmes_od: both columns have MaxLength 6, so both getters pass 6 to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(6, 0)]
            public global::Telvovio.General.GString rokmes_do {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.rokmes_doColumn], ((System.UInt16)(this.tableSeznam.rokmes_doColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.rokmes_doColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.rokmes_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.rokmes_doColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// An Int16 column like typ_klas. Since value1 is already an Int16, the comparison with
            /// the unboxed stored value is a plain 16-bit equality test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ktg_klas {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_klasColumn]);
                }
                set {
                    object value0 = this[this.tableSeznam.ktg_klasColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_klasColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(global::System.Int16) || (value1 != ((global::System.Int16)(value0))))) {
                            this[this.tableSeznam.ktg_klasColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Carries the largest limit in the table: 600 reaches Parse as a UInt16, well inside
            /// the 0 to 65535 range of that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(600, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], ((System.UInt16)(this.tableSeznam.nazevColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.nazevColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.nazevColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same Int16 handling as typ_klas: a null or IsNull wrapper clears the column, and an
            /// equal stored Int16 skips the write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object value0 = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(global::System.Int16) || (value1 != ((global::System.Int16)(value0))))) {
                            this[this.tableSeznam.aktivitaColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same Int16 handling as aktivita; only the column it reads and writes differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 distribuce {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.distribuceColumn]);
                }
                set {
                    object value0 = this[this.tableSeznam.distribuceColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.distribuceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.Int16 value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(global::System.Int16) || (value1 != ((global::System.Int16)(value0))))) {
                            this[this.tableSeznam.distribuceColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String property whose getter passes a limit of 25 from cs_nazevColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25, 0)]
            public global::Telvovio.General.GString cs_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.cs_nazevColumn], ((System.UInt16)(this.tableSeznam.cs_nazevColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.cs_nazevColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.cs_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.cs_nazevColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The five kla_cast properties share this shape and a limit of 2 each, and differ only
            /// in the column they address.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(2, 0)]
            public global::Telvovio.General.GString kla_cast1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.kla_cast1Column], ((System.UInt16)(this.tableSeznam.kla_cast1Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.kla_cast1Column];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.kla_cast1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.kla_cast1Column] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same as kla_cast1 with its own column, still passing MaxLength 2 to Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(2, 0)]
            public global::Telvovio.General.GString kla_cast2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.kla_cast2Column], ((System.UInt16)(this.tableSeznam.kla_cast2Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.kla_cast2Column];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.kla_cast2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.kla_cast2Column] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same as kla_cast1 with its own column and MaxLength 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(2, 0)]
            public global::Telvovio.General.GString kla_cast3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.kla_cast3Column], ((System.UInt16)(this.tableSeznam.kla_cast3Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.kla_cast3Column];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.kla_cast3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.kla_cast3Column] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same as kla_cast1 with its own column and MaxLength 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(2, 0)]
            public global::Telvovio.General.GString kla_cast4 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.kla_cast4Column], ((System.UInt16)(this.tableSeznam.kla_cast4Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.kla_cast4Column];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.kla_cast4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.kla_cast4Column] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same as kla_cast1 with its own column and MaxLength 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(2, 0)]
            public global::Telvovio.General.GString kla_cast5 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.kla_cast5Column], ((System.UInt16)(this.tableSeznam.kla_cast5Column.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.kla_cast5Column];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.kla_cast5Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.kla_cast5Column] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String property whose getter passes the limit 5 from mjColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(5, 0)]
            public global::Telvovio.General.GString mj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.mjColumn], ((System.UInt16)(this.tableSeznam.mjColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.mjColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.mjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.mjColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column. The getter hands the stored value, or DBNull, to GDateTime.Parse,
            /// and the setter stores BaseValue as a DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object value0 = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime value1 = value.BaseValue;
                        // DateTime != compares ticks only and ignores Kind. Assigning the same
                        // ticks with Utc instead of Unspecified therefore counts as no change, and
                        // the stored Kind stays as it was.
                        if ((value0.GetType() != typeof(global::System.DateTime) || (value1 != ((global::System.DateTime)(value0))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = value1;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String property whose getter passes the limit 12 from zmenu_provColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((System.UInt16)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object value0 = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null || ((global::Telvovio.General.GDbType)value).IsNull)) {
                        if ((value0 != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value1 = value.BaseValue;
                        if ((value0.GetType() != typeof(string) || (value1 != ((string)(value0))))) {
                            this[this.tableSeznam.zmenu_provColumn] = value1;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Signature shared by the four typed row events. The sender is the SeznamDataTable that
        /// raises them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        /// <summary>
        /// Carries the row and the DataRowAction handed to the typed events. Both are fixed at
        /// construction and exposed read-only.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Holds a reference to the SeznamRow itself, so a handler reading it sees the row's
            /// current values.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The same object the base event reported, cast to SeznamRow by the table's On
            /// override.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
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
    }

#pragma warning restore 1591
}
