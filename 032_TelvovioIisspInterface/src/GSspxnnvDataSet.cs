/*
 * Holds one in-memory table named "Seznam" of 28 typed columns and its XML and binary
 * serialization. The outer dataset creates and registers the table, keeps a cached reference to
 * it, and refreshes that reference through InitVars after deserialization, cloning, XML reading or
 * removal of a table or relation. The table in turn caches its DataColumn objects by name.
 * SeznamRow properties read and write cells through those cached columns and convert between raw
 * cell values and the G* wrapper types. Row events on the table are raised again as typed events
 * carrying a SeznamRowChangeEvent. Whenever the schema is rebuilt from outside, InitVars must run
 * before row accessors are used, because the accessors go only through the cached column fields.
 */
using System;
using System.Data;
using System.Xml;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using Telvovio.General;
using System.ComponentModel;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Iissp.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSspxnnvDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GSspxnnvDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table stored under the name "Seznam" in base.Tables. InitClass
        /// assigns it when the dataset is built from scratch, and InitVars assigns it again by
        /// looking the table up by name. It becomes null when no table of that name exists, for
        /// example after Reset or after deserializing a schema without that table, so the Seznam
        /// property can return null.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Starts as IncludeSchema, and InitClass sets the same value again. The value lives only
        /// in this field, so Clone copies it over explicitly.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached field without a lookup, so it shows whatever the last InitClass or
        /// InitVars call stored. It is hidden from the property browser, while its content is still
        /// visible to the designer serializer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam
        {
            get {
                return this.tableSeznam;
            }
        }
        
        /// <summary>
        /// Override backed by the plain field above. The serialization paths in this class compare
        /// the mode they detect with IncludeSchema to decide whether the schema travels with the
        /// data.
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
        /// Builds the schema first and attaches the change handler only afterwards, all inside
        /// BeginInit/EndInit. Adding the table in InitClass is therefore not seen by SchemaChanged,
        /// which reacts only to removals anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSspxnnvDataSet() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both collections, so removing either a table or a
            // relation leads to the same InitVars refresh.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The base call passes false, so the base does not build the
        /// schema itself, and this body decides how the schema and data are restored. There are two
        /// paths: binary payloads, and XML payloads whose schema may or may not be included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSspxnnvDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // With binary serialization the base has already restored the tables, and each
            // SeznamDataTable has run its own serialization constructor, which called InitVars.
            // InitVars(false) therefore only rebinds tableSeznam and leaves the column caches as
            // they are.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the XML form the schema text is stored under the "XmlSchema" entry of the
            // serialization info.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is read into a temporary DataSet, and its "Seznam"
            // table is recreated as a typed table before merging. With any other mode the schema
            // text is read straight into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The wrapping constructor copies only table-level settings and creates no
                // columns. The Merge below, using MissingSchemaAction.Add, supplies the columns.
                // If the schema has no "Seznam" table, no typed table is added, and InitVars later
                // leaves tableSeznam null.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings are taken from the schema before merging, so the merged
                // content ends up under the schema's name, namespace, culture, case sensitivity
                // and constraint enforcement.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merges with preserveChanges set to false and adds any columns or tables that are
                // missing, which fills the typed table created above with the columns defined in
                // the schema.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge because only then do the columns exist that InitVars looks up
                // by name. Run earlier, every column field would stay null.
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Restores the row data from the serialization info once the schema is in place on
            // either path.
            this.GetSerializationData(info, context);
            // The handler is attached last, so the tables added during deserialization trigger
            // nothing.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Rebuilds the fixed schema through InitClass inside BeginInit/EndInit. Unlike the public
        /// constructor, it does not attach SchemaChanged to the collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone returns an instance of this type with the schema copied but no rows. InitVars
        /// then points the cached table and column fields at the clone's own objects, so they do
        /// not refer to this instance's objects. The serialization mode is a plain field, so it is
        /// copied by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSspxnnvDataSet cln = ((GSspxnnvDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false tells the component serializer not to persist the Tables collection
        /// separately, since the class defines the schema itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same for Relations. The shown schema defines no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the dataset from XML for XmlSerializer. The schema mode is detected from the
        /// reader, and the same two paths are used as in the deserialization constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables and relations. Each removal raises
                // SchemaChanged, which calls InitVars, so tableSeznam is null until the table is
                // added back below.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The temporary DataSet reads the whole document, schema and data together, so it
                // holds rows as well as structure, and Merge carries both across.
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
                // Without an inline schema the XML is read straight into this instance. InitVars
                // is then needed because the reading may have replaced or added tables and
                // columns.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes the current schema into a memory stream and parses it back into an XmlSchema
        /// object. The schema registration methods compare this object with others by its written
        /// form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream has to be rewound after writing. Otherwise the reader starts at the end
            // and finds no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that also refreshes the column caches of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name and casts it. If a table named "Seznam" exists but is not a
        /// SeznamDataTable, the cast throws InvalidCastException. The column refresh runs only when
        /// initTable is true and the table was found. UpdateFromNamespace(true) runs on every call,
        /// whatever initTable is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                     this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Defines the fixed schema: dataset name, empty prefix, namespace, culture, constraint
        /// enforcement and serialization mode. It then creates and registers the typed table and
        /// sets the three inherited fields m_ixsxme, m_xmeta_ver and m_xmeta_subver.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSspxnnvDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Iissp.GIisspSspxnnv/1.0";
            // A fixed culture makes string comparison and sorting inside the dataset independent
            // of the culture of the machine the code runs on.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            // Adding the table comes after creating it so that the field and the collection refer
            // to the same object. Its columns are created inside the SeznamDataTable constructor.
            base.Tables.Add(this.tableSeznam);
            // The inherited fields get a name string and the numbers 1 and 0.
            this.m_ixsxme = "Iissp.GIisspSspxnnv";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Follows the ShouldSerialize&lt;Property&gt; convention, so the designer serializer does
        /// not persist the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Reacts only to Remove. Add and Refresh are ignored because the cached fields still point
        /// to existing objects after those actions. After a removal, InitVars looks everything up
        /// by name again, so removing "Seznam" sets tableSeznam to null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProvider attribute on the class. It returns a
        /// complex type whose only content is a wildcard restricted to the dataset's namespace. It
        /// also makes sure the full dataset schema is present in xs. Each call constructs a
        /// complete dataset instance, table and columns included, just to obtain the namespace and
        /// schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GSspxnnvDataSet ds = new GSspxnnvDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison runs only when xs already holds some schema for the same target
            // namespace. Otherwise the schema is simply added below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The candidate schema is written once into s1. Each existing schema in the
                    // namespace is written into s2, which is emptied with SetLength(0) before each
                    // use so that one stream can be reused.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
                        // Lengths are compared first, so a schema of a different size is skipped
                        // without reading any bytes. For example, a candidate of 1200 bytes and an
                        // existing schema of 1180 bytes go straight to the next schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step while their bytes agree. When s1 ends up
                            // at its length, the schema counts as already registered, the method
                            // returns without adding anything, and xs is left unchanged.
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
                    // The finally block closes both memory streams on every exit, including the
                    // early return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was absent or no existing schema matched. The returned
            // type is the same in both cases.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property only to hide it from the designer serializer. It returns the
        /// very same collection as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same for Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Cached DataColumn references, one per column, in the same order as InitClass creates
            /// the columns. A new table gets them from InitClass. Clones, deserialized tables and
            /// tables filled by Merge get them from InitVars by name, which leaves a field null if
            /// no column of that name exists. Every SeznamRow accessor reads its cell through one
            /// of these fields.
            /// </summary>
            private global::System.Data.DataColumn columnneshoda;
            
            private global::System.Data.DataColumn columnpom;
            
            private global::System.Data.DataColumn columnalternating;
            
            private global::System.Data.DataColumn columnrozdily;
            
            private global::System.Data.DataColumn columnrozdily_txt;
            
            private global::System.Data.DataColumn columnzdroj;
            
            private global::System.Data.DataColumn columnradek_cislo;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnnazev_uroven;
            
            private global::System.Data.DataColumn columnnazev_display;
            
            private global::System.Data.DataColumn columnc_sl_1;
            
            private global::System.Data.DataColumn columnc_sl_1_b;
            
            private global::System.Data.DataColumn columnc_sl_2;
            
            private global::System.Data.DataColumn columnc_sl_2_b;
            
            private global::System.Data.DataColumn columnc_sl_3;
            
            private global::System.Data.DataColumn columnc_sl_3_b;
            
            private global::System.Data.DataColumn columnc_sl_4;
            
            private global::System.Data.DataColumn columnc_sl_4_b;
            
            private global::System.Data.DataColumn columnc_sl_5;
            
            private global::System.Data.DataColumn columnc_sl_5_b;
            
            private global::System.Data.DataColumn columnc_sl_6;
            
            private global::System.Data.DataColumn columnc_sl_6_b;
            
            private global::System.Data.DataColumn columnc_sl_7;
            
            private global::System.Data.DataColumn columnc_sl_7_b;
            
            private global::System.Data.DataColumn columnc_sl_8;
            
            private global::System.Data.DataColumn columnc_sl_8_b;
            
            private global::System.Data.DataColumn columnc_sl_9;
            
            private global::System.Data.DataColumn columnc_sl_9_b;
            
            /// <summary>
            /// Like every column property below, it returns the cached field and performs no
            /// lookup, so it reflects the last InitClass or InitVars call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn neshodaColumn {
                get {
                    return this.columnneshoda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pomColumn {
                get {
                    return this.columnpom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alternatingColumn {
                get {
                    return this.columnalternating;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rozdilyColumn {
                get {
                    return this.columnrozdily;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rozdily_txtColumn {
                get {
                    return this.columnrozdily_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdrojColumn {
                get {
                    return this.columnzdroj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radek_cisloColumn {
                get {
                    return this.columnradek_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_urovenColumn {
                get {
                    return this.columnnazev_uroven;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_displayColumn {
                get {
                    return this.columnnazev_display;
                }
            }
            
            /// <summary>
            /// First of nine pairs of a decimal column c_sl_N and a bool column c_sl_N_b. Within
            /// each pair the decimal column always comes first in the column order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_1Column {
                get {
                    return this.columnc_sl_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_1_bColumn {
                get {
                    return this.columnc_sl_1_b;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_2Column {
                get {
                    return this.columnc_sl_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_2_bColumn {
                get {
                    return this.columnc_sl_2_b;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_3Column {
                get {
                    return this.columnc_sl_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_3_bColumn {
                get {
                    return this.columnc_sl_3_b;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_4Column {
                get {
                    return this.columnc_sl_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_4_bColumn {
                get {
                    return this.columnc_sl_4_b;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_5Column {
                get {
                    return this.columnc_sl_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_5_bColumn {
                get {
                    return this.columnc_sl_5_b;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_6Column {
                get {
                    return this.columnc_sl_6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_6_bColumn {
                get {
                    return this.columnc_sl_6_b;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_7Column {
                get {
                    return this.columnc_sl_7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_7_bColumn {
                get {
                    return this.columnc_sl_7_b;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_8Column {
                get {
                    return this.columnc_sl_8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_8_bColumn {
                get {
                    return this.columnc_sl_8_b;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_9Column {
                get {
                    return this.columnc_sl_9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_sl_9_bColumn {
                get {
                    return this.columnc_sl_9_b;
                }
            }
            
            /// <summary>
            /// Goes through the Rows property further down, which builds a new GDataRowCollection
            /// wrapper over base.Rows on every access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the stored row to SeznamRow. Rows created by this table come from
            /// NewRowFromBuilder, so they are SeznamRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised from the OnRow* overrides below, each after the
            /// base method has run.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// The table name is set before BeginInit, and InitClass then adds all 28 columns in
            /// their fixed order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used when a table read from a schema is recreated as a typed table. It copies case
            /// sensitivity, locale and namespace only where the source table differs from its
            /// dataset, so values taken over from the dataset keep following the dataset. Prefix
            /// and MinimumCapacity are always copied. No columns are created, so the caller must
            /// supply them and call InitVars. The source table must belong to a DataSet, because
            /// table.DataSet is dereferenced without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their name strings, so two distinct CultureInfo objects
                // for the same culture count as equal and the locale is not copied.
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
            /// The base restores columns and rows from the serialization info, and InitVars then
            /// binds the column fields to the restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing row object through the Rows wrapper. Rows from NewSeznamRow stay
            /// detached until they are added here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration hands off to the wrapper's enumerator, just like the generic
            /// GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// After the base copy, InitVars binds the clone's column fields to the clone's own
            /// columns, so they do not refer to this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base DataTable calls this whenever it needs a new instance of the same type, for
            /// example during Clone, so copies stay SeznamDataTable objects with typed rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }

            /// <summary>
            /// The name strings here must match those in InitClass exactly. A misspelled or missing
            /// name leaves its field null, and every row accessor for that column then fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnneshoda = base.Columns["neshoda"];
                this.columnpom = base.Columns["pom"];
                this.columnalternating = base.Columns["alternating"];
                this.columnrozdily = base.Columns["rozdily"];
                this.columnrozdily_txt = base.Columns["rozdily_txt"];
                this.columnzdroj = base.Columns["zdroj"];
                this.columnradek_cislo = base.Columns["radek_cislo"];
                this.columnnazev = base.Columns["nazev"];
                this.columnnazev_uroven = base.Columns["nazev_uroven"];
                this.columnnazev_display = base.Columns["nazev_display"];
                this.columnc_sl_1 = base.Columns["c_sl_1"];
                this.columnc_sl_1_b = base.Columns["c_sl_1_b"];
                this.columnc_sl_2 = base.Columns["c_sl_2"];
                this.columnc_sl_2_b = base.Columns["c_sl_2_b"];
                this.columnc_sl_3 = base.Columns["c_sl_3"];
                this.columnc_sl_3_b = base.Columns["c_sl_3_b"];
                this.columnc_sl_4 = base.Columns["c_sl_4"];
                this.columnc_sl_4_b = base.Columns["c_sl_4_b"];
                this.columnc_sl_5 = base.Columns["c_sl_5"];
                this.columnc_sl_5_b = base.Columns["c_sl_5_b"];
                this.columnc_sl_6 = base.Columns["c_sl_6"];
                this.columnc_sl_6_b = base.Columns["c_sl_6_b"];
                this.columnc_sl_7 = base.Columns["c_sl_7"];
                this.columnc_sl_7_b = base.Columns["c_sl_7_b"];
                this.columnc_sl_8 = base.Columns["c_sl_8"];
                this.columnc_sl_8_b = base.Columns["c_sl_8_b"];
                this.columnc_sl_9 = base.Columns["c_sl_9"];
                this.columnc_sl_9_b = base.Columns["c_sl_9_b"];
            }
            
            /// <summary>
            /// Creation order fixes the column positions 0 to 27. AddSeznamRow relies on these
            /// positions for its ItemArray, and the ColSeznam enum follows the same order. No
            /// column gets a default value or an expression, so unset cells hold DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // neshoda, alternating, rozdily and zdroj are int, pom is bool, and the three
                // name-like text columns are string.
                this.columnneshoda = new global::System.Data.DataColumn("neshoda", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnneshoda);
                this.columnpom = new global::System.Data.DataColumn("pom", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpom);
                this.columnalternating = new global::System.Data.DataColumn("alternating", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalternating);
                this.columnrozdily = new global::System.Data.DataColumn("rozdily", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrozdily);
                this.columnrozdily_txt = new global::System.Data.DataColumn("rozdily_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrozdily_txt);
                this.columnzdroj = new global::System.Data.DataColumn("zdroj", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzdroj);
                // radek_cislo and nazev_uroven are short columns, so the largest value either can
                // hold is 32767.
                this.columnradek_cislo = new global::System.Data.DataColumn("radek_cislo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradek_cislo);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnnazev_uroven = new global::System.Data.DataColumn("nazev_uroven", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_uroven);
                this.columnnazev_display = new global::System.Data.DataColumn("nazev_display", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_display);
                // Each c_sl_N column holds a decimal, and the c_sl_N_b column created right after
                // it holds a bool.
                this.columnc_sl_1 = new global::System.Data.DataColumn("c_sl_1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_1);
                this.columnc_sl_1_b = new global::System.Data.DataColumn("c_sl_1_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_1_b);
                this.columnc_sl_2 = new global::System.Data.DataColumn("c_sl_2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_2);
                this.columnc_sl_2_b = new global::System.Data.DataColumn("c_sl_2_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_2_b);
                this.columnc_sl_3 = new global::System.Data.DataColumn("c_sl_3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_3);
                this.columnc_sl_3_b = new global::System.Data.DataColumn("c_sl_3_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_3_b);
                this.columnc_sl_4 = new global::System.Data.DataColumn("c_sl_4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_4);
                this.columnc_sl_4_b = new global::System.Data.DataColumn("c_sl_4_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_4_b);
                this.columnc_sl_5 = new global::System.Data.DataColumn("c_sl_5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_5);
                this.columnc_sl_5_b = new global::System.Data.DataColumn("c_sl_5_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_5_b);
                this.columnc_sl_6 = new global::System.Data.DataColumn("c_sl_6", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_6);
                this.columnc_sl_6_b = new global::System.Data.DataColumn("c_sl_6_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_6_b);
                this.columnc_sl_7 = new global::System.Data.DataColumn("c_sl_7", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_7);
                this.columnc_sl_7_b = new global::System.Data.DataColumn("c_sl_7_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_7_b);
                this.columnc_sl_8 = new global::System.Data.DataColumn("c_sl_8", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_8);
                this.columnc_sl_8_b = new global::System.Data.DataColumn("c_sl_8_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_8_b);
                this.columnc_sl_9 = new global::System.Data.DataColumn("c_sl_9", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_9);
                this.columnc_sl_9_b = new global::System.Data.DataColumn("c_sl_9_b", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_sl_9_b);
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder below, so the cast to SeznamRow succeeds. The
            /// row is detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Ensures that every row this table creates is a SeznamRow, which in turn caches this
            /// table in its constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base method runs first, so the standard RowChanged subscribers see the change
            /// before the typed ones. The typed event wraps the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed. Running base.OnRowChanging first lets the
            /// standard handlers act before the typed handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after deletion with the same ordering. The cast to SeznamRow holds for rows
            /// created by this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a row is deleted, with base handlers first and typed handlers second.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper rather than through base.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. The returned complex type has a wildcard for XML
            /// Schema elements, optional and unbounded with lax processing, followed by a wildcard
            /// for the diffgram namespace that must occur once. It also has fixed attributes naming
            /// the dataset namespace and the table type. The dataset schema is registered in xs in
            /// the same way as in GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSspxnnvDataSet ds = new GSspxnnvDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses an unbounded maximum.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 makes the diffgram element required
                // exactly once.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed value comes from the namespace of a newly built dataset, which is the
                // one set in InitClass.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same registration as at dataset level: the schema is added unless one in xs with
                // the same target namespace passes the length and byte comparison.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            current.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step until s1 is exhausted or a byte pair
                                // differs. s1 ending at its length counts as a match.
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
                        // Both streams are closed whether the method returns early or goes on to
                        // add the schema.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No matching schema was found, so the dataset schema joins the set.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper. Each access allocates a new
            /// GDataRowCollection around the same base.Rows, so two reads give distinct wrapper
            /// objects that see the same rows.
            /// </summary>
            public new GDataRowCollection<SeznamRow> Rows { get { return new GDataRowCollection<SeznamRow>(base.Rows); } }
        
            /// <summary>
            /// Takes one wrapper argument per column, in column order. A null argument becomes null
            /// in the value array, which the ItemArray setter treats as the column's default. With
            /// no defaults defined here, that default is DBNull. For example, passing null for
            /// nazev stores DBNull at position 7.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(
                        global::Telvovio.General.GInt32 neshoda, 
            global::Telvovio.General.GBoolean pom, 
            global::Telvovio.General.GInt32 alternating, 
            global::Telvovio.General.GInt32 rozdily, 
            global::Telvovio.General.GString rozdily_txt, 
            global::Telvovio.General.GInt32 zdroj, 
            global::Telvovio.General.GInt16 radek_cislo, 
            global::Telvovio.General.GString nazev, 
            global::Telvovio.General.GInt16 nazev_uroven, 
            global::Telvovio.General.GString nazev_display, 
            global::Telvovio.General.GDecimal c_sl_1, 
            global::Telvovio.General.GBoolean c_sl_1_b, 
            global::Telvovio.General.GDecimal c_sl_2, 
            global::Telvovio.General.GBoolean c_sl_2_b, 
            global::Telvovio.General.GDecimal c_sl_3, 
            global::Telvovio.General.GBoolean c_sl_3_b, 
            global::Telvovio.General.GDecimal c_sl_4, 
            global::Telvovio.General.GBoolean c_sl_4_b, 
            global::Telvovio.General.GDecimal c_sl_5, 
            global::Telvovio.General.GBoolean c_sl_5_b, 
            global::Telvovio.General.GDecimal c_sl_6, 
            global::Telvovio.General.GBoolean c_sl_6_b, 
            global::Telvovio.General.GDecimal c_sl_7, 
            global::Telvovio.General.GBoolean c_sl_7_b, 
            global::Telvovio.General.GDecimal c_sl_8, 
            global::Telvovio.General.GBoolean c_sl_8_b, 
            global::Telvovio.General.GDecimal c_sl_9, 
            global::Telvovio.General.GBoolean c_sl_9_b) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array has 28 entries whose positions must follow the column order in
                // InitClass. A swapped entry would put a value into a neighbouring column or fail
                // the type conversion of that column.
                object[] columnValuesArray = new object[] {
                        neshoda == null ? null : neshoda.DbValue,
                        pom == null ? null : pom.DbValue,
                        alternating == null ? null : alternating.DbValue,
                        rozdily == null ? null : rozdily.DbValue,
                        rozdily_txt == null ? null : rozdily_txt.DbValue,
                        zdroj == null ? null : zdroj.DbValue,
                        radek_cislo == null ? null : radek_cislo.DbValue,
                        nazev == null ? null : nazev.DbValue,
                        nazev_uroven == null ? null : nazev_uroven.DbValue,
                        nazev_display == null ? null : nazev_display.DbValue,
                        c_sl_1 == null ? null : c_sl_1.DbValue,
                        c_sl_1_b == null ? null : c_sl_1_b.DbValue,
                        c_sl_2 == null ? null : c_sl_2.DbValue,
                        c_sl_2_b == null ? null : c_sl_2_b.DbValue,
                        c_sl_3 == null ? null : c_sl_3.DbValue,
                        c_sl_3_b == null ? null : c_sl_3_b.DbValue,
                        c_sl_4 == null ? null : c_sl_4.DbValue,
                        c_sl_4_b == null ? null : c_sl_4_b.DbValue,
                        c_sl_5 == null ? null : c_sl_5.DbValue,
                        c_sl_5_b == null ? null : c_sl_5_b.DbValue,
                        c_sl_6 == null ? null : c_sl_6.DbValue,
                        c_sl_6_b == null ? null : c_sl_6_b.DbValue,
                        c_sl_7 == null ? null : c_sl_7.DbValue,
                        c_sl_7_b == null ? null : c_sl_7_b.DbValue,
                        c_sl_8 == null ? null : c_sl_8.DbValue,
                        c_sl_8_b == null ? null : c_sl_8_b.DbValue,
                        c_sl_9 == null ? null : c_sl_9.DbValue,
                        c_sl_9_b == null ? null : c_sl_9_b.DbValue};
                // The values are set while the row is still detached, so it is added already
                // filled.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row is added last, so row-change events fire once for the complete row.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row whose cells all hold DBNull, since no column has a default value. Callers
            /// fill it afterwards through the typed properties, and each assignment then counts as
            /// a change to an attached row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Returns IEnumerator&lt;SeznamRow&gt; that can be used to iterate through the collection using foreach syntax.
            /// </summary>
            /// <returns>IEnumerator&lt;SeznamRow&gt; object.</returns>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Enumerates through the Rows wrapper. It is virtual, so a derived table can
                // change the order or filtering.
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table cached once in the constructor. Every accessor reaches its column
            /// through this field, so accessors depend on the table's column fields being current.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// Only the table's NewRowFromBuilder calls this, so this.Table is always a
            /// SeznamDataTable and the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
        
            /// <summary>
            /// The getter passes the raw cell, which can be DBNull, to GInt32.Parse. The setter
            /// writes only when the stored value would actually change. A null wrapper or one with
            /// IsNull true clears the cell to DBNull unless it already holds DBNull. Otherwise the
            /// type is checked before the cast, so a DBNull cell never reaches the int cast. For
            /// example, with 5 stored, assigning 5 writes nothing, and with DBNull stored,
            /// assigning 5 writes 5. Skipping the write also skips the column-change events that
            /// the DataRow indexer raises.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 neshoda {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.neshodaColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.neshodaColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.neshodaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        if ((orig.GetType() != typeof(int)) || (val != ((int)(orig)))) {
                            this[this.tableSeznam.neshodaColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The bool version of the same pattern. Assigning true over a stored true is skipped,
            /// and assigning false over DBNull writes false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean pom {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.pomColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.pomColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.pomColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if ((orig.GetType() != typeof(bool)) || (val != ((bool)(orig)))) {
                            this[this.tableSeznam.pomColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same int pattern as neshoda for the alternating column, position 2 in the column
            /// order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 alternating {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.alternatingColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.alternatingColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.alternatingColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        if ((orig.GetType() != typeof(int)) || (val != ((int)(orig)))) {
                            this[this.tableSeznam.alternatingColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same int pattern for rozdily, position 3. Its text counterpart rozdily_txt follows
            /// next.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 rozdily {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.rozdilyColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.rozdilyColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.rozdilyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        if ((orig.GetType() != typeof(int)) || (val != ((int)(orig)))) {
                            this[this.tableSeznam.rozdilyColumn] = val;
                        }
                    }
                }
            }

            /// <summary>
            /// The getter passes the column's MaxLength, cast to ushort, and true to GString.Parse.
            /// MaxLength is -1 unless a schema sets it, and the unchecked default cast turns -1
            /// into 65535. The setter compares strings by value, so an equal string held by another
            /// instance counts as unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rozdily_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.rozdily_txtColumn], (ushort)this.tableSeznam.rozdily_txtColumn.MaxLength, true);
                }
                set {
                    object orig = this[this.tableSeznam.rozdily_txtColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.rozdily_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((orig.GetType() != typeof(string)) || (val != ((string)(orig)))) {
                            this[this.tableSeznam.rozdily_txtColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same int pattern for zdroj, position 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 zdroj {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.zdrojColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.zdrojColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.zdrojColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int val = value.BaseValue;
                        if ((orig.GetType() != typeof(int)) || (val != ((int)(orig)))) {
                            this[this.tableSeznam.zdrojColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A short column. Both operands of != are widened to int before comparing, so the
            /// result is the same as comparing the shorts themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 radek_cislo {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.radek_cisloColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.radek_cisloColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.radek_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((orig.GetType() != typeof(short)) || (val != ((short)(orig)))) {
                            this[this.tableSeznam.radek_cisloColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern for nazev, position 7, with the same MaxLength handling as
            /// rozdily_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object orig = this[this.tableSeznam.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((orig.GetType() != typeof(string)) || (val != ((string)(orig)))) {
                            this[this.tableSeznam.nazevColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short pattern for nazev_uroven, position 8. Values outside the short range cannot
            /// reach the cell through this setter because BaseValue is already a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 nazev_uroven {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.nazev_urovenColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.nazev_urovenColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.nazev_urovenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short val = value.BaseValue;
                        if ((orig.GetType() != typeof(short)) || (val != ((short)(orig)))) {
                            this[this.tableSeznam.nazev_urovenColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String pattern for nazev_display, position 9.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_display {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_displayColumn], (ushort)this.tableSeznam.nazev_displayColumn.MaxLength, true);
                }
                set {
                    object orig = this[this.tableSeznam.nazev_displayColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.nazev_displayColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string val = value.BaseValue;
                        if ((orig.GetType() != typeof(string)) || (val != ((string)(orig)))) {
                            this[this.tableSeznam.nazev_displayColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern for c_sl_1, position 10. Decimal equality ignores scale, so
            /// assigning 1.00 over a stored 1.0 is treated as unchanged and the stored 1.0 keeps
            /// its scale.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_sl_1 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_sl_1Column]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_1Column];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((orig.GetType() != typeof(decimal)) || (val != ((decimal)(orig)))) {
                            this[this.tableSeznam.c_sl_1Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Bool companion of c_sl_1 at position 11. It is written independently of c_sl_1, and
            /// no shown code keeps the two in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean c_sl_1_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sl_1_bColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_1_bColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_1_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if ((orig.GetType() != typeof(bool)) || (val != ((bool)(orig)))) {
                            this[this.tableSeznam.c_sl_1_bColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern for c_sl_2, position 12 and ColSeznam.c_sl_2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_sl_2 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_sl_2Column]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_2Column];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((orig.GetType() != typeof(decimal)) || (val != ((decimal)(orig)))) {
                            this[this.tableSeznam.c_sl_2Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Bool companion at position 13.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean c_sl_2_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sl_2_bColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_2_bColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_2_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if ((orig.GetType() != typeof(bool)) || (val != ((bool)(orig)))) {
                            this[this.tableSeznam.c_sl_2_bColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern for c_sl_3, position 14.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_sl_3 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_sl_3Column]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_3Column];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((orig.GetType() != typeof(decimal)) || (val != ((decimal)(orig)))) {
                            this[this.tableSeznam.c_sl_3Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Bool companion at position 15.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean c_sl_3_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sl_3_bColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_3_bColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_3_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if ((orig.GetType() != typeof(bool)) || (val != ((bool)(orig)))) {
                            this[this.tableSeznam.c_sl_3_bColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern for c_sl_4, position 16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_sl_4 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_sl_4Column]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_4Column];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((orig.GetType() != typeof(decimal)) || (val != ((decimal)(orig)))) {
                            this[this.tableSeznam.c_sl_4Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Bool companion at position 17.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean c_sl_4_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sl_4_bColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_4_bColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_4_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if ((orig.GetType() != typeof(bool)) || (val != ((bool)(orig)))) {
                            this[this.tableSeznam.c_sl_4_bColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern for c_sl_5, position 18.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_sl_5 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_sl_5Column]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_5Column];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_5Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((orig.GetType() != typeof(decimal)) || (val != ((decimal)(orig)))) {
                            this[this.tableSeznam.c_sl_5Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Bool companion at position 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean c_sl_5_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sl_5_bColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_5_bColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_5_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if ((orig.GetType() != typeof(bool)) || (val != ((bool)(orig)))) {
                            this[this.tableSeznam.c_sl_5_bColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern for c_sl_6, position 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_sl_6 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_sl_6Column]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_6Column];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_6Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((orig.GetType() != typeof(decimal)) || (val != ((decimal)(orig)))) {
                            this[this.tableSeznam.c_sl_6Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Bool companion at position 21.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean c_sl_6_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sl_6_bColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_6_bColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_6_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if ((orig.GetType() != typeof(bool)) || (val != ((bool)(orig)))) {
                            this[this.tableSeznam.c_sl_6_bColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern for c_sl_7, position 22.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_sl_7 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_sl_7Column]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_7Column];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_7Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((orig.GetType() != typeof(decimal)) || (val != ((decimal)(orig)))) {
                            this[this.tableSeznam.c_sl_7Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Bool companion at position 23.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean c_sl_7_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sl_7_bColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_7_bColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_7_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if ((orig.GetType() != typeof(bool)) || (val != ((bool)(orig)))) {
                            this[this.tableSeznam.c_sl_7_bColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern for c_sl_8, position 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_sl_8 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_sl_8Column]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_8Column];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_8Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((orig.GetType() != typeof(decimal)) || (val != ((decimal)(orig)))) {
                            this[this.tableSeznam.c_sl_8Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Bool companion at position 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean c_sl_8_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sl_8_bColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_8_bColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_8_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if ((orig.GetType() != typeof(bool)) || (val != ((bool)(orig)))) {
                            this[this.tableSeznam.c_sl_8_bColumn] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Decimal pattern for c_sl_9, position 26, the last decimal column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal c_sl_9 {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_sl_9Column]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_9Column];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_9Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal val = value.BaseValue;
                        if ((orig.GetType() != typeof(decimal)) || (val != ((decimal)(orig)))) {
                            this[this.tableSeznam.c_sl_9Column] = val;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Bool companion at position 27, the last of the 28 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GBoolean c_sl_9_b {
                get {
                    return Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sl_9_bColumn]);
                }
                set {
                    object orig = this[this.tableSeznam.c_sl_9_bColumn];
                    if (value == null || value.IsNull) {
                        if (orig != global::System.DBNull.Value) {
                            this[this.tableSeznam.c_sl_9_bColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        bool val = value.BaseValue;
                        if ((orig.GetType() != typeof(bool)) || (val != ((bool)(orig)))) {
                            this[this.tableSeznam.c_sl_9_bColumn] = val;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Row event argument class
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Event arguments that pair a row with the DataRowAction reported by the base event.
            /// Both values are set once in the constructor and exposed read-only.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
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
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Member values run from 0 to 27 in the same order as the columns in InitClass, so the
        /// number of a member, for example 10 for c_sl_1, equals that column's position in the
        /// ItemArray built by AddSeznamRow, provided both orders are kept in step.
        /// </summary>
        public enum ColSeznam {
            neshoda,
            pom,
            alternating,
            rozdily,
            rozdily_txt,
            zdroj,
            radek_cislo,
            nazev,
            nazev_uroven,
            nazev_display,
            c_sl_1,
            c_sl_1_b,
            c_sl_2,
            c_sl_2_b,
            c_sl_3,
            c_sl_3_b,
            c_sl_4,
            c_sl_4_b,
            c_sl_5,
            c_sl_5_b,
            c_sl_6,
            c_sl_6_b,
            c_sl_7,
            c_sl_7_b,
            c_sl_8,
            c_sl_8_b,
            c_sl_9,
            c_sl_9_b,
        }
        
        /// <summary>
        /// Signature shared by the four typed row events. The sender is the SeznamDataTable that
        /// raised the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
