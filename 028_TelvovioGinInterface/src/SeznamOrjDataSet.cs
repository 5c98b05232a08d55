/*
 * Holds a single Seznam table whose 28 columns have fixed types, non-null rules, length limits and
 * a one-column primary key on ixs_orj. SeznamOrjDataSet builds that table in InitClass and keeps
 * its tableSeznam field pointing at it through InitVars, which the deserialization, XML-reading,
 * cloning and table-removal paths call after the tables change. SeznamDataTable caches its
 * DataColumn objects in fields in the same way. SeznamRow reads and writes cells through those
 * cached columns, converting between raw cell values and the GString, GInt16, GDate and GDateTime
 * wrappers. Row events are re-raised as typed SeznamRowChangeEvent notifications, and two static
 * schema providers give XmlSerializer a schema that is added to a schema set only when no
 * byte-identical copy is already registered there.
 */
namespace Telvovio.Gin.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Diagnostics;
    using Telvovio.General;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamOrjDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class SeznamOrjDataSet : GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {    
        /// <summary>
        /// Cached reference to the table named Seznam in base.Tables. InitClass sets it during
        /// construction and InitVars re-reads it by name, so it is null whenever no table with that
        /// name is present, for example after the table has been removed.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field rather than searching base.Tables, so it shows the result of
        /// the last InitClass or InitVars run. Browsable(false) hides it from property grids, and
        /// Content visibility tells designer serialization to look inside the value rather than
        /// replace it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get { return this.tableSeznam; }
        }
        
        /// <summary>
        /// Stored in this class's own field, not in the base DataSet. DataSet serialization reads
        /// this property to decide whether the schema is embedded, and the value is not part of the
        /// schema, which is why Clone copies it by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }

        /// <summary>
        /// Defaults to IncludeSchema, so serialized output carries the full XML schema unless a
        /// caller switches to ExcludeSchema, in which case the receiving side has to rebuild the
        /// schema from this class itself.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamOrjDataSet() {
            // BeginInit and EndInit bracket InitClass so the table, its columns and its
            // constraints are set up as one initialization batch. The handlers are attached only
            // after InitClass, so adding Seznam during construction never reaches SchemaChanged.
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both Tables and Relations. A Remove action on either
            // collection re-runs InitVars, so the cached tableSeznam field does not keep pointing
            // at a table that has left the set.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Runs when the dataset is deserialized through ISerializable. Passing false as the third
        /// base argument tells DataSet not to build the schema itself, because this constructor
        /// rebuilds it according to how the data was written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamOrjDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary format: only tableSeznam is rebound here. InitVars(false) skips the table's
            // column fields, which SeznamDataTable's own serialization constructor binds through
            // its InitVars, and the early return skips the XML schema handling below.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the XML format the schema travels as a string stored under the XmlSchema key of
            // the serialization info.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema: the schema string is first read into a temporary untyped DataSet.
            // That way its Seznam table can be re-created as a SeznamDataTable and its
            // dataset-level settings copied, instead of a plain DataTable taking the typed table's
            // place.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor carries over only the table's name and settings, not
                    // its columns. The columns arrive through the Merge call below.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // The dataset-level settings come from the received schema, not from InitClass, so
                // a name, namespace or locale that was changed before serializing survives the
                // round trip.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add brings the columns
                // and constraints from the temporary schema into the typed table. InitVars then
                // binds tableSeznam and its column fields to what Merge produced, which is why it
                // has to come after Merge.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema: the schema string is read straight into this instance, with no
                // temporary DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // GetSerializationData loads the row data from the serialization info. It runs after
            // either schema branch, so the rows have columns to land in.
            this.GetSerializationData(info, context);
            // The handlers are attached last, so table changes made while the schema was rebuilt
            // above never reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// The base DataSet calls this override to have the typed schema built. It repeats
        /// InitClass inside BeginInit and EndInit as the public constructor does, but it does not
        /// attach the SchemaChanged handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone creates a new SeznamOrjDataSet and copies the schema into it. InitVars then
        /// rebinds the clone's tableSeznam and column fields to the clone's own table, and the
        /// serialization mode is copied by hand because it lives in this class's field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamOrjDataSet cln = ((SeznamOrjDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps component-model serialization from writing out the Tables
        /// collection, because InitClass re-creates it at construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same reasoning as ShouldSerializeTables. InitClass defines no relations, so there is
        /// nothing to persist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reached when the dataset is read through IXmlSerializable, for example by XmlSerializer.
        /// What the reader contains decides which of the two paths runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // The base works out from the reader whether the writer included the schema.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables, so the incoming Seznam table can be added
                // without a clash with a table of the same name. The XML, schema and data
                // together, is then read into a temporary untyped DataSet.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    // As in the serialization constructor, the typed table takes over the untyped
                    // table's settings, and the Merge below supplies its columns and rows.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // SchemaChanged reacts only to Remove, so the Tables.Add above does not refresh
                // tableSeznam. This explicit InitVars is what binds the field and the column
                // fields to the new table.
                this.InitVars();
            }
            else {
                // ExcludeSchema: this instance already has its typed schema from construction, so
                // ReadXml fills it directly and InitVars rebinds the cached fields afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this dataset's schema as an XmlSchema object by writing it to memory and
        /// parsing it back. XmlTextWriter with a null encoding writes UTF-8 and leaves the encoding
        /// attribute out of the declaration.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required because writing leaves the stream at its end, where reading
            // would find nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which rebinds both tableSeznam and the table's column
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by the name Seznam, so a renamed or missing table leaves tableSeznam
        /// null and the column step is skipped. With initTable false the column fields are left
        /// alone. UpdateFromNamespace(true) from the GDataSet base runs on every call, whatever the
        /// flag.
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
        /// Builds the schema for a newly constructed instance: the dataset name, an empty prefix,
        /// its XML namespace, an en-US locale, constraint enforcement and the single Seznam table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamOrjDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin.GGinGinsorj/1.0";
            // A fixed en-US culture makes string comparison, sorting and formatting inside the
            // dataset independent of the current thread's culture.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints on, the table's primary key and its non-null rules are
            // checked as rows are added or changed.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is created, stored in the field and added here, so after the public
            // constructor no InitVars call is needed.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // These three members come from the GDataSet base. This class only assigns them here,
            // with 1 and 0 for the two numeric ones.
            this.m_ixsxme="Gin.GGinGinsorj";
            this.m_xmeta_ver=1;
            this.m_xmeta_subver=0;
        }
        
        /// <summary>
        /// Follows the ShouldSerialize-plus-property-name convention of component-model
        /// serialization. Returning false keeps the Seznam property out of designer output, because
        /// InitClass rebuilds the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Add and Refresh actions are ignored. Only a removal from Tables or Relations triggers
        /// InitVars, which re-reads tableSeznam by name and sets it to null when Seznam itself was
        /// removed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSchemaProviderAttribute on the class names this method, so XmlSerializer calls it to
        /// get the schema for this type. It describes the dataset as a sequence holding any element
        /// from the dataset's namespace, and registers the full dataset schema in xs unless an
        /// identical copy is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A temporary instance supplies the namespace for the any particle and, through
            // GetSchemaSerializable, the full schema.
            SeznamOrjDataSet ds = new SeznamOrjDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is only needed when xs already holds schemas for the same target
            // namespace. Otherwise the schema is added straight away after this block.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The candidate schema is serialized once into s1. Each existing schema for
                    // the namespace is then serialized into s2 and compared with it byte for byte.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncating s2 also moves its position back to 0, so each existing schema
                        // is written into an empty stream.
                        s2.SetLength(0);
                        current.Write(s2);
                        // Differing lengths rule a schema out without reading any bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop advances through s1 while the bytes match and stops at the
                            // first mismatch, having already read that byte. Example: two 400-byte
                            // streams that differ at byte 10 leave s1.Position at 11, not 400, so
                            // that schema is passed over.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 means every byte matched, so the schema is
                            // already registered and the type is returned without adding a
                            // duplicate. The finally block still closes both streams.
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
            // No identical schema was found, either because the namespace was new to xs or because
            // every candidate differed, so the dataset schema is added.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides DataSet.Tables only to mark it Hidden for designer serialization. It returns the
        /// same collection as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides DataSet.Relations for the same designer reason and returns the base collection
        /// unchanged.
        /// </summary>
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
        public class SeznamDataTable : DataTable, System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Cached DataColumn for ixs_orj, the primary key column. Like each column field below,
            /// it is assigned when InitClass creates the column and reassigned by InitVars, which
            /// looks the column up by name.
            /// </summary>
            private DataColumn columnixs_orj;
            
            private DataColumn columnlic;
            
            private DataColumn columnaktivita;
            
            private DataColumn columnarw;
            
            private DataColumn columnpoznamka;
            
            private DataColumn columndat_od;
            
            private DataColumn columndat_do;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnixs_su;
            
            private DataColumn columnzkratka;
            
            private DataColumn columnnazev;
            
            private DataColumn columnuroven_orj;
            
            private DataColumn columnixs_nad;
            
            private DataColumn columnkod_orj;
            
            private DataColumn columnixs_isu;
            
            private DataColumn columnixs_fun;
            
            private DataColumn columnofic_nazev;
            
            private DataColumn columncs_nazev;
            
            private DataColumn columnnum_pod;
            
            private DataColumn columnmail;
            
            private DataColumn columnz_int;
            
            private DataColumn columndat_mpd;
            
            private DataColumn columntel;
            
            private DataColumn columnfax;
            
            private DataColumn columnixs_lpc;
            
            private DataColumn columnid_ext;
            
            private DataColumn columnico;
            
            /// <summary>
            /// Each column property below returns its cached field as it is. A field is null if
            /// InitVars ran on a table that lacks that column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_orjColumn {
                get {
                    return this.columnixs_orj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn arwColumn {
                get {
                    return this.columnarw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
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
            public DataColumn ixs_suColumn {
                get {
                    return this.columnixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uroven_orjColumn {
                get {
                    return this.columnuroven_orj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_nadColumn {
                get {
                    return this.columnixs_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kod_orjColumn {
                get {
                    return this.columnkod_orj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_isuColumn {
                get {
                    return this.columnixs_isu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ofic_nazevColumn {
                get {
                    return this.columnofic_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn cs_nazevColumn {
                get {
                    return this.columncs_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn num_podColumn {
                get {
                    return this.columnnum_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mailColumn {
                get {
                    return this.columnmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn z_intColumn {
                get {
                    return this.columnz_int;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn telColumn {
                get {
                    return this.columntel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn id_extColumn {
                get {
                    return this.columnid_ext;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            /// <summary>
            /// Counts rows through the Rows wrapper defined further down. Browsable(false) keeps it
            /// out of property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access through the Rows wrapper, cast to SeznamRow. The cast relies on
            /// rows of this table being created by NewRowFromBuilder, which returns SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted. They are
            /// raised from the matching On overrides below, after the base event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// The name Seznam must match the name the dataset uses to find the table in InitVars.
            /// BeginInit and EndInit group the column and constraint setup done by InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed table that carries another table's settings, used when
            /// rebuilding from an untyped schema. It reads table.DataSet, so the source must belong
            /// to a DataSet. CaseSensitive, Locale and Namespace are copied only where they differ
            /// from that DataSet's values, so in the usual case the typed table inherits them from
            /// the dataset it joins.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their string names, so two separate en-US CultureInfo
                // objects count as equal and no locale is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally. No columns are created
                // here; they come from a later Merge.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the columns and data from the serialization info.
            /// InitVars then binds the cached column fields to those restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row, usually one made by NewSeznamRow, through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks a row up by primary key. The one-element array matches the single key column
            /// ixs_orj, which InitClass makes the primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_orj(string ixs_orj) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_orj})));
            }
            
            /// <summary>
            /// Non-generic enumeration, for code that holds the table as IEnumerable, goes through
            /// the same Rows wrapper as the generic GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone takes the new table from CreateInstance and copies this table's schema
            /// into it. That makes the cast valid, and InitVars is then needed to rebind the column
            /// fields to the copied columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Overridden so the base DataTable creates a SeznamDataTable whenever it needs a new
            /// table of this type, as Clone does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Re-resolves each cached column field from base.Columns by name, and a name missing
            /// from the collection leaves its field null. The names must stay identical to those
            /// given in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_orj = base.Columns["ixs_orj"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixs_su = base.Columns["ixs_su"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnuroven_orj = base.Columns["uroven_orj"];
                this.columnixs_nad = base.Columns["ixs_nad"];
                this.columnkod_orj = base.Columns["kod_orj"];
                this.columnixs_isu = base.Columns["ixs_isu"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnofic_nazev = base.Columns["ofic_nazev"];
                this.columncs_nazev = base.Columns["cs_nazev"];
                this.columnnum_pod = base.Columns["num_pod"];
                this.columnmail = base.Columns["mail"];
                this.columnz_int = base.Columns["z_int"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columntel = base.Columns["tel"];
                this.columnfax = base.Columns["fax"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnid_ext = base.Columns["id_ext"];
                this.columnico = base.Columns["ico"];
            }
            
            /// <summary>
            /// Creates the 28 columns in a fixed order that both ColSeznam and the value array in
            /// the long AddSeznamRow overload rely on, then adds the key constraint and the
            /// per-column rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element, used for every column, makes each value a child element
                // rather than an attribute when the table is written as XML.
                this.columnixs_orj = new DataColumn("ixs_orj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_orj);
                this.columnlic = new DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // aktivita, arw, uroven_orj, num_pod and z_int are stored as Int16. dat_od,
                // dat_do, dat_zmena and dat_mpd are stored as DateTime. All other columns are
                // strings.
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnarw = new DataColumn("arw", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarw);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_od = new DataColumn("dat_od", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new DataColumn("dat_do", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixs_su = new DataColumn("ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columnzkratka = new DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnuroven_orj = new DataColumn("uroven_orj", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_orj);
                this.columnixs_nad = new DataColumn("ixs_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_nad);
                this.columnkod_orj = new DataColumn("kod_orj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_orj);
                this.columnixs_isu = new DataColumn("ixs_isu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_isu);
                this.columnixs_fun = new DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnofic_nazev = new DataColumn("ofic_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnofic_nazev);
                this.columncs_nazev = new DataColumn("cs_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_nazev);
                this.columnnum_pod = new DataColumn("num_pod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_pod);
                this.columnmail = new DataColumn("mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnz_int = new DataColumn("z_int", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz_int);
                this.columndat_mpd = new DataColumn("dat_mpd", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columntel = new DataColumn("tel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columnfax = new DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnixs_lpc = new DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnid_ext = new DataColumn("id_ext", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ext);
                this.columnico = new DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                // The true argument makes this unique constraint, named PrimaryKey, the table's
                // primary key, so ixs_orj is the key that Find lookups use.
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columnixs_orj}, true));
                // The columns that must hold a value are ixs_orj, lic, aktivita, dat_od, dat_do,
                // dat_zmena, zmenu_prov, uroven_orj, ixs_isu, z_int, dat_mpd, ixs_lpc and ico.
                // Every other column accepts DBNull.
                this.columnixs_orj.AllowDBNull = false;
                this.columnixs_orj.Unique = true;
                // MaxLength limits string length, and DataColumn rejects a longer string with an
                // exception, for example a 13-character ixs_orj against the limit of 12. The
                // SeznamRow getters read these limits back, and they match the GLengthAttribute
                // values on the row properties.
                this.columnixs_orj.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnaktivita.AllowDBNull = false;
                // poznamka has a length limit of 254 but may be null. arw and num_pod have neither
                // a null rule nor a length limit.
                this.columnpoznamka.MaxLength = 254;
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_su.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 100;
                this.columnuroven_orj.AllowDBNull = false;
                this.columnixs_nad.MaxLength = 12;
                this.columnkod_orj.MaxLength = 30;
                this.columnixs_isu.AllowDBNull = false;
                this.columnixs_isu.MaxLength = 12;
                this.columnixs_fun.MaxLength = 12;
                this.columnofic_nazev.MaxLength = 254;
                this.columncs_nazev.MaxLength = 100;
                this.columnmail.MaxLength = 254;
                this.columnz_int.AllowDBNull = false;
                this.columndat_mpd.AllowDBNull = false;
                this.columntel.MaxLength = 33;
                this.columnfax.MaxLength = 33;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
                this.columnid_ext.MaxLength = 200;
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
            }
            
            /// <summary>
            /// NewRow calls the NewRowFromBuilder override, so the cast succeeds. The row stays
            /// detached until it is added to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base DataTable calls this hook each time it creates a row, which is what makes
            /// the rows of this table SeznamRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base handlers run first, then the typed SeznamRowChanged with the same row and
            /// action wrapped in a SeznamRowChangeEvent. The null check avoids invoking an event
            /// that has no subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: base RowChanging first, then SeznamRowChanging when it
            /// has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then the typed SeznamRowDeleted, wrapping the same row and
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then the typed SeznamRowDeleting, wrapping the same row and
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the given row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XmlSchemaProviderAttribute on SeznamDataTable names this method, so XmlSerializer
            /// uses it for the table type. The type it returns lists an optional, unbounded run of
            /// XML Schema elements followed by a required DiffGram element, plus two fixed
            /// attributes that name the dataset namespace and the table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A temporary dataset supplies the namespace for the fixed attribute and the full
                // schema registered in xs.
                SeznamOrjDataSet ds = new SeznamOrjDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue is how XmlSchemaParticle expresses
                // zero to unbounded. Lax processing validates content only where a schema for it
                // is known.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes exactly one DiffGram element required, since MaxOccurs keeps
                // its default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed attributes tie instance XML to this type: namespace must equal the
                // dataset's namespace and tableTypeName must be SeznamDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on, registration works as in GetTypedDataSetSchema: the schema is
                // compared byte for byte with existing schemas for the target namespace and added
                // only if none is identical.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write also resets its position, so each
                            // existing schema is compared from a clean stream.
                            s2.SetLength(0);
                            current.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Stops at the first differing byte. Only a complete match leaves
                                // s1 positioned at its end.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // A full match means this schema is already in xs, so the type is
                                // returned without adding it again. The finally block still closes
                                // both streams.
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
                // Added because no byte-identical schema was registered for this namespace.
                xs.Add(dsSchema);
                return type;
            }
            /// <summary>
            /// Each get wraps base.Rows in a new GDataRowCollection&lt;SeznamRow&gt;. Members of
            /// this class that use this.Rows go through that wrapper. Code that holds the object as
            /// a plain DataTable reaches DataTable.Rows, because this property hides that member
            /// rather than overriding it.
            /// </summary>
            public GDataRowCollection<SeznamRow> Rows {
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds and adds a row from 28 wrapped values. Each non-null argument contributes its
            /// DbValue, and a null argument puts null into the array. The array positions follow
            /// the column order of InitClass and ColSeznam, so index 7 is dat_zmena and index 27 is
            /// ico.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(GString ixs_orj, GString lic, GInt16 aktivita, GInt16 arw, GString poznamka, GDate dat_od, GDate dat_do, GDateTime dat_zmena, GString zmenu_prov, GString ixs_su, GString zkratka, GString nazev, GInt16 uroven_orj, GString ixs_nad, GString kod_orj, GString ixs_isu, GString ixs_fun, GString ofic_nazev, GString cs_nazev, GInt16 num_pod, GString mail, GInt16 z_int, GDateTime dat_mpd, GString tel, GString fax, GString ixs_lpc, GString id_ext, GString ico) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // dat_od and dat_do are GDate and read DbValue directly. Every other argument is
                // cast to GDbType before DbValue is read.
                object[] columnValuesArray = new object[] {
                        ((ixs_orj != null) ? ((GDbType)ixs_orj).DbValue : null),
                        ((lic != null) ? ((GDbType)lic).DbValue : null),
                        ((aktivita != null) ? ((GDbType)aktivita).DbValue : null),
                        ((arw != null) ? ((GDbType)arw).DbValue : null),
                        ((poznamka != null) ? ((GDbType)poznamka).DbValue : null),
                        ((dat_od != null) ? dat_od.DbValue : null),
                        ((dat_do != null) ? dat_do.DbValue : null),
                        ((dat_zmena != null) ? ((GDbType)dat_zmena).DbValue : null),
                        ((zmenu_prov != null) ? ((GDbType)zmenu_prov).DbValue : null),
                        ((ixs_su != null) ? ((GDbType)ixs_su).DbValue : null),
                        ((zkratka != null) ? ((GDbType)zkratka).DbValue : null),
                        ((nazev != null) ? ((GDbType)nazev).DbValue : null),
                        ((uroven_orj != null) ? ((GDbType)uroven_orj).DbValue : null),
                        ((ixs_nad != null) ? ((GDbType)ixs_nad).DbValue : null),
                        ((kod_orj != null) ? ((GDbType)kod_orj).DbValue : null),
                        ((ixs_isu != null) ? ((GDbType)ixs_isu).DbValue : null),
                        ((ixs_fun != null) ? ((GDbType)ixs_fun).DbValue : null),
                        ((ofic_nazev != null) ? ((GDbType)ofic_nazev).DbValue : null),
                        ((cs_nazev != null) ? ((GDbType)cs_nazev).DbValue : null),
                        ((num_pod != null) ? ((GDbType)num_pod).DbValue : null),
                        ((mail != null) ? ((GDbType)mail).DbValue : null),
                        ((z_int != null) ? ((GDbType)z_int).DbValue : null),
                        ((dat_mpd != null) ? ((GDbType)dat_mpd).DbValue : null),
                        ((tel != null) ? ((GDbType)tel).DbValue : null),
                        ((fax != null) ? ((GDbType)fax).DbValue : null),
                        ((ixs_lpc != null) ? ((GDbType)ixs_lpc).DbValue : null),
                        ((id_ext != null) ? ((GDbType)id_ext).DbValue : null),
                        ((ico != null) ? ((GDbType)ico).DbValue : null)};
                // ItemArray sets all 28 cells in one call while the row is still detached, so the
                // table only receives the filled row.
                rowSeznamRow.ItemArray = columnValuesArray;
                // Adding through the Rows wrapper is the step at which the row joins the table,
                // and the same row object is returned to the caller.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Creates a row with the columns' default values, adds it at once and returns it so
            /// the caller can fill in values afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            /// <summary>
            /// Typed enumeration through the Rows wrapper. It is virtual, so a subclass can change
            /// how rows are enumerated.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRow : GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cast once in the constructor. Each property goes through its
            /// cached column fields, so those must be bound by InitClass or InitVars before any
            /// property is used.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Only reached through NewRowFromBuilder, which exists only on SeznamDataTable, so the
            /// cast of this.Table succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads and writes ixs_orj as GString. The GLengthAttribute value 12 matches the
            /// column's MaxLength from InitClass, but the getter takes the limit from the column,
            /// not from the attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixs_orj {
                get {
                    // The raw cell, which may be DBNull, is passed to GString.Parse together with
                    // the column's MaxLength cast to ushort and a true flag.
                    return GString.Parse(this[this.tableSeznam.ixs_orjColumn], (ushort)this.tableSeznam.ixs_orjColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first, so the setter can skip writes that would
                    // change nothing.
                    object tmpItemArrayValue = this[this.tableSeznam.ixs_orjColumn];
                    // A null wrapper and a wrapper reporting IsNull both mean no value. The cell
                    // becomes DBNull only if it is not DBNull already, so a repeated null
                    // assignment raises no column or row change.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_orjColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    // The type test comes first and short-circuits. A DBNull cell fails it and is
                    // overwritten without the string cast, which would fail on DBNull. For a
                    // string cell the write happens only when the text differs, so storing ABC
                    // over ABC does nothing.
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        // Writing through the row indexer is the step that raises the change
                        // events and checks MaxLength, here 12.
                        this[this.tableSeznam.ixs_orjColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Same read and write pattern as ixs_orj, with a limit of 4 taken from the column. lic
            /// must hold a value, so clearing it conflicts with its non-null rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(4, 0)]
            public GString lic {
                get {
                    return GString.Parse(this[this.tableSeznam.licColumn], (ushort)this.tableSeznam.licColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.licColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.licColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.licColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// GInt16 view of a non-null Int16 column. GInt16.Parse receives the raw cell, which
            /// can be DBNull on a newly created row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.aktivitaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short tmpValue = value.BaseValue;
                    // Same guard as the string setters: a DBNull cell fails the type test, so the
                    // unboxing cast to short is never tried on it, and an equal value leaves the
                    // cell untouched.
                    if (((tmpItemArrayValue.GetType() != typeof(short)) 
                                || (tmpValue != ((short)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.aktivitaColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as aktivita, but arw has no null rule, so assigning null or an IsNull
            /// value stores DBNull without conflict.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 arw {
                get {
                    return GInt16.Parse(this[this.tableSeznam.arwColumn]);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.arwColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.arwColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(short)) 
                                || (tmpValue != ((short)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.arwColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Length limit 254 from the column. poznamka is nullable, so setting null simply
            /// clears it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(254, 0)]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.poznamkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.poznamkaColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Exposed as GDate over a DateTime column, while dat_zmena and dat_mpd use GDateTime.
            /// The setter stores value.BaseValue as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_od {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_odColumn]);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.dat_odColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_odColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime tmpValue = value.BaseValue;
                    // DateTime inequality compares ticks only, so a new value that differs only in
                    // Kind counts as equal and is not written.
                    if (((tmpItemArrayValue.GetType() != typeof(System.DateTime)) 
                                || (tmpValue != ((System.DateTime)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.dat_odColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Same GDate pattern as dat_od. The column must hold a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDate dat_do {
                get {
                    return GDate.Parse(this[this.tableSeznam.dat_doColumn]);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.dat_doColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_doColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(System.DateTime)) 
                                || (tmpValue != ((System.DateTime)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.dat_doColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// GDateTime over a non-null DateTime column. Writes follow the same skip-if-unchanged
            /// rule as dat_od.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(System.DateTime)) 
                                || (tmpValue != ((System.DateTime)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.dat_zmenaColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 12 from the column. zmenu_prov must hold a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.zmenu_provColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 12 from the column. ixs_su is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixs_su {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_suColumn], (ushort)this.tableSeznam.ixs_suColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.ixs_suColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_suColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.ixs_suColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 16 from the column. zkratka is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(16, 0)]
            public GString zkratka {
                get {
                    return GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)this.tableSeznam.zkratkaColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.zkratkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.zkratkaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.zkratkaColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 100 from the column. nazev is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(100, 0)]
            public GString nazev {
                get {
                    return GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.nazevColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column that must hold a value. Changes are written only when the stored short
            /// differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 uroven_orj {
                get {
                    return GInt16.Parse(this[this.tableSeznam.uroven_orjColumn]);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.uroven_orjColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.uroven_orjColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(short)) 
                                || (tmpValue != ((short)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.uroven_orjColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 12 from the column. ixs_nad is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixs_nad {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_nadColumn], (ushort)this.tableSeznam.ixs_nadColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.ixs_nadColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_nadColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.ixs_nadColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 30 from the column. kod_orj is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(30, 0)]
            public GString kod_orj {
                get {
                    return GString.Parse(this[this.tableSeznam.kod_orjColumn], (ushort)this.tableSeznam.kod_orjColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.kod_orjColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.kod_orjColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.kod_orjColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 12 from the column. ixs_isu must hold a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixs_isu {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_isuColumn], (ushort)this.tableSeznam.ixs_isuColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.ixs_isuColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_isuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.ixs_isuColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 12 from the column. ixs_fun is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixs_fun {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_funColumn], (ushort)this.tableSeznam.ixs_funColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.ixs_funColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_funColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.ixs_funColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 254 from the column. ofic_nazev is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(254, 0)]
            public GString ofic_nazev {
                get {
                    return GString.Parse(this[this.tableSeznam.ofic_nazevColumn], (ushort)this.tableSeznam.ofic_nazevColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.ofic_nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ofic_nazevColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.ofic_nazevColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 100 from the column. cs_nazev is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(100, 0)]
            public GString cs_nazev {
                get {
                    return GString.Parse(this[this.tableSeznam.cs_nazevColumn], (ushort)this.tableSeznam.cs_nazevColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.cs_nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.cs_nazevColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.cs_nazevColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column without a null rule, so clearing it stores DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 num_pod {
                get {
                    return GInt16.Parse(this[this.tableSeznam.num_podColumn]);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.num_podColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.num_podColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(short)) 
                                || (tmpValue != ((short)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.num_podColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 254 from the column. mail is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(254, 0)]
            public GString mail {
                get {
                    return GString.Parse(this[this.tableSeznam.mailColumn], (ushort)this.tableSeznam.mailColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.mailColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.mailColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.mailColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Int16 column that must hold a value. The guard skips unchanged writes as in
            /// aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 z_int {
                get {
                    return GInt16.Parse(this[this.tableSeznam.z_intColumn]);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.z_intColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.z_intColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(short)) 
                                || (tmpValue != ((short)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.z_intColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// GDateTime over a non-null DateTime column, using the same ticks-only comparison as
            /// the other date setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_mpd {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_mpdColumn]);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.dat_mpdColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_mpdColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    System.DateTime tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(System.DateTime)) 
                                || (tmpValue != ((System.DateTime)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.dat_mpdColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 33 from the column. tel is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(33, 0)]
            public GString tel {
                get {
                    return GString.Parse(this[this.tableSeznam.telColumn], (ushort)this.tableSeznam.telColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.telColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.telColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.telColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 33 from the column. fax is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(33, 0)]
            public GString fax {
                get {
                    return GString.Parse(this[this.tableSeznam.faxColumn], (ushort)this.tableSeznam.faxColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.faxColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.faxColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.faxColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 12 from the column. ixs_lpc must hold a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(12, 0)]
            public GString ixs_lpc {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_lpcColumn], (ushort)this.tableSeznam.ixs_lpcColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.ixs_lpcColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_lpcColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.ixs_lpcColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 200 from the column. id_ext is nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(200, 0)]
            public GString id_ext {
                get {
                    return GString.Parse(this[this.tableSeznam.id_extColumn], (ushort)this.tableSeznam.id_extColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.id_extColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.id_extColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.id_extColumn] = tmpValue;
                    }
                }
            }
            
            /// <summary>
            /// Limit 10 from the column. ico must hold a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[GLengthAttribute(10, 0)]
            public GString ico {
                get {
                    return GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    object tmpItemArrayValue = this[this.tableSeznam.icoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((tmpItemArrayValue != System.DBNull.Value)) {
                            this[this.tableSeznam.icoColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string tmpValue = value.BaseValue;
                    if (((tmpItemArrayValue.GetType() != typeof(string)) 
                                || (tmpValue != ((string)(tmpItemArrayValue))))) {
                        this[this.tableSeznam.icoColumn] = tmpValue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Ordinal of each column in the Seznam table, matching the order in which InitClass adds
        /// them: ixs_orj is 0 and ico is 27. Adding, removing or reordering a column there means
        /// renumbering here and reordering the AddSeznamRow array.
        /// </summary>
        public enum ColSeznam {
            ixs_orj=0,
            lic=1,
            aktivita=2,
            arw=3,
            poznamka=4,
            dat_od=5,
            dat_do=6,
            dat_zmena=7,
            zmenu_prov=8,
            ixs_su=9,
            zkratka=10,
            nazev=11,
            uroven_orj=12,
            ixs_nad=13,
            kod_orj=14,
            ixs_isu=15,
            ixs_fun=16,
            ofic_nazev=17,
            cs_nazev=18,
            num_pod=19,
            mail=20,
            z_int=21,
            dat_mpd=22,
            tel=23,
            fax=24,
            ixs_lpc=25,
            id_ext=26,
            ico=27,
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row and action are fixed at construction and exposed read-only through Row and
            /// Action.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Wraps the row already cast to SeznamRow by the table's On overrides, together with
            /// the unchanged DataRowAction.
            /// </summary>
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
        /// Handler signature shared by the four typed row events of SeznamDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
