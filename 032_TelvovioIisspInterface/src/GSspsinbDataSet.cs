/*
 * Holds the rows of one table, GSspsinb, in a DataSet subclass of GDataSet, with typed column
 * accessors and a row class that converts between raw cell values and the G-prefixed value types.
 * GSspsinbDataSet builds the table in InitClass. Every path that replaces its tables (binary or
 * XML deserialization, Clone, ReadXmlSerializable, or a removal seen by SchemaChanged) ends in
 * InitVars, which re-reads the cached table field by name; the table's own InitVars then re-reads
 * its cached column fields. GSspsinbRow reaches every cell through the owning table's cached
 * columns, so those fields must be current before any row accessor runs. The two schema providers
 * build XML schema types and add the set's schema to an XmlSchemaSet after a byte-wise check
 * against schemas already held for the same namespace.
 */
#pragma warning disable 1591

namespace Telvovio.Iissp.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSspsinbDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSspsinbDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table registered under the name "GSspsinb" in base.Tables.
        /// InitClass sets it to a freshly built table and InitVars re-reads it by name. It becomes
        /// null when a loaded schema carries no table of that name, because the deserialization
        /// constructor and ReadXmlSerializable add the typed table only when their temporary set
        /// contains one.
        /// </summary>
        private GSspsinbDataTable tableGSspsinb;

        /// <summary>
        /// Backing store for the SchemaSerializationMode override, starting at IncludeSchema. The
        /// mode lives in this field rather than in the base DataSet, which is why Clone copies it
        /// onto the new instance by hand.
        /// </summary>
        global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Typed access to the single table. It returns the cached field without looking in Tables,
        /// so the value is only as current as the last InitClass or InitVars; SchemaChanged relinks
        /// on removals only, so adding a replacement table under the same name does not update it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GSspsinbDataTable GSspsinb {
            get {
                return this.tableGSspsinb;
            }
        }
        
        /// <summary>
        /// Overridden so that the mode is kept in _schemaSerializationMode. The deserialization
        /// constructor and ReadXmlSerializable do not consult this value when loading; they call
        /// DetermineSchemaSerializationMode on the incoming data to choose their path.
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
        /// Default constructor. InitClass builds the table between BeginInit and EndInit, and only
        /// afterwards is SchemaChanged attached, so the Tables.Add inside InitClass runs before any
        /// handler is listening.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSspsinbDataSet() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both Tables and Relations, so a removal from either
            // collection runs the same InitVars relinking.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. It passes false to the base constructor and then rebuilds
        /// the schema itself in one of three ways: binary form, XML with an inline schema, or XML
        /// without one. All three end with the SchemaChanged handler attached to Tables and
        /// Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSspsinbDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary form: the tables have already been restored, and the typed table's own
            // serialization constructor has linked its column fields, so InitVars(false) only
            // re-reads tableGSspsinb and skips the per-column lookup. This branch returns before
            // the XmlSchema entry is read and before GetSerializationData.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML form keeps the schema text under the "XmlSchema" entry; the cast assumes
            // that entry holds a string.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path. The schema goes into a plain DataSet first. Its GSspsinb table
            // is wrapped by the internal GSspsinbDataTable constructor, which copies settings but
            // creates no columns, and Merge with MissingSchemaAction.Add then creates those
            // columns in the typed table. InitVars must come after Merge: run earlier, every
            // cached column field would be null because the typed table would still be empty.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["GSspsinb"] != null)) {
                    base.Tables.Add(new GSspsinbDataTable(ds.Tables["GSspsinb"]));
                }
                // Set-level settings are taken from the temporary set before Merge, so the merge
                // runs under the incoming name, namespace, locale, case sensitivity and
                // EnforceConstraints values.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges false lets incoming values overwrite existing ones on matching
                // keys; MissingSchemaAction.Add adds any table or column that this set lacks,
                // which is how the empty typed table gets its columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the schema text is read straight into this set, without the
                // temporary-set wrapping used in the branch above.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is taken from the serialization info only after the schema is in place,
            // because the rows need their tables and columns to exist first.
            this.GetSerializationData(info, context);
            // The handler is attached last, after schema and data are loaded, matching the order
            // used in the default constructor.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Rebuilds the fixed schema with InitClass inside BeginInit/EndInit. Unlike the public
        /// constructor it attaches no SchemaChanged handler, so later removals from Tables on an
        /// instance set up this way do not relink the cached field on their own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone yields an instance of this runtime type, so the cast holds. InitVars then
        /// points the clone's cached table and column fields at the clone's own objects, and the
        /// mode is copied explicitly because it lives in a field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSspsinbDataSet cln = ((GSspsinbDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false tells the designer not to persist the Tables collection as separate
        /// content; the table is recreated by InitClass when the set is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Relations are not persisted either; InitClass defines none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Read side of XML serialization. With an inline schema, Reset first clears the current
        /// contents, then the whole document, schema and rows, goes into a temporary set and is
        /// brought in with the same wrap-then-Merge steps as the deserialization constructor.
        /// Without one, the document is read into the existing structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the temporary set takes in both the inline schema and the row data in
                // one pass.
                ds.ReadXml(reader);
                if ((ds.Tables["GSspsinb"] != null)) {
                    base.Tables.Add(new GSspsinbDataTable(ds.Tables["GSspsinb"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Run after Merge so the cached table and its column fields point at what the
                // merge created.
                this.InitVars();
            }
            else {
                // The incoming rows fill the current tables, and InitVars afterwards relinks the
                // cached fields to them.
                base.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the set's schema as an XmlSchema by writing it to a MemoryStream and parsing it
        /// back. Position must return to 0 between the two steps; otherwise the reader would start
        /// at the end of the stream and find no content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            base.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Parameterless form used by every load and clone path except the binary one; it passes
        /// true, so the table's column fields are refreshed as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads the table by name. The cast is a reference conversion, so a plain DataTable
        /// stored under "GSspsinb" would throw InvalidCastException, while a missing table leaves
        /// the field null and skips the column refresh. UpdateFromNamespace(true) from the base
        /// class runs on every call, whether or not the table was found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableGSspsinb = ((GSspsinbDataTable)(base.Tables["GSspsinb"]));
            if ((initTable == true)) {
                if ((this.tableGSspsinb != null)) {
                    this.tableGSspsinb.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Defines the set's fixed schema: its name, an empty prefix, a fixed namespace, the en-US
        /// locale, constraints switched off and IncludeSchema mode, then creates and adds the
        /// single table. The three base-class fields assigned at the end are not read anywhere in
        /// this file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSspsinbDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Iissp.GIisspSspsinb/1.0";
            // A fixed en-US culture makes string comparison and formatting in the set independent
            // of the machine's current culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the primary key that the table declares on
            // id_inbox_ssp is not checked as rows are loaded or added; switching enforcement on
            // later validates the existing rows and throws ConstraintException on a violation.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table must exist in base.Tables before anything reads tableGSspsinb or relies on
            // InitVars finding it by name.
            this.tableGSspsinb = new GSspsinbDataTable();
            base.Tables.Add(this.tableGSspsinb);
            this.m_ixsxme = "Iissp.GIisspSspsinb";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Follows the ShouldSerialize&lt;Property&gt; naming that the designer looks for, so the
        /// GSspsinb property is not persisted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGSspsinb() {
            return false;
        }
        
        /// <summary>
        /// Relinks only on CollectionChangeAction.Remove; additions and refreshes leave the cached
        /// table as it was. For example, Tables.Remove("GSspsinb") runs InitVars, which finds no
        /// table of that name and sets tableGSspsinb to null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the set's XmlSchemaProviderAttribute. It returns a complex type
        /// whose content is a single any-element in the set's namespace, and adds the set's full
        /// schema to xs unless the scan below finds a serialized copy already held. Each call
        /// constructs a new GSspsinbDataSet only to read its namespace and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GSspsinbDataSet ds = new GSspsinbDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte scan runs only when xs already holds schemas under the same target
            // namespace; otherwise control falls straight through to xs.Add.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The candidate schema is serialized once into s1; each existing schema for
                    // the namespace is serialized into s2, which SetLength(0) empties before every
                    // write.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Existing schemas whose serialized length differs from the candidate's
                        // are passed over without a byte scan.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty: both streams advance inside the condition,
                            // and the scan stops at the end of s1 or at the first pair of bytes
                            // read that differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // The position of s1 having reached its end is taken as a match, and
                            // the type is returned without adding the schema again.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on the early return as well as after
                    // the loop ends.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no existing schema matched or the namespace was new to xs; the set's
            // schema is added and the same complex type returned.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Re-declares Tables with hidden designer visibility; it returns the same base collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Re-declares Relations in the same way, returning the base collection.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GSspsinbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GSspsinbRow> {
            
            /// <summary>
            /// Cached column objects, one per column of the table, with columnid_inbox_ssp the int
            /// key column. InitClass fills them with new columns; InitVars re-reads them by name,
            /// so any of them is null when a loaded schema lacks that column, and a row accessor
            /// using it would then fail.
            /// </summary>
            private global::System.Data.DataColumn columnid_inbox_ssp;
            
            /// <summary>
            /// From here to columnpocet_rozdilu the fields follow the same order as the columns
            /// created in InitClass and the members of ColGSspsinb.
            /// </summary>
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnucs;
            
            private global::System.Data.DataColumn columnel_podpis;
            
            private global::System.Data.DataColumn columnmetoda_iissp;
            
            private global::System.Data.DataColumn columnmetoda_iissp_txt;
            
            private global::System.Data.DataColumn columnid_inbox_ext;
            
            private global::System.Data.DataColumn columnpopis;
            
            private global::System.Data.DataColumn columnid_inbox_ris;
            
            private global::System.Data.DataColumn columnstatus_inbox;
            
            private global::System.Data.DataColumn columnstatus_inbox_txt;

            private global::System.Data.DataColumn columndat_ukonceni;
            
            private global::System.Data.DataColumn columnvysl_max;
            
            private global::System.Data.DataColumn columnpocet_zprav;
            
            private global::System.Data.DataColumn columndat_zadal;
            
            private global::System.Data.DataColumn columnzmp_zadal_txt;
            
            private global::System.Data.DataColumn columndat_prevzal;
            
            private global::System.Data.DataColumn columnzmp_prevzal_txt;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            
            private global::System.Data.DataColumn columndat_stav_od;
            
            private global::System.Data.DataColumn columndat_stav;
            
            private global::System.Data.DataColumn columnisp_fim;
            
            private global::System.Data.DataColumn columnisp_fim_do;
            
            private global::System.Data.DataColumn columnisp_zdr;
            
            private global::System.Data.DataColumn columnisp_zdr_do;
            
            private global::System.Data.DataColumn columnisp_par;
            
            private global::System.Data.DataColumn columnisp_par_do;
            
            private global::System.Data.DataColumn columnisp_pol;
            
            private global::System.Data.DataColumn columnisp_pol_do;
            
            private global::System.Data.DataColumn columnisp_pvs;
            
            private global::System.Data.DataColumn columnisp_pvs_do;
            
            private global::System.Data.DataColumn columnisp_eds;
            
            private global::System.Data.DataColumn columnisp_eds_do;
            
            private global::System.Data.DataColumn columnisp_ucl;
            
            private global::System.Data.DataColumn columnisp_ucl_do;
            
            private global::System.Data.DataColumn columnisp_zj;
            
            private global::System.Data.DataColumn columnisp_zj_do;
            
            private global::System.Data.DataColumn columnisp_uj;
            
            private global::System.Data.DataColumn columnisp_uj_do;
            
            private global::System.Data.DataColumn columnisp_uz;
            
            private global::System.Data.DataColumn columnisp_uz_do;
            
            private global::System.Data.DataColumn columnstsk_typ;
            
            private global::System.Data.DataColumn columnstsk_priz_detail;
            
            private global::System.Data.DataColumn columnstsk_typ_txt;
            
            private global::System.Data.DataColumn columnrezervace;
            
            private global::System.Data.DataColumn columnrezervace_do;
            
            private global::System.Data.DataColumn columnid_inbox_user;
            
            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columnmesic_do;
            
            private global::System.Data.DataColumn columnvykaz_typ_iissp;
            
            private global::System.Data.DataColumn columnvykaz_typ_txt;
            
            private global::System.Data.DataColumn columnstav_porovnani;
            
            private global::System.Data.DataColumn columnpocet_rozdilu;
            
            /// <summary>
            /// The Column getters return the cached fields as they stand; row accessors and callers
            /// building expressions or sorts use them, and they reflect the table only as of the
            /// last InitClass or InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_inbox_sspColumn {
                get {
                    return this.columnid_inbox_ssp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ucsColumn {
                get {
                    return this.columnucs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_podpisColumn {
                get {
                    return this.columnel_podpis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn metoda_iisspColumn {
                get {
                    return this.columnmetoda_iissp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn metoda_iissp_txtColumn {
                get {
                    return this.columnmetoda_iissp_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_inbox_extColumn {
                get {
                    return this.columnid_inbox_ext;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_inbox_risColumn {
                get {
                    return this.columnid_inbox_ris;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn status_inboxColumn {
                get {
                    return this.columnstatus_inbox;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn status_inbox_txtColumn {
                get {
                    return this.columnstatus_inbox_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_ukonceniColumn {
                get {
                    return this.columndat_ukonceni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vysl_maxColumn {
                get {
                    return this.columnvysl_max;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_zpravColumn {
                get {
                    return this.columnpocet_zprav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zadalColumn {
                get {
                    return this.columndat_zadal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmp_zadal_txtColumn {
                get {
                    return this.columnzmp_zadal_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prevzalColumn {
                get {
                    return this.columndat_prevzal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmp_prevzal_txtColumn {
                get {
                    return this.columnzmp_prevzal_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_stav_odColumn {
                get {
                    return this.columndat_stav_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_stavColumn {
                get {
                    return this.columndat_stav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_fimColumn {
                get {
                    return this.columnisp_fim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_fim_doColumn {
                get {
                    return this.columnisp_fim_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_zdrColumn {
                get {
                    return this.columnisp_zdr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_zdr_doColumn {
                get {
                    return this.columnisp_zdr_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_parColumn {
                get {
                    return this.columnisp_par;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_par_doColumn {
                get {
                    return this.columnisp_par_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_polColumn {
                get {
                    return this.columnisp_pol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_pol_doColumn {
                get {
                    return this.columnisp_pol_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_pvsColumn {
                get {
                    return this.columnisp_pvs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_pvs_doColumn {
                get {
                    return this.columnisp_pvs_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_edsColumn {
                get {
                    return this.columnisp_eds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_eds_doColumn {
                get {
                    return this.columnisp_eds_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_uclColumn {
                get {
                    return this.columnisp_ucl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_ucl_doColumn {
                get {
                    return this.columnisp_ucl_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_zjColumn {
                get {
                    return this.columnisp_zj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_zj_doColumn {
                get {
                    return this.columnisp_zj_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_ujColumn {
                get {
                    return this.columnisp_uj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_uj_doColumn {
                get {
                    return this.columnisp_uj_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_uzColumn {
                get {
                    return this.columnisp_uz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isp_uz_doColumn {
                get {
                    return this.columnisp_uz_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stsk_typColumn {
                get {
                    return this.columnstsk_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stsk_priz_detailColumn {
                get {
                    return this.columnstsk_priz_detail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stsk_typ_txtColumn {
                get {
                    return this.columnstsk_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rezervaceColumn {
                get {
                    return this.columnrezervace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rezervace_doColumn {
                get {
                    return this.columnrezervace_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_inbox_userColumn {
                get {
                    return this.columnid_inbox_user;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mesic_doColumn {
                get {
                    return this.columnmesic_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vykaz_typ_iisspColumn {
                get {
                    return this.columnvykaz_typ_iissp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vykaz_typ_txtColumn {
                get {
                    return this.columnvykaz_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_porovnaniColumn {
                get {
                    return this.columnstav_porovnani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pocet_rozdiluColumn {
                get {
                    return this.columnpocet_rozdilu;
                }
            }
            
            /// <summary>
            /// Counts through the Rows property, which wraps base.Rows in a new GDataRowCollection
            /// on every access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the index to GSspsinbRow; rows created by this table are of that
            /// class because NewRowFromBuilder builds nothing else.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GSspsinbRow this[int index] {
                get {
                    return ((GSspsinbRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row events. The On overrides below raise each one
            /// after the base handlers have run, passing a GSspsinbRowChangeEvent with the same row
            /// and action.
            /// </summary>
            public event GSspsinbRowChangeEventHandler GSspsinbRowChanging;
            
            public event GSspsinbRowChangeEventHandler GSspsinbRowChanged;
            
            public event GSspsinbRowChangeEventHandler GSspsinbRowDeleting;
            
            public event GSspsinbRowChangeEventHandler GSspsinbRowDeleted;
            
            /// <summary>
            /// Public constructor. The table name is set before InitClass creates the columns, and
            /// BeginInit/EndInit bracket the column setup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GSspsinbDataTable() {
                this.TableName = "GSspsinb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wraps a table read from XML. It copies the name, prefix and minimum capacity, and
            /// copies CaseSensitive, Locale and Namespace only where they differ from the source's
            /// DataSet; for example, a case-insensitive source in a case-insensitive set leaves
            /// CaseSensitive to the owning set. No columns are created, so Merge must supply them
            /// before InitVars runs. The source must belong to a DataSet, since table.DataSet is
            /// dereferenced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GSspsinbDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their ToString names, so two CultureInfo objects
                // with the same name count as equal and nothing is copied.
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
            /// The base constructor restores columns and rows from the serialized form; InitVars
            /// then links the cached column fields to them, which is why the set's binary path can
            /// use InitVars(false).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GSspsinbDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row made by NewGSspsinbRow, passing it through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGSspsinbRow(GSspsinbRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by the primary key that Constraint1 declares on id_inbox_ssp, with
            /// the key wrapped in a one-element array and the result cast to the typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GSspsinbRow FindByid_inbox_ssp(int id_inbox_ssp) {
                return ((GSspsinbRow)(this.Rows.Find(new object[] {
                            id_inbox_ssp})));
            }
            
            /// <summary>
            /// Non-generic enumeration, served by the enumerator of the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// After the base clone, InitVars relinks the cached column fields to the columns of
            /// the clone rather than leaving them as the clone's construction set them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GSspsinbDataTable cln = ((GSspsinbDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returns a table already built by InitClass, so base operations that need a fresh
            /// instance of this type get the full column set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GSspsinbDataTable();
            }
            
            /// <summary>
            /// Re-reads each cached column by its name and never adds a column. It runs after
            /// deserialization and cloning and from the set's InitVars(true).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_inbox_ssp = base.Columns["id_inbox_ssp"];
                this.columnico = base.Columns["ico"];
                this.columnucs = base.Columns["ucs"];
                this.columnel_podpis = base.Columns["el_podpis"];
                this.columnmetoda_iissp = base.Columns["metoda_iissp"];
                this.columnmetoda_iissp_txt = base.Columns["metoda_iissp_txt"];
                this.columnid_inbox_ext = base.Columns["id_inbox_ext"];
                this.columnpopis = base.Columns["popis"];
                this.columnid_inbox_ris = base.Columns["id_inbox_ris"];
                this.columnstatus_inbox = base.Columns["status_inbox"];
                this.columnstatus_inbox_txt = base.Columns["status_inbox_txt"];
                this.columndat_ukonceni = base.Columns["dat_ukonceni"];
                this.columnvysl_max = base.Columns["vysl_max"];
                this.columnpocet_zprav = base.Columns["pocet_zprav"];
                this.columndat_zadal = base.Columns["dat_zadal"];
                this.columnzmp_zadal_txt = base.Columns["zmp_zadal_txt"];
                this.columndat_prevzal = base.Columns["dat_prevzal"];
                this.columnzmp_prevzal_txt = base.Columns["zmp_prevzal_txt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columndat_stav_od = base.Columns["dat_stav_od"];
                this.columndat_stav = base.Columns["dat_stav"];
                this.columnisp_fim = base.Columns["isp_fim"];
                this.columnisp_fim_do = base.Columns["isp_fim_do"];
                this.columnisp_zdr = base.Columns["isp_zdr"];
                this.columnisp_zdr_do = base.Columns["isp_zdr_do"];
                this.columnisp_par = base.Columns["isp_par"];
                this.columnisp_par_do = base.Columns["isp_par_do"];
                this.columnisp_pol = base.Columns["isp_pol"];
                this.columnisp_pol_do = base.Columns["isp_pol_do"];
                this.columnisp_pvs = base.Columns["isp_pvs"];
                this.columnisp_pvs_do = base.Columns["isp_pvs_do"];
                this.columnisp_eds = base.Columns["isp_eds"];
                this.columnisp_eds_do = base.Columns["isp_eds_do"];
                this.columnisp_ucl = base.Columns["isp_ucl"];
                this.columnisp_ucl_do = base.Columns["isp_ucl_do"];
                this.columnisp_zj = base.Columns["isp_zj"];
                this.columnisp_zj_do = base.Columns["isp_zj_do"];
                this.columnisp_uj = base.Columns["isp_uj"];
                this.columnisp_uj_do = base.Columns["isp_uj_do"];
                this.columnisp_uz = base.Columns["isp_uz"];
                this.columnisp_uz_do = base.Columns["isp_uz_do"];
                this.columnstsk_typ = base.Columns["stsk_typ"];
                this.columnstsk_priz_detail = base.Columns["stsk_priz_detail"];
                this.columnstsk_typ_txt = base.Columns["stsk_typ_txt"];
                this.columnrezervace = base.Columns["rezervace"];
                this.columnrezervace_do = base.Columns["rezervace_do"];
                this.columnid_inbox_user = base.Columns["id_inbox_user"];
                this.columnrok = base.Columns["rok"];
                this.columnmesic_do = base.Columns["mesic_do"];
                this.columnvykaz_typ_iissp = base.Columns["vykaz_typ_iissp"];
                this.columnvykaz_typ_txt = base.Columns["vykaz_typ_txt"];
                this.columnstav_porovnani = base.Columns["stav_porovnani"];
                this.columnpocet_rozdilu = base.Columns["pocet_rozdilu"];
            }
            
            /// <summary>
            /// Creates the columns in a fixed order. AddGSspsinbRow fills ItemArray by position and
            /// ColGSspsinb lists the same names in the same order, so adding, removing or moving a
            /// column here also shifts the meaning of both of them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The key column: int, no expression, MappingType.Element so that it is written as
                // a child element in XML, as every column here is.
                this.columnid_inbox_ssp = new global::System.Data.DataColumn("id_inbox_ssp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_inbox_ssp);
                // ico and ucs are string columns left at the default MaxLength, a value the row
                // getters pass on to GString.Parse.
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                // el_podpis is the first short column; the row accessors read and write short
                // columns through GInt16.
                this.columnel_podpis = new global::System.Data.DataColumn("el_podpis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_podpis);
                this.columnmetoda_iissp = new global::System.Data.DataColumn("metoda_iissp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmetoda_iissp);
                this.columnmetoda_iissp_txt = new global::System.Data.DataColumn("metoda_iissp_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmetoda_iissp_txt);
                this.columnid_inbox_ext = new global::System.Data.DataColumn("id_inbox_ext", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_inbox_ext);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnid_inbox_ris = new global::System.Data.DataColumn("id_inbox_ris", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_inbox_ris);
                this.columnstatus_inbox = new global::System.Data.DataColumn("status_inbox", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus_inbox);
                this.columnstatus_inbox_txt = new global::System.Data.DataColumn("status_inbox_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus_inbox_txt);
                // dat_ukonceni, dat_zadal, dat_prevzal and dat_zmena are DateTime columns read as
                // GDateTime, while dat_stav_od and dat_stav below, also DateTime columns, are read
                // as GDate.
                this.columndat_ukonceni = new global::System.Data.DataColumn("dat_ukonceni", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_ukonceni);
                this.columnvysl_max = new global::System.Data.DataColumn("vysl_max", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvysl_max);
                // pocet_zprav is an int column, handled through GInt32 like the key.
                this.columnpocet_zprav = new global::System.Data.DataColumn("pocet_zprav", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_zprav);
                this.columndat_zadal = new global::System.Data.DataColumn("dat_zadal", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zadal);
                this.columnzmp_zadal_txt = new global::System.Data.DataColumn("zmp_zadal_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmp_zadal_txt);
                this.columndat_prevzal = new global::System.Data.DataColumn("dat_prevzal", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prevzal);
                this.columnzmp_prevzal_txt = new global::System.Data.DataColumn("zmp_prevzal_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmp_prevzal_txt);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columndat_stav_od = new global::System.Data.DataColumn("dat_stav_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_stav_od);
                this.columndat_stav = new global::System.Data.DataColumn("dat_stav", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_stav);
                // The isp columns come in pairs, each name with a partner ending in _do, and all
                // of them are strings.
                this.columnisp_fim = new global::System.Data.DataColumn("isp_fim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_fim);
                this.columnisp_fim_do = new global::System.Data.DataColumn("isp_fim_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_fim_do);
                this.columnisp_zdr = new global::System.Data.DataColumn("isp_zdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_zdr);
                this.columnisp_zdr_do = new global::System.Data.DataColumn("isp_zdr_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_zdr_do);
                this.columnisp_par = new global::System.Data.DataColumn("isp_par", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_par);
                this.columnisp_par_do = new global::System.Data.DataColumn("isp_par_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_par_do);
                this.columnisp_pol = new global::System.Data.DataColumn("isp_pol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_pol);
                this.columnisp_pol_do = new global::System.Data.DataColumn("isp_pol_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_pol_do);
                this.columnisp_pvs = new global::System.Data.DataColumn("isp_pvs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_pvs);
                this.columnisp_pvs_do = new global::System.Data.DataColumn("isp_pvs_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_pvs_do);
                this.columnisp_eds = new global::System.Data.DataColumn("isp_eds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_eds);
                this.columnisp_eds_do = new global::System.Data.DataColumn("isp_eds_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_eds_do);
                this.columnisp_ucl = new global::System.Data.DataColumn("isp_ucl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_ucl);
                this.columnisp_ucl_do = new global::System.Data.DataColumn("isp_ucl_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_ucl_do);
                this.columnisp_zj = new global::System.Data.DataColumn("isp_zj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_zj);
                this.columnisp_zj_do = new global::System.Data.DataColumn("isp_zj_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_zj_do);
                this.columnisp_uj = new global::System.Data.DataColumn("isp_uj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_uj);
                this.columnisp_uj_do = new global::System.Data.DataColumn("isp_uj_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_uj_do);
                this.columnisp_uz = new global::System.Data.DataColumn("isp_uz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_uz);
                this.columnisp_uz_do = new global::System.Data.DataColumn("isp_uz_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisp_uz_do);
                // stsk_typ and stsk_priz_detail are short columns; stsk_typ_txt after them is a
                // string.
                this.columnstsk_typ = new global::System.Data.DataColumn("stsk_typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstsk_typ);
                this.columnstsk_priz_detail = new global::System.Data.DataColumn("stsk_priz_detail", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstsk_priz_detail);
                this.columnstsk_typ_txt = new global::System.Data.DataColumn("stsk_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstsk_typ_txt);
                this.columnrezervace = new global::System.Data.DataColumn("rezervace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrezervace);
                this.columnrezervace_do = new global::System.Data.DataColumn("rezervace_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrezervace_do);
                // id_inbox_user is int; rok and mesic_do that follow are short.
                this.columnid_inbox_user = new global::System.Data.DataColumn("id_inbox_user", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_inbox_user);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnmesic_do = new global::System.Data.DataColumn("mesic_do", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmesic_do);
                this.columnvykaz_typ_iissp = new global::System.Data.DataColumn("vykaz_typ_iissp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvykaz_typ_iissp);
                this.columnvykaz_typ_txt = new global::System.Data.DataColumn("vykaz_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvykaz_typ_txt);
                // stav_porovnani is short and pocet_rozdilu, the last column, is int.
                this.columnstav_porovnani = new global::System.Data.DataColumn("stav_porovnani", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_porovnani);
                this.columnpocet_rozdilu = new global::System.Data.DataColumn("pocet_rozdilu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpocet_rozdilu);
                // Constraint1 is a unique constraint with isPrimaryKey true, which makes
                // id_inbox_ssp the table's primary key, the key FindByid_inbox_ssp searches on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid_inbox_ssp}, true));
                // The key column is also marked non-null and unique in addition to the constraint.
                this.columnid_inbox_ssp.AllowDBNull = false;
                this.columnid_inbox_ssp.Unique = true;
            }
            
            /// <summary>
            /// Creates a detached row of the typed class through NewRowFromBuilder; it is not part
            /// of the table until added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GSspsinbRow NewGSspsinbRow() {
                return ((GSspsinbRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Hook the base NewRow calls to construct rows, which makes every row of this table a
            /// GSspsinbRow and lets the casts elsewhere in the class hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GSspsinbRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first; the typed GSspsinbRowChanged event follows with the same
            /// row, cast to GSspsinbRow, and the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GSspsinbRowChanged != null)) {
                    this.GSspsinbRowChanged(this, new GSspsinbRowChangeEvent(((GSspsinbRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering for the changing notification: base handlers first, then
            /// GSspsinbRowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GSspsinbRowChanging != null)) {
                    this.GSspsinbRowChanging(this, new GSspsinbRowChangeEvent(((GSspsinbRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering after a deletion: base handlers first, then GSspsinbRowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GSspsinbRowDeleted != null)) {
                    this.GSspsinbRowDeleted(this, new GSspsinbRowChangeEvent(((GSspsinbRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering before a deletion: base handlers first, then GSspsinbRowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GSspsinbRowDeleting != null)) {
                    this.GSspsinbRowDeleting(this, new GSspsinbRowChangeEvent(((GSspsinbRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGSspsinbRow(GSspsinbRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider named in the table's XmlSchemaProviderAttribute. The returned type
            /// allows any number of XML Schema elements, processed laxly, followed by at least one
            /// diffgram element, and carries fixed attributes naming the set's namespace and the
            /// table type. Like the set's provider, it adds the set's schema to xs after the same
            /// byte scan against schemas already held for that namespace.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSspsinbDataSet ds = new GSspsinbDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // MaxOccurs set to decimal.MaxValue stands for unbounded in XmlSchemaAny.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // At least one diffgram element is required, while the schema elements before it
                // may be absent.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute's fixed value is read from a freshly built set, so it
                // always equals the namespace InitClass assigns.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GSspsinbDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same add-once scan as GetTypedDataSetSchema: s1 holds the candidate, and s2 is
                // refilled with each existing schema under the namespace.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Empty-bodied scan; the condition itself reads one byte from each
                                // stream per pass and stops at the end of s1 or on a differing
                                // pair.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // The end of s1 counts as a match, and the type is returned
                                // without adding the schema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on the early return and after the loop alike.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No existing schema matched, or the namespace was new, so the set's schema is
                // added.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Hides the base Rows with a GDataRowCollection of GSspsinbRow. Every access builds a
            /// new wrapper around base.Rows, so Count, the indexer, Add, Find, Remove and both
            /// enumerators in this class all go through a fresh wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<GSspsinbRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<GSspsinbRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Builds a complete row from one argument per column. Each null argument becomes a
            /// null entry and any other contributes its DbValue. The array is assigned positionally
            /// through ItemArray, so its order must match the InitClass column order; for example
            /// the fourth entry lands in el_podpis because that is the fourth column created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GSspsinbRow AddGSspsinbRow(
            Telvovio.General.GInt32 id_inbox_ssp, 
            Telvovio.General.GString ico, 
            Telvovio.General.GString ucs, 
            Telvovio.General.GInt16 el_podpis, 
            Telvovio.General.GInt16 metoda_iissp, 
            Telvovio.General.GString metoda_iissp_txt, 
            Telvovio.General.GString id_inbox_ext, 
            Telvovio.General.GString popis, 
            Telvovio.General.GString id_inbox_ris, 
            Telvovio.General.GInt16 status_inbox, 
            Telvovio.General.GString status_inbox_txt, 
            Telvovio.General.GDateTime dat_ukonceni, 
            Telvovio.General.GString vysl_max, 
            Telvovio.General.GInt32 pocet_zprav, 
            Telvovio.General.GDateTime dat_zadal, 
            Telvovio.General.GString zmp_zadal_txt, 
            Telvovio.General.GDateTime dat_prevzal, 
            Telvovio.General.GString zmp_prevzal_txt, 
            Telvovio.General.GDateTime dat_zmena, 
            Telvovio.General.GString zmenu_prov_txt, 
            Telvovio.General.GDate dat_stav_od, 
            Telvovio.General.GDate dat_stav, 
            Telvovio.General.GString isp_fim, 
            Telvovio.General.GString isp_fim_do, 
            Telvovio.General.GString isp_zdr, 
            Telvovio.General.GString isp_zdr_do, 
            Telvovio.General.GString isp_par, 
            Telvovio.General.GString isp_par_do, 
            Telvovio.General.GString isp_pol, 
            Telvovio.General.GString isp_pol_do, 
            Telvovio.General.GString isp_pvs, 
            Telvovio.General.GString isp_pvs_do, 
            Telvovio.General.GString isp_eds, 
            Telvovio.General.GString isp_eds_do, 
            Telvovio.General.GString isp_ucl, 
            Telvovio.General.GString isp_ucl_do, 
            Telvovio.General.GString isp_zj, 
            Telvovio.General.GString isp_zj_do, 
            Telvovio.General.GString isp_uj, 
            Telvovio.General.GString isp_uj_do, 
            Telvovio.General.GString isp_uz, 
            Telvovio.General.GString isp_uz_do, 
            Telvovio.General.GInt16 stsk_typ, 
            Telvovio.General.GInt16 stsk_priz_detail, 
            Telvovio.General.GString stsk_typ_txt, 
            Telvovio.General.GString rezervace, 
            Telvovio.General.GString rezervace_do, 
            Telvovio.General.GInt32 id_inbox_user, 
            Telvovio.General.GInt16 rok, 
            Telvovio.General.GInt16 mesic_do, 
            Telvovio.General.GString vykaz_typ_iissp, 
            Telvovio.General.GString vykaz_typ_txt, 
            Telvovio.General.GInt16 stav_porovnani, 
            Telvovio.General.GInt32 pocet_rozdilu) {
                // The row is created detached, so its values are all in place before the add.
                GSspsinbRow rowGSspsinbRow = ((GSspsinbRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((id_inbox_ssp == null) ? null : id_inbox_ssp.DbValue),
                        ((ico == null) ? null : ico.DbValue),
                        ((ucs == null) ? null : ucs.DbValue),
                        ((el_podpis == null) ? null : el_podpis.DbValue),
                        ((metoda_iissp == null) ? null : metoda_iissp.DbValue),
                        ((metoda_iissp_txt == null) ? null : metoda_iissp_txt.DbValue),
                        ((id_inbox_ext == null) ? null : id_inbox_ext.DbValue),
                        ((popis == null) ? null : popis.DbValue),
                        ((id_inbox_ris == null) ? null : id_inbox_ris.DbValue),
                        ((status_inbox == null) ? null : status_inbox.DbValue),
                        ((status_inbox_txt == null) ? null : status_inbox_txt.DbValue),
                        ((dat_ukonceni == null) ? null : dat_ukonceni.DbValue),
                        ((vysl_max == null) ? null : vysl_max.DbValue),
                        ((pocet_zprav == null) ? null : pocet_zprav.DbValue),
                        ((dat_zadal == null) ? null : dat_zadal.DbValue),
                        ((zmp_zadal_txt == null) ? null : zmp_zadal_txt.DbValue),
                        ((dat_prevzal == null) ? null : dat_prevzal.DbValue),
                        ((zmp_prevzal_txt == null) ? null : zmp_prevzal_txt.DbValue),
                        ((dat_zmena == null) ? null : dat_zmena.DbValue),
                        ((zmenu_prov_txt == null) ? null : zmenu_prov_txt.DbValue),
                        ((dat_stav_od == null) ? null : dat_stav_od.DbValue),
                        ((dat_stav == null) ? null : dat_stav.DbValue),
                        ((isp_fim == null) ? null : isp_fim.DbValue),
                        ((isp_fim_do == null) ? null : isp_fim_do.DbValue),
                        ((isp_zdr == null) ? null : isp_zdr.DbValue),
                        ((isp_zdr_do == null) ? null : isp_zdr_do.DbValue),
                        ((isp_par == null) ? null : isp_par.DbValue),
                        ((isp_par_do == null) ? null : isp_par_do.DbValue),
                        ((isp_pol == null) ? null : isp_pol.DbValue),
                        ((isp_pol_do == null) ? null : isp_pol_do.DbValue),
                        ((isp_pvs == null) ? null : isp_pvs.DbValue),
                        ((isp_pvs_do == null) ? null : isp_pvs_do.DbValue),
                        ((isp_eds == null) ? null : isp_eds.DbValue),
                        ((isp_eds_do == null) ? null : isp_eds_do.DbValue),
                        ((isp_ucl == null) ? null : isp_ucl.DbValue),
                        ((isp_ucl_do == null) ? null : isp_ucl_do.DbValue),
                        ((isp_zj == null) ? null : isp_zj.DbValue),
                        ((isp_zj_do == null) ? null : isp_zj_do.DbValue),
                        ((isp_uj == null) ? null : isp_uj.DbValue),
                        ((isp_uj_do == null) ? null : isp_uj_do.DbValue),
                        ((isp_uz == null) ? null : isp_uz.DbValue),
                        ((isp_uz_do == null) ? null : isp_uz_do.DbValue),
                        ((stsk_typ == null) ? null : stsk_typ.DbValue),
                        ((stsk_priz_detail == null) ? null : stsk_priz_detail.DbValue),
                        ((stsk_typ_txt == null) ? null : stsk_typ_txt.DbValue),
                        ((rezervace == null) ? null : rezervace.DbValue),
                        ((rezervace_do == null) ? null : rezervace_do.DbValue),
                        ((id_inbox_user == null) ? null : id_inbox_user.DbValue),
                        ((rok == null) ? null : rok.DbValue),
                        ((mesic_do == null) ? null : mesic_do.DbValue),
                        ((vykaz_typ_iissp == null) ? null : vykaz_typ_iissp.DbValue),
                        ((vykaz_typ_txt == null) ? null : vykaz_typ_txt.DbValue),
                        ((stav_porovnani == null) ? null : stav_porovnani.DbValue),
                        ((pocet_rozdilu == null) ? null : pocet_rozdilu.DbValue)
                };
                // ItemArray is set while the row is still detached, so the add that follows raises
                // its row events for a row that already holds every value.
                rowGSspsinbRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGSspsinbRow);
                return rowGSspsinbRow;
            }
            
            /// <summary>
            /// Adds a row with no values set; id_inbox_ssp, declared non-null and primary key,
            /// stays empty until it is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GSspsinbRow AddGSspsinbRow() {
                GSspsinbRow rowGSspsinbRow = ((GSspsinbRow)(this.NewRow()));
                this.Rows.Add(rowGSspsinbRow);
                return rowGSspsinbRow;
            }

            /// <summary>
            /// Typed enumeration through the Rows wrapper; foreach over the table binds to this
            /// member and yields GSspsinbRow items.
            /// </summary>
            public virtual new global::System.Collections.Generic.IEnumerator<GSspsinbRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GSspsinbRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, captured when the row is built. Every accessor reaches its column
            /// through this field, so the accessors depend on that table's cached column fields
            /// being current.
            /// </summary>
            private GSspsinbDataTable tableGSspsinb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GSspsinbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder comes from NewRowFromBuilder of a GSspsinbDataTable, so the cast of
                // Table to that type holds.
                this.tableGSspsinb = ((GSspsinbDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key value as GInt32. The getter passes the raw cell, DBNull included, to
            /// GInt32.Parse. The setter writes only on change: a null or IsNull value stores DBNull
            /// unless the cell already holds it; any other value stores its BaseValue unless the
            /// cell already holds an int equal to it. Skipping the write means the indexer never
            /// runs, so no change events fire and the row state stays as it was. Storing DBNull
            /// here goes against the non-null rule InitClass sets on this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_inbox_ssp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableGSspsinb.id_inbox_sspColumn]);
                }
                set {
                    // The current cell is read first so it can be compared with the incoming
                    // value; on a deleted row this read throws, as it does for the getter.
                    object obj = this[this.tableGSspsinb.id_inbox_sspColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        // Reference comparison with the DBNull singleton; a cell already empty is
                        // left untouched.
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.id_inbox_sspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int v_base = value.BaseValue;
                        // The type check comes first: a DBNull cell is not an int, so the
                        // short-circuit writes without attempting the unboxing cast, which would
                        // throw InvalidCastException. Example: cell 7 and value 7 write nothing;
                        // cell 7 and value 8 store 8; a DBNull cell and value 0 store 0.
                        if (((obj.GetType() != typeof(int)) 
                                    || (v_base != ((int)(obj))))) {
                            this[this.tableGSspsinb.id_inbox_sspColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ico as GString. The getter passes the column's MaxLength cast to ushort, plus true,
            /// to GString.Parse; a column left at the default MaxLength of -1 passes 65535 in the
            /// default unchecked context. The setter compares with the string != operator, an
            /// ordinal value comparison, so "a" replacing "A" is written while an equal string is
            /// skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.icoColumn],(ushort)this.tableGSspsinb.icoColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.icoColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue is taken as a plain string for storage and comparison; an
                        // empty string is a value here, distinct from DBNull, so a DBNull cell
                        // receiving "" is written.
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.icoColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ucs as GString, with the same getter arguments and write-on-change setter as ico.
            /// Example: a cell holding "X" assigned a GString whose BaseValue is "X" keeps the row
            /// untouched; assigning null clears it to DBNull once, and a second null assignment
            /// finds DBNull and writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ucs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.ucsColumn],(ushort)this.tableGSspsinb.ucsColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.ucsColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.ucsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.ucsColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// el_podpis as GInt16 over a short column. The column stores values as short, so the
            /// setter's type check in practice separates a DBNull cell from a value, and the short
            /// comparison follows. Example: cell 1 and value 1 write nothing; cell DBNull and value
            /// 1 store 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 el_podpis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableGSspsinb.el_podpisColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.el_podpisColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.el_podpisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(short)) 
                                    || (v_base != ((short)(obj))))) {
                            this[this.tableGSspsinb.el_podpisColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// metoda_iissp as GInt16. The unboxing cast to short runs only after the type check
            /// has confirmed a boxed short, because unboxing any other boxed type to short would
            /// throw. Null or IsNull clears the cell to DBNull unless it is already empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 metoda_iissp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableGSspsinb.metoda_iisspColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.metoda_iisspColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.metoda_iisspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(short)) 
                                    || (v_base != ((short)(obj))))) {
                            this[this.tableGSspsinb.metoda_iisspColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// metoda_iissp_txt as GString. Example of the write rule: cell DBNull and BaseValue ""
            /// differ in type, so "" is stored; cell "" and BaseValue "" are equal, so nothing is
            /// written and no RowChanging or RowChanged event is raised.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString metoda_iissp_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.metoda_iissp_txtColumn],(ushort)this.tableGSspsinb.metoda_iissp_txtColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.metoda_iissp_txtColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.metoda_iissp_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.metoda_iissp_txtColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_inbox_ext as GString. The MaxLength handed to GString.Parse is whatever the
            /// column carries: InitClass sets none, while a schema loaded through the XML paths may
            /// carry one, which then also bounds what the setter can store.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_inbox_ext {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.id_inbox_extColumn],(ushort)this.tableGSspsinb.id_inbox_extColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.id_inbox_extColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.id_inbox_extColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.id_inbox_extColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// popis as GString, read with the column's MaxLength and written only when the stored
            /// string differs from BaseValue or the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.popisColumn],(ushort)this.tableGSspsinb.popisColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.popisColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.popisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.popisColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_inbox_ris as GString. Like every accessor here, it goes through tableGSspsinb's
            /// cached column, which must already be linked by InitClass or InitVars; a null column
            /// field would make the indexer call fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString id_inbox_ris {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.id_inbox_risColumn],(ushort)this.tableGSspsinb.id_inbox_risColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.id_inbox_risColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.id_inbox_risColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.id_inbox_risColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// status_inbox as GInt16. Example: cell 2 assigned a GInt16 with BaseValue 3 stores 3;
            /// assigned one whose IsNull is true stores DBNull; assigned 3 again writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 status_inbox {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableGSspsinb.status_inboxColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.status_inboxColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.status_inboxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(short)) 
                                    || (v_base != ((short)(obj))))) {
                            this[this.tableGSspsinb.status_inboxColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// status_inbox_txt as GString, following the same read with MaxLength and
            /// write-on-change rules as the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString status_inbox_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.status_inbox_txtColumn],(ushort)this.tableGSspsinb.status_inbox_txtColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.status_inbox_txtColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.status_inbox_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.status_inbox_txtColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_ukonceni as GDateTime over a DateTime column. The setter compares with the
            /// DateTime != operator, which compares ticks only and ignores DateTimeKind, so a value
            /// equal in ticks but different in Kind from the stored one is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_ukonceni {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableGSspsinb.dat_ukonceniColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.dat_ukonceniColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.dat_ukonceniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(System.DateTime)) 
                                    || (v_base != ((System.DateTime)(obj))))) {
                            this[this.tableGSspsinb.dat_ukonceniColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// vysl_max as GString, read with the column's MaxLength and stored as BaseValue only
            /// when it differs from the current string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vysl_max {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.vysl_maxColumn],(ushort)this.tableGSspsinb.vysl_maxColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.vysl_maxColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.vysl_maxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.vysl_maxColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// pocet_zprav as GInt32 over an int column. Example: cell 10 and value 10 write
            /// nothing; cell 10 and value 11 store 11; null or IsNull stores DBNull unless the cell
            /// is already empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_zprav {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableGSspsinb.pocet_zpravColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.pocet_zpravColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.pocet_zpravColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(int)) 
                                    || (v_base != ((int)(obj))))) {
                            this[this.tableGSspsinb.pocet_zpravColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zadal as GDateTime; the tick-only DateTime comparison decides whether a write
            /// happens, and a DBNull cell is always overwritten by a non-null value because its
            /// type is not DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zadal {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableGSspsinb.dat_zadalColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.dat_zadalColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.dat_zadalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(System.DateTime)) 
                                    || (v_base != ((System.DateTime)(obj))))) {
                            this[this.tableGSspsinb.dat_zadalColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmp_zadal_txt as GString, read with the column's MaxLength and the true flag,
            /// written only on a changed or previously empty value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmp_zadal_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.zmp_zadal_txtColumn],(ushort)this.tableGSspsinb.zmp_zadal_txtColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.zmp_zadal_txtColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.zmp_zadal_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.zmp_zadal_txtColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_prevzal as GDateTime. Example: a stored value and an incoming value with the
            /// same ticks write nothing; a value one tick later is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_prevzal {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableGSspsinb.dat_prevzalColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.dat_prevzalColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.dat_prevzalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(System.DateTime)) 
                                    || (v_base != ((System.DateTime)(obj))))) {
                            this[this.tableGSspsinb.dat_prevzalColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmp_prevzal_txt as GString, following the string write-on-change pattern; an ordinal
            /// difference such as a trailing space counts as a change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmp_prevzal_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.zmp_prevzal_txtColumn],(ushort)this.tableGSspsinb.zmp_prevzal_txtColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.zmp_prevzal_txtColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.zmp_prevzal_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.zmp_prevzal_txtColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena as GDateTime over a DateTime column, with the same null handling and tick
            /// comparison as the other GDateTime accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableGSspsinb.dat_zmenaColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.dat_zmenaColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(System.DateTime)) 
                                    || (v_base != ((System.DateTime)(obj))))) {
                            this[this.tableGSspsinb.dat_zmenaColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov_txt as GString, read with the column's MaxLength and written only when
            /// the stored string differs from BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.zmenu_prov_txtColumn],(ushort)this.tableGSspsinb.zmenu_prov_txtColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.zmenu_prov_txtColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.zmenu_prov_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.zmenu_prov_txtColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_stav_od as GDate over a DateTime column. The getter goes through GDate.Parse,
            /// while the setter stores BaseValue as a DateTime and compares ticks with the stored
            /// value, so any difference in time of day between the two counts as a change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_stav_od {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableGSspsinb.dat_stav_odColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.dat_stav_odColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.dat_stav_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(System.DateTime)) 
                                    || (v_base != ((System.DateTime)(obj))))) {
                            this[this.tableGSspsinb.dat_stav_odColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_stav as GDate, handled like dat_stav_od: parsed through GDate on read, stored
            /// and compared as a DateTime on write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_stav {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableGSspsinb.dat_stavColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.dat_stavColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.dat_stavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(System.DateTime)) 
                                    || (v_base != ((System.DateTime)(obj))))) {
                            this[this.tableGSspsinb.dat_stavColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_fim as GString, the first of the paired isp columns, with the common string
            /// pattern: MaxLength cast to ushort for reading, and ordinal comparison before
            /// writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_fim {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_fimColumn],(ushort)this.tableGSspsinb.isp_fimColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_fimColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_fimColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_fimColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_fim_do as GString, the partner of isp_fim; each member of a pair is read and
            /// written independently, and nothing here keeps the two consistent with each other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_fim_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_fim_doColumn],(ushort)this.tableGSspsinb.isp_fim_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_fim_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_fim_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_fim_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_zdr as GString. Example: assigning null to a cell holding "A" stores DBNull;
            /// assigning a GString with BaseValue "A" back stores "A" again, because a DBNull cell
            /// fails the string type check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_zdr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_zdrColumn],(ushort)this.tableGSspsinb.isp_zdrColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_zdrColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_zdrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_zdrColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_zdr_do as GString, partner of isp_zdr, with the same read and write-on-change
            /// rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_zdr_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_zdr_doColumn],(ushort)this.tableGSspsinb.isp_zdr_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_zdr_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_zdr_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_zdr_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_par as GString, read through GString.Parse with the column's MaxLength and
            /// stored only on a changed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_par {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_parColumn],(ushort)this.tableGSspsinb.isp_parColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_parColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_parColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_parColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_par_do as GString, partner of isp_par; the same DBNull handling applies, so
            /// assigning null twice writes only once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_par_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_par_doColumn],(ushort)this.tableGSspsinb.isp_par_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_par_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_par_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_par_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_pol as GString, following the common string accessor pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_pol {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_polColumn],(ushort)this.tableGSspsinb.isp_polColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_polColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_polColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_polColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_pol_do as GString, partner of isp_pol, read and written independently of it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_pol_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_pol_doColumn],(ushort)this.tableGSspsinb.isp_pol_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_pol_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_pol_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_pol_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_pvs as GString; the setter's skip on an equal value keeps RowChanging and
            /// RowChanged from firing for no-op assignments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_pvs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_pvsColumn],(ushort)this.tableGSspsinb.isp_pvsColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_pvsColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_pvsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_pvsColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_pvs_do as GString, partner of isp_pvs, with the same read and write rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_pvs_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_pvs_doColumn],(ushort)this.tableGSspsinb.isp_pvs_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_pvs_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_pvs_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_pvs_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_eds as GString, read with the column's MaxLength and written only when the
            /// stored string differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_eds {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_edsColumn],(ushort)this.tableGSspsinb.isp_edsColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_edsColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_edsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_edsColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_eds_do as GString, partner of isp_eds, following the same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_eds_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_eds_doColumn],(ushort)this.tableGSspsinb.isp_eds_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_eds_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_eds_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_eds_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_ucl as GString. Example: cell "x" and BaseValue "X" differ under ordinal
            /// comparison, so "X" is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_ucl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_uclColumn],(ushort)this.tableGSspsinb.isp_uclColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_uclColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_uclColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_uclColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_ucl_do as GString, partner of isp_ucl, with the common string handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_ucl_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_ucl_doColumn],(ushort)this.tableGSspsinb.isp_ucl_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_ucl_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_ucl_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_ucl_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_zj as GString, following the shared read with MaxLength and write-on-change
            /// rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_zj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_zjColumn],(ushort)this.tableGSspsinb.isp_zjColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_zjColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_zjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_zjColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_zj_do as GString, partner of isp_zj, read and written independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_zj_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_zj_doColumn],(ushort)this.tableGSspsinb.isp_zj_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_zj_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_zj_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_zj_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_uj as GString; a null GString and one whose IsNull is true both clear the cell
            /// to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_uj {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_ujColumn],(ushort)this.tableGSspsinb.isp_ujColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_ujColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_ujColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_ujColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_uj_do as GString, partner of isp_uj, following the same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_uj_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_uj_doColumn],(ushort)this.tableGSspsinb.isp_uj_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_uj_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_uj_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_uj_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_uz as GString, the last pair of isp columns, read with the column's MaxLength
            /// and written only on change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_uz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_uzColumn],(ushort)this.tableGSspsinb.isp_uzColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_uzColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_uzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_uzColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// isp_uz_do as GString, partner of isp_uz and the last string of the paired group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString isp_uz_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.isp_uz_doColumn],(ushort)this.tableGSspsinb.isp_uz_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.isp_uz_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.isp_uz_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.isp_uz_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stsk_typ as GInt16 over a short column; a DBNull cell fails the short type check, so
            /// any non-null value is stored into it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stsk_typ {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableGSspsinb.stsk_typColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.stsk_typColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.stsk_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(short)) 
                                    || (v_base != ((short)(obj))))) {
                            this[this.tableGSspsinb.stsk_typColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stsk_priz_detail as GInt16. Example: cell 0 and value 0 write nothing; cell 0 and
            /// value 1 store 1; null or IsNull stores DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stsk_priz_detail {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableGSspsinb.stsk_priz_detailColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.stsk_priz_detailColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.stsk_priz_detailColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(short)) 
                                    || (v_base != ((short)(obj))))) {
                            this[this.tableGSspsinb.stsk_priz_detailColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stsk_typ_txt as GString, following the common string accessor pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString stsk_typ_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.stsk_typ_txtColumn],(ushort)this.tableGSspsinb.stsk_typ_txtColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.stsk_typ_txtColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.stsk_typ_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.stsk_typ_txtColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rezervace as GString, read with the column's MaxLength and the true flag, written
            /// only when the stored string differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString rezervace {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.rezervaceColumn],(ushort)this.tableGSspsinb.rezervaceColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.rezervaceColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.rezervaceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.rezervaceColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rezervace_do as GString, partner of rezervace, read and written independently of it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString rezervace_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.rezervace_doColumn],(ushort)this.tableGSspsinb.rezervace_doColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.rezervace_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.rezervace_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.rezervace_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_inbox_user as GInt32 over an int column. Unlike id_inbox_ssp this column carries
            /// no non-null or unique rule, so storing DBNull or a value repeated on other rows is
            /// allowed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_inbox_user {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableGSspsinb.id_inbox_userColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.id_inbox_userColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.id_inbox_userColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(int)) 
                                    || (v_base != ((int)(obj))))) {
                            this[this.tableGSspsinb.id_inbox_userColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rok as GInt16 over a short column. Example: cell 2020 and value 2020 write nothing;
            /// value 2021 is stored; any value fits only if GInt16's BaseValue already holds it as
            /// a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableGSspsinb.rokColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.rokColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.rokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(short)) 
                                    || (v_base != ((short)(obj))))) {
                            this[this.tableGSspsinb.rokColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// mesic_do as GInt16, with the same write-on-change and DBNull handling as the other
            /// short columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 mesic_do {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableGSspsinb.mesic_doColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.mesic_doColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.mesic_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(short)) 
                                    || (v_base != ((short)(obj))))) {
                            this[this.tableGSspsinb.mesic_doColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// vykaz_typ_iissp as GString over a string column, following the common string
            /// pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vykaz_typ_iissp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.vykaz_typ_iisspColumn],(ushort)this.tableGSspsinb.vykaz_typ_iisspColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.vykaz_typ_iisspColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.vykaz_typ_iisspColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.vykaz_typ_iisspColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// vykaz_typ_txt as GString, read with the column's MaxLength and written only on a
            /// changed or previously empty value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vykaz_typ_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableGSspsinb.vykaz_typ_txtColumn],(ushort)this.tableGSspsinb.vykaz_typ_txtColumn.MaxLength, true);
                }
                set {
                    object obj = this[this.tableGSspsinb.vykaz_typ_txtColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.vykaz_typ_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(string)) 
                                    || (v_base != ((string)(obj))))) {
                            this[this.tableGSspsinb.vykaz_typ_txtColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_porovnani as GInt16 over a short column; the unboxing cast runs only after the
            /// type check confirms a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_porovnani {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableGSspsinb.stav_porovnaniColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.stav_porovnaniColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.stav_porovnaniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(short)) 
                                    || (v_base != ((short)(obj))))) {
                            this[this.tableGSspsinb.stav_porovnaniColumn] = v_base;
                        }
                    }
                }
            }
            
            /// <summary>
            /// pocet_rozdilu as GInt32 over the last column. Example: cell 0 and value 0 write
            /// nothing; cell 0 and value 4 store 4; null or IsNull stores DBNull unless the cell is
            /// already empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pocet_rozdilu {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableGSspsinb.pocet_rozdiluColumn]);
                }
                set {
                    object obj = this[this.tableGSspsinb.pocet_rozdiluColumn];
                    if ((value == null 
                                || value.IsNull)) {
                        if ((obj != global::System.DBNull.Value)) {
                            this[this.tableGSspsinb.pocet_rozdiluColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int v_base = value.BaseValue;
                        if (((obj.GetType() != typeof(int)) 
                                    || (v_base != ((int)(obj))))) {
                            this[this.tableGSspsinb.pocet_rozdiluColumn] = v_base;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GSspsinbRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row the event refers to, fixed at construction.
            /// </summary>
            private GSspsinbRow eventRow;

            /// <summary>
            /// Action the base DataTable reported for the change, passed through unchanged from
            /// DataRowChangeEventArgs.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the table's On overrides with the row cast to GSspsinbRow and the original
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GSspsinbRowChangeEvent(GSspsinbRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GSspsinbRow Row {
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
        /// Members follow the InitClass column order, so id_inbox_ssp is 0 and pocet_rozdilu is 53;
        /// treating a member's value as a column index holds only while the table keeps that order.
        /// </summary>
        public enum ColGSspsinb {
            
            id_inbox_ssp,
            
            ico,
            
            ucs,
            
            el_podpis,
            
            metoda_iissp,
            
            metoda_iissp_txt,
            
            id_inbox_ext,
            
            popis,
            
            id_inbox_ris,
            
            status_inbox,
            
            status_inbox_txt,
            
            dat_ukonceni,
            
            vysl_max,
            
            pocet_zprav,
            
            dat_zadal,
            
            zmp_zadal_txt,
            
            dat_prevzal,
            
            zmp_prevzal_txt,
            
            dat_zmena,
            
            zmenu_prov_txt,
            
            dat_stav_od,
            
            dat_stav,
            
            isp_fim,
            
            isp_fim_do,
            
            isp_zdr,
            
            isp_zdr_do,
            
            isp_par,
            
            isp_par_do,
            
            isp_pol,
            
            isp_pol_do,
            
            isp_pvs,
            
            isp_pvs_do,
            
            isp_eds,
            
            isp_eds_do,
            
            isp_ucl,
            
            isp_ucl_do,
            
            isp_zj,
            
            isp_zj_do,
            
            isp_uj,
            
            isp_uj_do,
            
            isp_uz,
            
            isp_uz_do,
            
            stsk_typ,
            
            stsk_priz_detail,
            
            stsk_typ_txt,
            
            rezervace,
            
            rezervace_do,
            
            id_inbox_user,
            
            rok,
            
            mesic_do,
            
            vykaz_typ_iissp,
            
            vykaz_typ_txt,
            
            stav_porovnani,
            
            pocet_rozdilu,
        }

        /// <summary>
        /// Handler signature for the four typed row events on GSspsinbDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void GSspsinbRowChangeEventHandler(object sender, GSspsinbRowChangeEvent e);
    }
}

#pragma warning restore 1591
