/*
 * Holds one typed table of 25 columns (18 string, 7 Int16) inside a typed DataSet with a fixed
 * name, XML namespace and en-US locale, and carries both through binary serialization, XML reading
 * and XML-schema export. The dataset owns the table and keeps a field pointing at it; the table in
 * turn keeps fields pointing at its DataColumn objects, and each typed row reads and writes
 * through those fields. InitClass builds the schema directly, while deserialization, XML reading,
 * Clone and table removal call InitVars to re-point the fields at whatever tables and columns the
 * base collections now hold. Rows are typed because the table overrides NewRowFromBuilder, and row
 * setters write to a column only when the incoming value differs from the stored one. Dataset and
 * table each supply a static schema-provider method that returns an xs:any-based complex type and
 * adds the dataset schema to the caller's XmlSchemaSet unless a matching schema for the namespace
 * is already there.
 */
namespace Telvovio.Gin.Interface {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DetailDbParametruHlavickaDataset")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class DetailDbParametruHlavickaDataset : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        /// <summary>
        /// Cached reference to the typed table inside base.Tables; InitClass creates it, InitVars
        /// re-reads it by name, so it is null whenever no table named DetailDbParametruHlavicka
        /// exists, e.g. right after SchemaChanged handles its removal.
        /// </summary>
        private DetailDbParametruHlavickaDataTable tableDetailDbParametruHlavicka;

        /// <summary>
        /// Backing store for the SchemaSerializationMode override, starting at IncludeSchema;
        /// InitClass sets the same value again and Clone copies it onto the clone explicitly.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;


        /// <summary>
        /// Returns the cached field rather than looking the table up, so it reflects base.Tables
        /// only as of the last InitClass or InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailDbParametruHlavickaDataTable DetailDbParametruHlavicka {
            get {
                return this.tableDetailDbParametruHlavicka;
            }
        }
        /// <summary>
        /// Overridden as a plain field-backed property so the value survives Clone; the
        /// deserializing paths below ask DetermineSchemaSerializationMode for the incoming mode
        /// instead of reading this.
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
        /// BeginInit and EndInit bracket schema construction; the SchemaChanged handler is attached
        /// only after InitClass, so adding the table there raises nothing into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailDbParametruHlavickaDataset() : base() {
            this.BeginInit();
            this.InitClass();
            // A single handler instance is shared by the Tables and Relations collections; it
            // reacts only to removals.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor; the false passed to the base stops it from building the
        /// schema itself, leaving that to the two branches below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailDbParametruHlavickaDataset(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary format the base has already restored the tables, and the typed table's own
            // serialization constructor has already bound its columns, so InitVars(false) only
            // re-points the dataset's table field.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                // Handlers are wired here as well because this branch returns early and skips the
                // wiring at the end.
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML path: the schema text comes from the XmlSchema entry; rows are loaded later by
            // GetSerializationData.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With the schema included, it is first read into a scratch DataSet so the typed table
            // can be created empty and then given its columns by Merge.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table with exactly this name becomes the typed table; if the schema lacks
                // it, no typed table is added and InitVars leaves the field null.
                if ((ds.Tables["DetailDbParametruHlavicka"] != null)) {
                    // The wrapping constructor copies table-level settings only, no columns; the
                    // columns arrive through the Merge below.
                    base.Tables.Add(new DetailDbParametruHlavickaDataTable(ds.Tables["DetailDbParametruHlavicka"]));
                }
                // Dataset-level settings are copied before Merge so the merged table lands under
                // the same name, prefix, namespace and locale as the scratch DataSet.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges false and MissingSchemaAction.Add make Merge add every column,
                // table and relation the scratch schema has and this instance lacks, filling the
                // empty typed table.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the table field and the table's column fields now that the merged columns
                // exist.
                this.InitVars();
            }
            else {
                // Otherwise the schema text is read straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Must run after the schema is in place, because the incoming rows are loaded into the
            // tables just built.
            this.GetSerializationData(info, context);
            // Attached last so that the table and relation changes made while rebuilding the
            // schema above do not trigger rebinding.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Called by the base DataSet when it needs the schema of the derived type; it runs the
        /// same schema steps as the public constructor, without wiring SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// The base clone copies the schema into a new instance of this class; InitVars then points
        /// the clone's field and column fields at the clone's own table instead of leaving them
        /// unbound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DetailDbParametruHlavickaDataset cln = ((DetailDbParametruHlavickaDataset)(base.Clone()));
            cln.InitVars();
            // The mode lives in this class's field, so it is carried over by hand.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer from writing out the Tables collection; the schema
        /// comes from InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same for Relations; this dataset defines none in InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// XML-serializer read path; the mode is detected from the reader itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the table InitClass added, otherwise it would share the name of the
                // table about to be added from the reader.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The scratch DataSet reads schema and data together, so the Merge below brings
                // rows as well as columns.
                ds.ReadXml(reader);
                if ((ds.Tables["DetailDbParametruHlavicka"] != null)) {
                    // Same name test as the deserialization constructor: a missing table simply
                    // leaves the typed field null after InitVars.
                    base.Tables.Add(new DetailDbParametruHlavickaDataTable(ds.Tables["DetailDbParametruHlavicka"]));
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
                // Without an included schema the reader is applied to the existing typed table,
                // and InitVars then rebinds any columns the XML added.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset's XSD as an XmlSchema object by writing it to memory and parsing it
        /// back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes the XmlTextWriter fall back to its UTF-8 default.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required; the reader would otherwise start at the end of the stream and
            // find nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Full rebind: the dataset field and, through the table's own InitVars, all 25 column
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks the table up by name; the cast throws InvalidCastException if a table of that name
        /// exists but is a plain DataTable, and gives null if none exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableDetailDbParametruHlavicka = ((DetailDbParametruHlavickaDataTable)(base.Tables["DetailDbParametruHlavicka"]));
            // initTable false is passed only by the binary deserialization branch, where the table
            // has bound its columns already.
            if ((initTable == true)) {
                if ((this.tableDetailDbParametruHlavicka != null)) {
                    this.tableDetailDbParametruHlavicka.InitVars();
                }
            }
            // Runs on every rebind after the field has been set, whatever initTable was.
            this.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Builds the schema from scratch; the table must be created and added before the inherited
        /// identity fields are set, and all of this runs between BeginInit and EndInit in each
        /// caller.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailDbParametruHlavickaDataset";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Mdl.Seznam/1.0";
            // A fixed en-US culture governs culture-sensitive work such as sorting and Select
            // filters on this DataSet; the row setters compare strings with != and do not use it.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // The table defines no keys or unique constraints, so this flag has nothing of its own
            // to enforce until a schema adds some.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDetailDbParametruHlavicka = new DetailDbParametruHlavickaDataTable();
            // Adding to base.Tables gives ownership to the dataset and puts the table where
            // InitVars looks for it by name.
            base.Tables.Add(this.tableDetailDbParametruHlavicka);
            // Inherited fields assigned together with the schema; nothing in this class reads them
            // back.
            this.m_ixsxme = "Mdl.Seznam";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        /// Keeps the designer from serializing the table property separately.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetailDbParametruHlavicka() {
            return false;
        }

        /// <summary>
        /// Only removals trigger a rebind, so after Tables.Remove the table field becomes null; a
        /// table added later is not picked up until some other path calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named in XmlSchemaProviderAttribute; a throwaway instance supplies the
        /// namespace and the XSD, and the returned type allows any element from that namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DetailDbParametruHlavickaDataset ds = new DetailDbParametruHlavickaDataset();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only when the set already holds schemas for the same target namespace is a
            // comparison needed before adding.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // s1 holds this dataset's schema once; s2 is emptied and refilled for each
                    // candidate schema.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different length are skipped without a byte scan.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams are read in step until s1 runs out or a pair of bytes
                            // differs; e.g. two 10-byte streams differing at index 3 stop with
                            // s1.Position 4, so the next candidate is tried.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When the scan has consumed all of s1, the existing schema is kept
                            // and the type is returned without adding dsSchema.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on the early return as well as on
                    // fall-through.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No candidate scanned as equal, or the namespace was absent, so the dataset schema
            // joins the set.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization; it returns
        /// the same collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables: the base Relations collection, hidden from designer serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class DetailDbParametruHlavickaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<DetailDbParametruHlavickaRow> {
            /// <summary>
            /// The 25 column fields are filled by InitClass and re-read by name in InitVars; the
            /// typed row properties reach their columns only through these fields.
            /// </summary>
            private global::System.Data.DataColumn columnparam_txt;

            private global::System.Data.DataColumn columnlogin_uziv;

            private global::System.Data.DataColumn columnpriz_num;

            private global::System.Data.DataColumn columnpriz_glob;

            private global::System.Data.DataColumn columnaktivita;

            private global::System.Data.DataColumn columnpriz_zobr;

            private global::System.Data.DataColumn columnpriz_multi;

            private global::System.Data.DataColumn columnpriz_cen;

            private global::System.Data.DataColumn columnpriz_tem;

            private global::System.Data.DataColumn columnpriz_rp;

            private global::System.Data.DataColumn columnsubmodel;

            private global::System.Data.DataColumn columnspl_1;

            private global::System.Data.DataColumn columnspl_2;

            private global::System.Data.DataColumn columnspl_3;

            private global::System.Data.DataColumn columndat_mpd;

            private global::System.Data.DataColumn columntyp_par;

            private global::System.Data.DataColumn columntyp_par_txt;

            private global::System.Data.DataColumn columnconfig;

            private global::System.Data.DataColumn columnconfig_txt;

            private global::System.Data.DataColumn columnconfig_akt;

            private global::System.Data.DataColumn columnconfig_txt_akt;

            private global::System.Data.DataColumn columnpriz_passwd;

            private global::System.Data.DataColumn columnpovol_null;

            private global::System.Data.DataColumn columnixs_cis;

            private global::System.Data.DataColumn columnpriz_zobr_adm;

            /// <summary>
            /// Returns the cached column; after InitVars on a schema without this column name it is
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn param_txtColumn {
                get {
                    return this.columnparam_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn login_uzivColumn {
                get {
                    return this.columnlogin_uziv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_numColumn {
                get {
                    return this.columnpriz_num;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_globColumn {
                get {
                    return this.columnpriz_glob;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_zobrColumn {
                get {
                    return this.columnpriz_zobr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_multiColumn {
                get {
                    return this.columnpriz_multi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_cenColumn {
                get {
                    return this.columnpriz_cen;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_temColumn {
                get {
                    return this.columnpriz_tem;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_rpColumn {
                get {
                    return this.columnpriz_rp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn submodelColumn {
                get {
                    return this.columnsubmodel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spl_1Column {
                get {
                    return this.columnspl_1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spl_2Column {
                get {
                    return this.columnspl_2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spl_3Column {
                get {
                    return this.columnspl_3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }

            /// <summary>
            /// Int16 column like priz_num; the remaining Int16 columns are priz_glob, priz_multi,
            /// priz_passwd, povol_null and priz_zobr_adm.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_parColumn {
                get {
                    return this.columntyp_par;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_par_txtColumn {
                get {
                    return this.columntyp_par_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn configColumn {
                get {
                    return this.columnconfig;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn config_txtColumn {
                get {
                    return this.columnconfig_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn config_aktColumn {
                get {
                    return this.columnconfig_akt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn config_txt_aktColumn {
                get {
                    return this.columnconfig_txt_akt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_passwdColumn {
                get {
                    return this.columnpriz_passwd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn povol_nullColumn {
                get {
                    return this.columnpovol_null;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cisColumn {
                get {
                    return this.columnixs_cis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_zobr_admColumn {
                get {
                    return this.columnpriz_zobr_adm;
                }
            }

            /// <summary>
            /// Counts through the Rows wrapper property below, which wraps base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because rows of this table are built by NewRowFromBuilder as
            /// DetailDbParametruHlavickaRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruHlavickaRow this[int index] {
                get {
                    return ((DetailDbParametruHlavickaRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The four typed events are raised from the OnRow overrides below, each after the base
            /// DataTable has raised its own event.
            /// </summary>
            public event DetailDbParametruHlavickaRowChangeEventHandler DetailDbParametruHlavickaRowChanging;

            public event DetailDbParametruHlavickaRowChangeEventHandler DetailDbParametruHlavickaRowChanged;

            public event DetailDbParametruHlavickaRowChangeEventHandler DetailDbParametruHlavickaRowDeleting;

            public event DetailDbParametruHlavickaRowChangeEventHandler DetailDbParametruHlavickaRowDeleted;

            /// <summary>
            /// The table name is set before InitClass so the table is named when it is added to a
            /// dataset; InitClass adds all 25 columns between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruHlavickaDataTable() {
                this.TableName = "DetailDbParametruHlavicka";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Empty shell used while deserializing XML: it copies table settings from a scratch
            /// table but adds no columns, leaving them to Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailDbParametruHlavickaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // table.DataSet must be non-null; both callers pass a table taken from a scratch
                // DataSet. Settings equal to the dataset's are skipped so the table keeps
                // following its own dataset.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name string, so two equal cultures built separately
                // still count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base restores columns and rows from the stream; InitVars then binds the column
            /// fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailDbParametruHlavickaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Without this the column fields stay null and every typed row property fails.
                this.InitVars();
            }

            /// <summary>
            /// Adds a row already built with NewDetailDbParametruHlavickaRow, going through the
            /// Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailDbParametruHlavickaRow(DetailDbParametruHlavickaRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The non-generic enumeration goes through the same Rows wrapper as the generic
            /// GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The base clone copies the column schema; InitVars re-points the column fields at the
            /// clone's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailDbParametruHlavickaDataTable cln = ((DetailDbParametruHlavickaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base DataTable calls this when it needs a fresh instance, e.g. while cloning, so
            /// copies stay of the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDbParametruHlavickaDataTable();
            }

            /// <summary>
            /// Name lookups leave a field null when the column is absent, and the matching row
            /// property then fails with an ArgumentNullException from the DataRow indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnparam_txt = base.Columns["param_txt"];
                this.columnlogin_uziv = base.Columns["login_uziv"];
                this.columnpriz_num = base.Columns["priz_num"];
                this.columnpriz_glob = base.Columns["priz_glob"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpriz_zobr = base.Columns["priz_zobr"];
                this.columnpriz_multi = base.Columns["priz_multi"];
                this.columnpriz_cen = base.Columns["priz_cen"];
                this.columnpriz_tem = base.Columns["priz_tem"];
                this.columnpriz_rp = base.Columns["priz_rp"];
                this.columnsubmodel = base.Columns["submodel"];
                this.columnspl_1 = base.Columns["spl_1"];
                this.columnspl_2 = base.Columns["spl_2"];
                this.columnspl_3 = base.Columns["spl_3"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columntyp_par = base.Columns["typ_par"];
                this.columntyp_par_txt = base.Columns["typ_par_txt"];
                this.columnconfig = base.Columns["config"];
                this.columnconfig_txt = base.Columns["config_txt"];
                this.columnconfig_akt = base.Columns["config_akt"];
                this.columnconfig_txt_akt = base.Columns["config_txt_akt"];
                this.columnpriz_passwd = base.Columns["priz_passwd"];
                this.columnpovol_null = base.Columns["povol_null"];
                this.columnixs_cis = base.Columns["ixs_cis"];
                this.columnpriz_zobr_adm = base.Columns["priz_zobr_adm"];
            }

            /// <summary>
            /// The order of the Add calls fixes the column ordinals that the
            /// ColDetailDbParametruHlavicka enum and the 25-argument Add method assume. No column
            /// sets MaxLength, AllowDBNull or a default value, so columns accept DBNull and start
            /// as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is created with no expression and element mapping, i.e. a plain
                // stored value written as an XML element.
                this.columnparam_txt = new global::System.Data.DataColumn("param_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparam_txt);
                this.columnlogin_uziv = new global::System.Data.DataColumn("login_uziv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin_uziv);
                // Int16 column; the row setter stores a short, e.g. GInt16 with BaseValue 3 is
                // written as (short)3.
                this.columnpriz_num = new global::System.Data.DataColumn("priz_num", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_num);
                this.columnpriz_glob = new global::System.Data.DataColumn("priz_glob", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_glob);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpriz_zobr = new global::System.Data.DataColumn("priz_zobr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zobr);
                this.columnpriz_multi = new global::System.Data.DataColumn("priz_multi", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_multi);
                this.columnpriz_cen = new global::System.Data.DataColumn("priz_cen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_cen);
                this.columnpriz_tem = new global::System.Data.DataColumn("priz_tem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_tem);
                this.columnpriz_rp = new global::System.Data.DataColumn("priz_rp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_rp);
                this.columnsubmodel = new global::System.Data.DataColumn("submodel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubmodel);
                this.columnspl_1 = new global::System.Data.DataColumn("spl_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspl_1);
                this.columnspl_2 = new global::System.Data.DataColumn("spl_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspl_2);
                this.columnspl_3 = new global::System.Data.DataColumn("spl_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspl_3);
                this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columntyp_par = new global::System.Data.DataColumn("typ_par", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_par);
                this.columntyp_par_txt = new global::System.Data.DataColumn("typ_par_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_par_txt);
                this.columnconfig = new global::System.Data.DataColumn("config", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfig);
                this.columnconfig_txt = new global::System.Data.DataColumn("config_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfig_txt);
                this.columnconfig_akt = new global::System.Data.DataColumn("config_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfig_akt);
                this.columnconfig_txt_akt = new global::System.Data.DataColumn("config_txt_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfig_txt_akt);
                this.columnpriz_passwd = new global::System.Data.DataColumn("priz_passwd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_passwd);
                this.columnpovol_null = new global::System.Data.DataColumn("povol_null", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpovol_null);
                this.columnixs_cis = new global::System.Data.DataColumn("ixs_cis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cis);
                this.columnpriz_zobr_adm = new global::System.Data.DataColumn("priz_zobr_adm", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zobr_adm);
            }

            /// <summary>
            /// The new row is detached; it joins the table only through one of the Add methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruHlavickaRow NewDetailDbParametruHlavickaRow() {
                return ((DetailDbParametruHlavickaRow)(this.NewRow()));
            }

            /// <summary>
            /// Called by the base for every new row, which makes all rows created by this table the
            /// typed row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailDbParametruHlavickaRow(builder);
            }

            /// <summary>
            /// base.OnRowChanged runs first so the untyped RowChanged subscribers see the change
            /// before the typed one; the typed event is raised only when it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailDbParametruHlavickaRowChanged != null)) {
                    this.DetailDbParametruHlavickaRowChanged(this, new DetailDbParametruHlavickaRowChangeEvent(((DetailDbParametruHlavickaRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same pattern before a change is committed to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailDbParametruHlavickaRowChanging != null)) {
                    this.DetailDbParametruHlavickaRowChanging(this, new DetailDbParametruHlavickaRowChangeEvent(((DetailDbParametruHlavickaRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised after a row is deleted; e.Row is still the typed row object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailDbParametruHlavickaRowDeleted != null)) {
                    this.DetailDbParametruHlavickaRowDeleted(this, new DetailDbParametruHlavickaRowChangeEvent(((DetailDbParametruHlavickaRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before deletion, after the base RowDeleting event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailDbParametruHlavickaRowDeleting != null)) {
                    this.DetailDbParametruHlavickaRowDeleting(this, new DetailDbParametruHlavickaRowChangeEvent(((DetailDbParametruHlavickaRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row from the table through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailDbParametruHlavickaRow(DetailDbParametruHlavickaRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for the table alone: the type expects an optional, repeatable schema
            /// element followed by one diffgram element, and carries the dataset namespace and
            /// table type name as fixed attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DetailDbParametruHlavickaDataset ds = new DetailDbParametruHlavickaDataset();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Elements from the XML Schema namespace may appear from 0 up to an unbounded
                // number of times and are validated laxly.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Exactly one diffgram-namespace element is required, also laxly validated.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace attribute comes from a throwaway dataset, so it always
                // matches the namespace InitClass sets.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DetailDbParametruHlavickaDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Merging into the set works exactly as in GetTypedDataSetSchema: scan candidates
                // of equal length byte by byte and skip the Add when a scan reaches the end of s1.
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
                                // Stops at the end of s1 or at the first differing byte; e.g.
                                // equal lengths 20 with a difference at index 7 stop at position
                                // 8.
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
                // No candidate scanned as equal, so the dataset schema is added.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper; each read allocates a new wrapper over
            /// the same base.Rows, so caching one is no different from re-reading it.
            /// </summary>
            public Telvovio.General.GDataRowCollection<DetailDbParametruHlavickaRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<DetailDbParametruHlavickaRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds and adds a row in one call; the argument order must match the column order in
            /// InitClass, since the values are assigned by position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruHlavickaRow AddDetailDbParametruHlavickaRow(Telvovio.General.GString param_txt, Telvovio.General.GString login_uziv, Telvovio.General.GInt16 priz_num, Telvovio.General.GInt16 priz_glob, Telvovio.General.GString aktivita, Telvovio.General.GString priz_zobr, Telvovio.General.GInt16 priz_multi, Telvovio.General.GString priz_cen, Telvovio.General.GString priz_tem, Telvovio.General.GString priz_rp, Telvovio.General.GString submodel, Telvovio.General.GString spl_1, Telvovio.General.GString spl_2, Telvovio.General.GString spl_3, Telvovio.General.GString dat_mpd, Telvovio.General.GInt16 typ_par, Telvovio.General.GString typ_par_txt, Telvovio.General.GString config, Telvovio.General.GString config_txt, Telvovio.General.GString config_akt, Telvovio.General.GString config_txt_akt, Telvovio.General.GInt16 priz_passwd, Telvovio.General.GInt16 povol_null, Telvovio.General.GString ixs_cis, Telvovio.General.GInt16 priz_zobr_adm) {
                DetailDbParametruHlavickaRow rowDetailDbParametruHlavickaRow = ((DetailDbParametruHlavickaRow)(this.NewRow()));
                // Null wrappers become null entries, which leave the new row's default (DBNull
                // here) in that column; others pass their DbValue.
                object[] columnValuesArray = new object[] {
                        (param_txt == null ? null : param_txt.DbValue), 
                        (login_uziv == null ? null : login_uziv.DbValue), 
                        (priz_num == null ? null : priz_num.DbValue), 
                        (priz_glob == null ? null : priz_glob.DbValue), 
                        (aktivita == null ? null : aktivita.DbValue), 
                        (priz_zobr == null ? null : priz_zobr.DbValue), 
                        (priz_multi == null ? null : priz_multi.DbValue), 
                        (priz_cen == null ? null : priz_cen.DbValue), 
                        (priz_tem == null ? null : priz_tem.DbValue), 
                        (priz_rp == null ? null : priz_rp.DbValue), 
                        (submodel == null ? null : submodel.DbValue), 
                        (spl_1 == null ? null : spl_1.DbValue), 
                        (spl_2 == null ? null : spl_2.DbValue), 
                        (spl_3 == null ? null : spl_3.DbValue), 
                        (dat_mpd == null ? null : dat_mpd.DbValue), 
                        (typ_par == null ? null : typ_par.DbValue), 
                        (typ_par_txt == null ? null : typ_par_txt.DbValue), 
                        (config == null ? null : config.DbValue), 
                        (config_txt == null ? null : config_txt.DbValue), 
                        (config_akt == null ? null : config_akt.DbValue), 
                        (config_txt_akt == null ? null : config_txt_akt.DbValue), 
                        (priz_passwd == null ? null : priz_passwd.DbValue), 
                        (povol_null == null ? null : povol_null.DbValue), 
                        (ixs_cis == null ? null : ixs_cis.DbValue), 
                        (priz_zobr_adm == null ? null : priz_zobr_adm.DbValue)};
                // Setting ItemArray assigns all 25 columns at once, before the row joins the
                // table.
                rowDetailDbParametruHlavickaRow.ItemArray = columnValuesArray;
                // Adding after the values are set means the add events see a fully populated row.
                this.Rows.Add(rowDetailDbParametruHlavickaRow);
                return rowDetailDbParametruHlavickaRow;
            }

            /// <summary>
            /// Adds a row with every column at its default, DBNull, and returns it for the caller
            /// to fill.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruHlavickaRow AddDetailDbParametruHlavickaRow() {
                DetailDbParametruHlavickaRow rowDetailDbParametruHlavickaRow = ((DetailDbParametruHlavickaRow)(this.NewRow()));
                this.Rows.Add(rowDetailDbParametruHlavickaRow);
                return rowDetailDbParametruHlavickaRow;
            }
            /// <summary>
            /// Virtual so a subclass can change typed enumeration; it enumerates through the Rows
            /// wrapper.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<DetailDbParametruHlavickaRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class DetailDbParametruHlavickaRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            /// <summary>
            /// The owning table, cast once in the constructor so each property reaches its column
            /// field without recasting.
            /// </summary>
            private DetailDbParametruHlavickaDataTable tableDetailDbParametruHlavicka;

            /// <summary>
            /// Only the table's NewRowFromBuilder calls this, so Table is always the typed table
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailDbParametruHlavickaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailDbParametruHlavicka = ((DetailDbParametruHlavickaDataTable)(this.Table));
            }

            /// <summary>
            /// Each string property follows one pattern: the getter wraps the raw cell, and the
            /// setter writes only when the stored value would change, so rows are not marked
            /// modified and change events are not raised for no-op assignments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString param_txt {
                get {
                    // MaxLength is -1 when unset, which the default unchecked cast to ushort turns
                    // into 65535; a schema that sets MaxLength 40 passes 40 instead.
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.param_txtColumn], ((ushort)(this.tableDetailDbParametruHlavicka.param_txtColumn.MaxLength)), true);
                }
                set {
                    // The current cell is read first so the write below can be skipped when
                    // nothing changes.
                    object oldValue = this[this.tableDetailDbParametruHlavicka.param_txtColumn];
                    // A null wrapper and a wrapper reporting IsNull are treated alike: both mean
                    // DBNull.
                    if ((value == null) || (value.IsNull == true)) {
                        // Writing DBNull over DBNull is skipped.
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.param_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // A non-string old value means DBNull, so any real string is written; old
                        // "abc" and new "abc" skips the write, while old "abc" and new "ABC"
                        // writes, since != is ordinal whatever CaseSensitive says.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.param_txtColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same string pattern for login_uziv: null or IsNull stores DBNull, an equal string is
            /// left untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString login_uziv {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.login_uzivColumn], ((ushort)(this.tableDetailDbParametruHlavicka.login_uzivColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.login_uzivColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.login_uzivColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.login_uzivColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 pattern: the getter wraps the raw cell with GInt16.Parse and the setter
            /// compares shorts, so old 5 and new 5 skips the write while old DBNull and new 5
            /// stores (short)5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_num {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailDbParametruHlavicka.priz_numColumn]);
                }
                set {
                    // The unboxing cast below is reached only when the old value's type is short,
                    // so a DBNull cell never reaches it.
                    object oldValue = this[this.tableDetailDbParametruHlavicka.priz_numColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.priz_numColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.priz_numColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same Int16 pattern for priz_glob.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_glob {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailDbParametruHlavicka.priz_globColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.priz_globColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.priz_globColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.priz_globColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for aktivita; the getter passes the column MaxLength as the wrapper's
            /// limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString aktivita {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.aktivitaColumn], ((ushort)(this.tableDetailDbParametruHlavicka.aktivitaColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.aktivitaColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.aktivitaColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for priz_zobr, distinct from the Int16 column priz_zobr_adm further
            /// down.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString priz_zobr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.priz_zobrColumn], ((ushort)(this.tableDetailDbParametruHlavicka.priz_zobrColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.priz_zobrColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.priz_zobrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.priz_zobrColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 pattern for priz_multi.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_multi {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailDbParametruHlavicka.priz_multiColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.priz_multiColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.priz_multiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.priz_multiColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for priz_cen.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString priz_cen {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.priz_cenColumn], ((ushort)(this.tableDetailDbParametruHlavicka.priz_cenColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.priz_cenColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.priz_cenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.priz_cenColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for priz_tem.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString priz_tem {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.priz_temColumn], ((ushort)(this.tableDetailDbParametruHlavicka.priz_temColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.priz_temColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.priz_temColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.priz_temColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for priz_rp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString priz_rp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.priz_rpColumn], ((ushort)(this.tableDetailDbParametruHlavicka.priz_rpColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.priz_rpColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.priz_rpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.priz_rpColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for submodel.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString submodel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.submodelColumn], ((ushort)(this.tableDetailDbParametruHlavicka.submodelColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.submodelColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.submodelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.submodelColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for spl_1; spl_2 and spl_3 below are separate columns with the same
            /// handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString spl_1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.spl_1Column], ((ushort)(this.tableDetailDbParametruHlavicka.spl_1Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.spl_1Column];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.spl_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.spl_1Column] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for spl_2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString spl_2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.spl_2Column], ((ushort)(this.tableDetailDbParametruHlavicka.spl_2Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.spl_2Column];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.spl_2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.spl_2Column] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for spl_3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString spl_3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.spl_3Column], ((ushort)(this.tableDetailDbParametruHlavicka.spl_3Column.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.spl_3Column];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.spl_3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.spl_3Column] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// dat_mpd is stored as a string column, so the setter compares text, not parsed dates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString dat_mpd {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.dat_mpdColumn], ((ushort)(this.tableDetailDbParametruHlavicka.dat_mpdColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.dat_mpdColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.dat_mpdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.dat_mpdColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 pattern for typ_par; its text companion typ_par_txt is a separate string
            /// column kept independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_par {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailDbParametruHlavicka.typ_parColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.typ_parColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.typ_parColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.typ_parColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for typ_par_txt; nothing here ties it to the value of typ_par.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString typ_par_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.typ_par_txtColumn], ((ushort)(this.tableDetailDbParametruHlavicka.typ_par_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.typ_par_txtColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.typ_par_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.typ_par_txtColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for config.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString config {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.configColumn], ((ushort)(this.tableDetailDbParametruHlavicka.configColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.configColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.configColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.configColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for config_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString config_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.config_txtColumn], ((ushort)(this.tableDetailDbParametruHlavicka.config_txtColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.config_txtColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.config_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.config_txtColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for config_akt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString config_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.config_aktColumn], ((ushort)(this.tableDetailDbParametruHlavicka.config_aktColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.config_aktColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.config_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.config_aktColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for config_txt_akt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString config_txt_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.config_txt_aktColumn], ((ushort)(this.tableDetailDbParametruHlavicka.config_txt_aktColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.config_txt_aktColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.config_txt_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.config_txt_aktColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 pattern for priz_passwd.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_passwd {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailDbParametruHlavicka.priz_passwdColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.priz_passwdColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.priz_passwdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.priz_passwdColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 pattern for povol_null; the column itself allows DBNull regardless of the
            /// value stored here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 povol_null {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailDbParametruHlavicka.povol_nullColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.povol_nullColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.povol_nullColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.povol_nullColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String pattern for ixs_cis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_cis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailDbParametruHlavicka.ixs_cisColumn], ((ushort)(this.tableDetailDbParametruHlavicka.ixs_cisColumn.MaxLength)), true);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.ixs_cisColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.ixs_cisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.ixs_cisColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 pattern for priz_zobr_adm, the last column, ordinal 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_zobr_adm {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailDbParametruHlavicka.priz_zobr_admColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailDbParametruHlavicka.priz_zobr_admColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetailDbParametruHlavicka.priz_zobr_admColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailDbParametruHlavicka.priz_zobr_admColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class DetailDbParametruHlavickaRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
			/// <summary>
			/// The typed row the event concerns, set once in the constructor.
			/// </summary>
			private DetailDbParametruHlavickaRow eventRow;

            /// <summary>
            /// The DataRowAction taken from the base event arguments, e.g. Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Built by the table's OnRow overrides from the base DataRowChangeEventArgs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruHlavickaRowChangeEvent(DetailDbParametruHlavickaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Read-only; the row may already be deleted when this comes from the RowDeleted event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDbParametruHlavickaRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Read-only copy of the action reported by the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
		

        /// <summary>
        /// Ordinals match the order InitClass adds the columns and the argument order of the
        /// 25-argument Add method, so e.g. typ_par = 15 indexes the 16th entry of ItemArray.
        /// </summary>
        public enum ColDetailDbParametruHlavicka : int {
    		param_txt = 0
    				,login_uziv = 1
    				,priz_num = 2
    				,priz_glob = 3
    				,aktivita = 4
    				,priz_zobr = 5
    				,priz_multi = 6
    				,priz_cen = 7
    				,priz_tem = 8
    				,priz_rp = 9
    				,submodel = 10
    				,spl_1 = 11
    				,spl_2 = 12
    				,spl_3 = 13
    				,dat_mpd = 14
    				,typ_par = 15
    				,typ_par_txt = 16
    				,config = 17
    				,config_txt = 18
    				,config_akt = 19
    				,config_txt_akt = 20
    				,priz_passwd = 21
    				,povol_null = 22
    				,ixs_cis = 23
    				,priz_zobr_adm = 24
		}
        /// <summary>
        ///Represents the method that handles the RowChanging, RowChanged, RowDeleting, and RowDeleted events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void DetailDbParametruHlavickaRowChangeEventHandler(object sender, DetailDbParametruHlavickaRowChangeEvent e);
	}
}
#pragma warning restore 1591
