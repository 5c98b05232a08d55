/*
 * Keeps an in-memory DataSet holding one table of 28 typed columns, together with the row class,
 * event-argument class, column-ordinal enum and delegate that work with it. The public constructor
 * builds the table through InitClass. Later paths that replace tables (binary or IncludeSchema
 * deserialization, ReadXmlSerializable, Clone, removal from Tables) call InitVars, which looks the
 * cached table up by name and, through it, the table's cached column fields. Rows come from
 * NewRowFromBuilder and cache their owning table, so their properties read and write cells through
 * its column fields and convert to and from GString, GInt32, GInt16 and GDateTime. The two static
 * schema methods hand XML schema export a complex type and add this DataSet's schema to a schema
 * set unless an equal-looking copy is already there.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamVypravenychZasilekVObdobiDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamVypravenychZasilekVObdobiDataSet : GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the single typed table. InitClass sets it when the table is built,
        /// and InitVars looks it up again in Tables by name. It therefore becomes null whenever no
        /// table of that name is present, for example after the table is removed and SchemaChanged
        /// runs.
        /// </summary>
        private SeznamVypravenychZasilekVObdobiDataTable tableSeznamVypravenychZasilekVObdobi;
        
        /// <summary>
        /// Returns the cached field without doing any lookup, so it is only as current as the last
        /// InitClass or InitVars run. A table added later through Tables is not seen here until
        /// something calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamVypravenychZasilekVObdobiDataTable SeznamVypravenychZasilekVObdobi {
            get {
                return tableSeznamVypravenychZasilekVObdobi;
            }
        }

        /// <summary>
        /// Backed by a plain field rather than by the base property, which lets Clone copy it
        /// across. InitClass sets it to IncludeSchema each time it runs, so any run of InitClass
        /// resets a value chosen earlier.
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
        /// A field initialiser runs before any constructor body, so the mode is IncludeSchema even
        /// on the deserialization path, which never calls InitClass.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the empty DataSet. InitClass sets the DataSet-level properties and adds the table
        /// between BeginInit and EndInit. Only after that is SchemaChanged attached, so adding the
        /// table during InitClass does not trigger it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVypravenychZasilekVObdobiDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the Tables and Relations collections.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. Passing false as the last base argument leaves schema
        /// construction to this body. A binary payload needs only rebinding, while the XML form
        /// carries the schema as the "XmlSchema" string that is read below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamVypravenychZasilekVObdobiDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: the tables are expected to be present already. InitVars(false)
            // therefore only repoints the cached table field by name and leaves the column fields
            // alone. The handler is then attached and the constructor returns before the XML
            // steps.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Read before the mode check because both branches parse it.
            // SerializationInfo.GetValue throws if no "XmlSchema" entry exists.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema: the schema is first parsed into a scratch plain DataSet. Its table is
            // wrapped in the typed table class and added here before Merge, so Merge fills the
            // typed table matched by name instead of adding a plain one. MissingSchemaAction.Add
            // lets Merge bring in the columns, which the copy constructor does not create.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamVypravenychZasilekVObdobi"] != null)) {
                    base.Tables.Add(new SeznamVypravenychZasilekVObdobiDataTable(ds.Tables["SeznamVypravenychZasilekVObdobi"]));
                }
                // The DataSet-level settings are taken from the scratch DataSet, so this instance
                // carries the payload's name, prefix, namespace, locale, case sensitivity and
                // constraint setting rather than the base defaults.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Merge has just added the columns, so only now can InitVars bind the cached table
                // and its column fields. Run earlier, every column field would be null.
                this.InitVars();
            }
            else {
                // ExcludeSchema: the schema string is read straight into this instance, with no
                // scratch copy.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data into whatever tables now exist. It must follow the schema step so
            // that every value has a column to go into.
            this.GetSerializationData(info, context);
            // Attached last, so the table additions above do not trigger SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Override the base class calls to build the derived schema. It runs the same BeginInit,
        /// InitClass, EndInit sequence as the public constructor but does not attach SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone builds the copy's tables itself. InitVars therefore looks the copy's cached
        /// table field up by name in the copy's own Tables rather than trusting what its
        /// constructor stored. SchemaSerializationMode lives in a field of this class, so it is
        /// copied by hand; otherwise the copy would show IncludeSchema even when this instance was
        /// set to ExcludeSchema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamVypravenychZasilekVObdobiDataSet cln = ((SeznamVypravenychZasilekVObdobiDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false stops designer code serialization from writing the Tables collection,
        /// because InitClass recreates the table whenever an instance is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// The same for Relations; InitClass defines no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reads this DataSet from XML for XmlSerializer. When the XML carries an inline schema
        /// (IncludeSchema), it clears this instance and repeats the deserialization constructor's
        /// steps: scratch read, wrap the table, copy settings, Merge, InitVars. Otherwise the XML
        /// is read into the table and columns this instance already has.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the table InitClass built, so the typed table added next is the
                // only one with this name. Without it, adding a second table named
                // SeznamVypravenychZasilekVObdobi would throw DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The scratch DataSet takes both the inline schema and the data from the same
                // reader.
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamVypravenychZasilekVObdobi"] != null)) {
                    base.Tables.Add(new SeznamVypravenychZasilekVObdobiDataTable(ds.Tables["SeznamVypravenychZasilekVObdobi"]));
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
                // ExcludeSchema: the data goes into the existing typed table. InitVars afterwards
                // rebinds the cached fields in case reading changed the columns.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the XmlSchema object used for XML serialization by writing this DataSet's
        /// schema into memory and parsing it back. GetTypedDataSetSchema and GetTypedTableSchema
        /// both rely on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds after writing; without this, XmlSchema.Read would start at the end of the
            // stream and find nothing to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Parameterless form used after changes that may have replaced the table. It rebinds the
        /// cached table and, when the table exists, that table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// initTable false repoints only the DataSet's table field. True also has the table rebind
        /// its 28 column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // Precondition: a table stored under this name must be of the typed table class, or
            // the cast throws InvalidCastException. A missing table just gives null, and the
            // column step below is skipped.
            this.tableSeznamVypravenychZasilekVObdobi = ((SeznamVypravenychZasilekVObdobiDataTable)(base.Tables["SeznamVypravenychZasilekVObdobi"]));
            if ((initTable == true)) {
                if ((this.tableSeznamVypravenychZasilekVObdobi != null)) {
                    this.tableSeznamVypravenychZasilekVObdobi.InitVars();
                }
            }
            // Runs on every InitVars call, whatever initTable is and even when the table is
            // absent.
            this.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Sets the DataSet name, prefix, namespace, locale, constraint setting and serialization
        /// mode, then creates and adds the table. The last three assignments set inherited fields
        /// to fixed values: a name string and the numbers 1 and 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamVypravenychZasilekVObdobiDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Wfl.SeznamVypravenychZasilekVObdobi/1.0";
            // The locale is fixed to en-US rather than taken from the current thread culture, so
            // string comparison, sorting and case handling in the table do not depend on the
            // machine's culture settings.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor builds its 28 columns. Adding it to Tables makes it
            // reachable by name, which InitVars depends on.
            this.tableSeznamVypravenychZasilekVObdobi = new SeznamVypravenychZasilekVObdobiDataTable();
            base.Tables.Add(this.tableSeznamVypravenychZasilekVObdobi);
            this.m_ixsxme = "Wfl.SeznamVypravenychZasilekVObdobi";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        /// Keeps designer serialization from writing the table property, for the same reason as
        /// ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamVypravenychZasilekVObdobi() {
            return false;
        }

        /// <summary>
        /// Only removals rerun InitVars. Once the typed table is removed its name lookup fails and
        /// the cached field becomes null, so the property stops returning a detached table.
        /// Additions are ignored, so a table added later is not picked up until something else
        /// calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Named by the XmlSchemaProvider attribute on the class. It returns a complex type whose
        /// single particle is an any element from this DataSet's namespace, and it adds the full
        /// DataSet schema to the set xs when that set does not already hold the same bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamVypravenychZasilekVObdobiDataSet ds = new SeznamVypravenychZasilekVObdobiDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The namespace is read from a freshly built instance rather than from a constant, so
            // it follows whatever InitClass sets.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for the same target namespace, each one is written out
            // and compared byte by byte with this one. A match returns the type without adding, so
            // calling this repeatedly for the same set does not add the schema twice.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) clears the previous candidate so that s2 holds only the
                        // current one. Without it, bytes from a longer earlier schema would remain
                        // after a shorter write.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Length is compared first as a quick filter: a 500-byte and a 480-byte
                        // serialization cannot match, so the byte loop is skipped for that pair.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step while their bytes agree; all the work
                            // happens in the condition and the body is empty. Reaching the end of
                            // s1 is treated as a match.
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
                    // The finally block closes both streams on the early return as well as on
                    // normal exit.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no existing schema matched or the namespace was absent. The same
            // complex type is returned in both cases.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Returns base.Tables unchanged. It differs from the inherited property only by the Hidden
        /// designer serialization attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Likewise returns base.Relations as is, only hidden from designer serialization.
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
        public class SeznamVypravenychZasilekVObdobiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamVypravenychZasilekVObdobiRow> {

            /// <summary>
            /// One cached DataColumn per column. InitClass sets them as the columns are created,
            /// and InitVars looks them up again by name. The row properties use them on every read
            /// and write, so a null field, meaning a column missing after a schema load, makes that
            /// row property throw.
            /// </summary>
            private global::System.Data.DataColumn columnixp;

            private global::System.Data.DataColumn columnlic;

            private global::System.Data.DataColumn columnpor_cislo;

            private global::System.Data.DataColumn columnvyp_cislo;

            private global::System.Data.DataColumn columnid_dorucenky;

            private global::System.Data.DataColumn columnzpusob_dor_txt;

            private global::System.Data.DataColumn columndruh_zas_txt;

            private global::System.Data.DataColumn columndruh_zas_zach_txt;

            private global::System.Data.DataColumn columnesu_txt;

            private global::System.Data.DataColumn columnzast_txt;

            private global::System.Data.DataColumn columns_dor_txt;

            private global::System.Data.DataColumn columndat_odes;

            private global::System.Data.DataColumn columndat_prevz;

            private global::System.Data.DataColumn columndat_potvrz;

            private global::System.Data.DataColumn columnpriz_obal;

            private global::System.Data.DataColumn columnpriz_red;

            private global::System.Data.DataColumn columnsxs_obal;

            private global::System.Data.DataColumn columncj;

            private global::System.Data.DataColumn columnpod_cislo;

            private global::System.Data.DataColumn columnnazev;

            private global::System.Data.DataColumn columnnazev_akt_su;

            private global::System.Data.DataColumn columnodesilajici;

            private global::System.Data.DataColumn columnsxs;

            private global::System.Data.DataColumn columndoctype_bitmap;

            private global::System.Data.DataColumn columnkomb_sluzeb;

            private global::System.Data.DataColumn columnkomb_sluzeb_txt;

            private global::System.Data.DataColumn columnpriz_doruc;

            private global::System.Data.DataColumn columnpriz_doruc_txt;

            /// <summary>
            /// Each of the Column properties returns its cached field without a lookup. The row
            /// getters read MaxLength through them; for this column that is 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vyp_cisloColumn {
                get {
                    return this.columnvyp_cislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_dorucenkyColumn {
                get {
                    return this.columnid_dorucenky;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dor_txtColumn {
                get {
                    return this.columnzpusob_dor_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zas_txtColumn {
                get {
                    return this.columndruh_zas_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zas_zach_txtColumn {
                get {
                    return this.columndruh_zas_zach_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zast_txtColumn {
                get {
                    return this.columnzast_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_dor_txtColumn {
                get {
                    return this.columns_dor_txt;
                }
            }

            /// <summary>
            /// One of three DateTime columns, along with dat_prevz and dat_potvrz. These have no
            /// MaxLength set and are read through GDateTime.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odesColumn {
                get {
                    return this.columndat_odes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prevzColumn {
                get {
                    return this.columndat_prevz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_potvrzColumn {
                get {
                    return this.columndat_potvrz;
                }
            }

            /// <summary>
            /// A short column, like priz_red and priz_doruc; the row setters compare these values
            /// as short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_obalColumn {
                get {
                    return this.columnpriz_obal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_redColumn {
                get {
                    return this.columnpriz_red;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sxs_obalColumn {
                get {
                    return this.columnsxs_obal;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pod_cisloColumn {
                get {
                    return this.columnpod_cislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_akt_suColumn {
                get {
                    return this.columnnazev_akt_su;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn odesilajiciColumn {
                get {
                    return this.columnodesilajici;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sxsColumn {
                get {
                    return this.columnsxs;
                }
            }

            /// <summary>
            /// An int column with a default value of 0, so a fresh row holds 0 here rather than
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }

            /// <summary>
            /// One of three columns, along with komb_sluzeb_txt and priz_doruc_txt, for which
            /// InitClass sets AllowDBNull to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn komb_sluzebColumn {
                get {
                    return this.columnkomb_sluzeb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn komb_sluzeb_txtColumn {
                get {
                    return this.columnkomb_sluzeb_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_dorucColumn {
                get {
                    return this.columnpriz_doruc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_doruc_txtColumn {
                get {
                    return this.columnpriz_doruc_txt;
                }
            }

            /// <summary>
            /// this.Rows here is the typed Rows property declared further down, not base.Rows, and
            /// a new wrapper over base.Rows is built for each call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The index is the position in the rows collection. The cast succeeds because
            /// NewRowFromBuilder makes every row of this table the typed row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekVObdobiRow this[int index] {
                get {
                    return ((SeznamVypravenychZasilekVObdobiRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. Each is raised by the matching On
            /// override after the base handlers have run.
            /// </summary>
            public event SeznamVypravenychZasilekVObdobiRowChangeEventHandler SeznamVypravenychZasilekVObdobiRowChanging;
            
            public event SeznamVypravenychZasilekVObdobiRowChangeEventHandler SeznamVypravenychZasilekVObdobiRowChanged;
            
            public event SeznamVypravenychZasilekVObdobiRowChangeEventHandler SeznamVypravenychZasilekVObdobiRowDeleting;
            
            public event SeznamVypravenychZasilekVObdobiRowChangeEventHandler SeznamVypravenychZasilekVObdobiRowDeleted;

            /// <summary>
            /// Builds an empty, unattached table with its 28 columns. The name is set first, and
            /// the column setup runs between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekVObdobiDataTable() {
                this.TableName = "SeznamVypravenychZasilekVObdobi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used by the DataSet's wrap-and-merge paths. It copies only table-level settings from
            /// a plain table read from XML, not its columns or rows. CaseSensitive, Locale and
            /// Namespace are set only when they differ from the source DataSet's, so matching
            /// values stay inherited from whatever DataSet this table joins. Requires table.DataSet
            /// to be non-null, since each comparison dereferences it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamVypravenychZasilekVObdobiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two different CultureInfo
                // objects for "en-US" count as equal and nothing is copied.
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
            /// The base restores the columns and rows, and InitVars then binds the column fields by
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamVypravenychZasilekVObdobiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The row must be detached and created by this table, for example by
            /// NewSeznamVypravenychZasilekVObdobiRow; adding a row that belongs to another table is
            /// refused. The call goes through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamVypravenychZasilekVObdobiRow(SeznamVypravenychZasilekVObdobiRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Explicit non-generic enumerator taken from the typed Rows wrapper, the same source
            /// the generic GetEnumerator uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance and then copies the column
            /// schema. The copy's fields may still refer to columns made by its own constructor
            /// that are no longer in it, so InitVars looks each one up again by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamVypravenychZasilekVObdobiDataTable cln = ((SeznamVypravenychZasilekVObdobiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base methods such as Clone create this typed class rather than a plain
            /// DataTable, which keeps the cast in Clone valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamVypravenychZasilekVObdobiDataTable();
            }
            
            /// <summary>
            /// Rebinds each field by column name. A column missing from Columns yields null for its
            /// field instead of an error, and the problem only surfaces when a row property uses
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnvyp_cislo = base.Columns["vyp_cislo"];
                this.columnid_dorucenky = base.Columns["id_dorucenky"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columndruh_zas_txt = base.Columns["druh_zas_txt"];
                this.columndruh_zas_zach_txt = base.Columns["druh_zas_zach_txt"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnzast_txt = base.Columns["zast_txt"];
                this.columns_dor_txt = base.Columns["s_dor_txt"];
                this.columndat_odes = base.Columns["dat_odes"];
                this.columndat_prevz = base.Columns["dat_prevz"];
                this.columndat_potvrz = base.Columns["dat_potvrz"];
                this.columnpriz_obal = base.Columns["priz_obal"];
                this.columnpriz_red = base.Columns["priz_red"];
                this.columnsxs_obal = base.Columns["sxs_obal"];
                this.columncj = base.Columns["cj"];
                this.columnpod_cislo = base.Columns["pod_cislo"];
                this.columnnazev = base.Columns["nazev"];
                this.columnnazev_akt_su = base.Columns["nazev_akt_su"];
                this.columnodesilajici = base.Columns["odesilajici"];
                this.columnsxs = base.Columns["sxs"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnkomb_sluzeb = base.Columns["komb_sluzeb"];
                this.columnkomb_sluzeb_txt = base.Columns["komb_sluzeb_txt"];
                this.columnpriz_doruc = base.Columns["priz_doruc"];
                this.columnpriz_doruc_txt = base.Columns["priz_doruc_txt"];
            }
            
            /// <summary>
            /// Columns are added in the order of the ColSeznamVypravenychZasilekVObdobi enum, 0 to
            /// 27, and the value array in the valued Add relies on that same order. Inserting or
            /// reordering a column means changing all three together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnvyp_cislo = new global::System.Data.DataColumn("vyp_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvyp_cislo);
                this.columnid_dorucenky = new global::System.Data.DataColumn("id_dorucenky", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_dorucenky);
                this.columnzpusob_dor_txt = new global::System.Data.DataColumn("zpusob_dor_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                this.columndruh_zas_txt = new global::System.Data.DataColumn("druh_zas_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_txt);
                this.columndruh_zas_zach_txt = new global::System.Data.DataColumn("druh_zas_zach_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas_zach_txt);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnzast_txt = new global::System.Data.DataColumn("zast_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzast_txt);
                this.columns_dor_txt = new global::System.Data.DataColumn("s_dor_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_dor_txt);
                this.columndat_odes = new global::System.Data.DataColumn("dat_odes", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odes);
                this.columndat_prevz = new global::System.Data.DataColumn("dat_prevz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prevz);
                this.columndat_potvrz = new global::System.Data.DataColumn("dat_potvrz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_potvrz);
                this.columnpriz_obal = new global::System.Data.DataColumn("priz_obal", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_obal);
                this.columnpriz_red = new global::System.Data.DataColumn("priz_red", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_red);
                this.columnsxs_obal = new global::System.Data.DataColumn("sxs_obal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs_obal);
                this.columncj = new global::System.Data.DataColumn("cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columnpod_cislo = new global::System.Data.DataColumn("pod_cislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpod_cislo);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnnazev_akt_su = new global::System.Data.DataColumn("nazev_akt_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_akt_su);
                this.columnodesilajici = new global::System.Data.DataColumn("odesilajici", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnodesilajici);
                this.columnsxs = new global::System.Data.DataColumn("sxs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsxs);
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnkomb_sluzeb = new global::System.Data.DataColumn("komb_sluzeb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb);
                this.columnkomb_sluzeb_txt = new global::System.Data.DataColumn("komb_sluzeb_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkomb_sluzeb_txt);
                this.columnpriz_doruc = new global::System.Data.DataColumn("priz_doruc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_doruc);
                this.columnpriz_doruc_txt = new global::System.Data.DataColumn("priz_doruc_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_doruc_txt);
                // These MaxLength values match the first GLength argument on each row property,
                // and the row getters pass them to GString.Parse. Every string column gets one, so
                // no getter sees the default of -1, which would become 65535 when cast to ushort.
                this.columnixp.MaxLength = 12;
                this.columnlic.MaxLength = 4;
                this.columnid_dorucenky.MaxLength = 30;
                this.columnzpusob_dor_txt.MaxLength = 50;
                this.columndruh_zas_txt.MaxLength = 50;
                this.columndruh_zas_zach_txt.MaxLength = 50;
                this.columnesu_txt.MaxLength = 254;
                this.columnzast_txt.MaxLength = 25;
                this.columns_dor_txt.MaxLength = 50;
                this.columnsxs_obal.MaxLength = 30;
                this.columncj.MaxLength = 50;
                this.columnpod_cislo.MaxLength = 30;
                this.columnnazev.MaxLength = 100;
                this.columnnazev_akt_su.MaxLength = 50;
                this.columnodesilajici.MaxLength = 50;
                this.columnsxs.MaxLength = 25;
                // With a default of 0, a new row starts at 0 here rather than DBNull, so a row
                // added without setting doctype_bitmap reads back as 0.
                this.columndoctype_bitmap.DefaultValue = ((object)(0));
                // komb_sluzeb, komb_sluzeb_txt and priz_doruc_txt refuse DBNull and have no
                // default value, so they need real values before a row joins the table. For
                // example, the valued Add with null for komb_sluzeb leaves that column DBNull, and
                // the add is refused with NoNullAllowedException while constraints are enforced.
                this.columnkomb_sluzeb.AllowDBNull = false;
                this.columnkomb_sluzeb.MaxLength = 100;
                this.columnkomb_sluzeb_txt.AllowDBNull = false;
                this.columnkomb_sluzeb_txt.MaxLength = 254;
                this.columnpriz_doruc_txt.AllowDBNull = false;
                this.columnpriz_doruc_txt.MaxLength = 50;
            }
            
            /// <summary>
            /// Creates a detached row holding the column defaults: 0 for doctype_bitmap and DBNull
            /// elsewhere. It is not in the table until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekVObdobiRow NewSeznamVypravenychZasilekVObdobiRow() {
                return ((SeznamVypravenychZasilekVObdobiRow)(this.NewRow()));
            }

            /// <summary>
            /// The DataTable creates every row through this method, which is what makes each row
            /// the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamVypravenychZasilekVObdobiRow(builder);
            }
            
            /// <summary>
            /// The base is called first, so plain RowChanged handlers run before the typed event.
            /// The event argument carries the typed row and the same DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamVypravenychZasilekVObdobiRowChanged != null)) {
                    this.SeznamVypravenychZasilekVObdobiRowChanged(this, new SeznamVypravenychZasilekVObdobiRowChangeEvent(((SeznamVypravenychZasilekVObdobiRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged. e.Action tells typed handlers what kind of change is
            /// pending, such as Add, Change or Commit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamVypravenychZasilekVObdobiRowChanging != null)) {
                    this.SeznamVypravenychZasilekVObdobiRowChanging(this, new SeznamVypravenychZasilekVObdobiRowChangeEvent(((SeznamVypravenychZasilekVObdobiRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after deletion. By this point the row's current values can no longer be read,
            /// so handlers that need column values belong on the Deleting event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamVypravenychZasilekVObdobiRowDeleted != null)) {
                    this.SeznamVypravenychZasilekVObdobiRowDeleted(this, new SeznamVypravenychZasilekVObdobiRowChangeEvent(((SeznamVypravenychZasilekVObdobiRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised while the row can still be read, which makes it the place for handlers that
            /// need the values of the row being deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamVypravenychZasilekVObdobiRowDeleting != null)) {
                    this.SeznamVypravenychZasilekVObdobiRowDeleting(this, new SeznamVypravenychZasilekVObdobiRowChangeEvent(((SeznamVypravenychZasilekVObdobiRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Goes through the typed Rows wrapper rather than base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamVypravenychZasilekVObdobiRow(SeznamVypravenychZasilekVObdobiRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Named by the XmlSchemaProvider attribute on the table class. It describes the table
            /// as a sequence of schema-namespace and diffgram elements with two fixed attributes,
            /// and it adds the full DataSet schema to xs under the same duplicate check used by
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamVypravenychZasilekVObdobiDataSet ds = new SeznamVypravenychZasilekVObdobiDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // First particle: zero or more elements from the XML Schema namespace, processed
                // leniently, which leaves room for an inline schema. The second particle requires
                // at least one diffgram element.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed attributes state which namespace and table type this complex type
                // stands for. The namespace comes from a fresh DataSet instance, just as in the
                // DataSet-level method.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamVypravenychZasilekVObdobiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // What is compared and added is the whole DataSet schema, not a table-only one, so
                // both schema methods put the same schema into xs.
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
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            ///Gets a typed collection of all rows
            ///</summary>
            public GDataRowCollection<SeznamVypravenychZasilekVObdobiRow> Rows {
                get {
                    return new GDataRowCollection<SeznamVypravenychZasilekVObdobiRow>(base.Rows);
                }
            }

            /// <summary>
            ///Adds a row to the typed collection of rows, with specified values.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekVObdobiRow AddSeznamVypravenychZasilekVObdobiRow(GString ixp, GString lic, GInt32 por_cislo, GInt32 vyp_cislo, GString id_dorucenky, GString zpusob_dor_txt, GString druh_zas_txt, GString druh_zas_zach_txt, GString esu_txt, GString zast_txt, GString s_dor_txt, GDateTime dat_odes, GDateTime dat_prevz, GDateTime dat_potvrz, GInt16 priz_obal, GInt16 priz_red, GString sxs_obal, GString cj, GString pod_cislo, GString nazev, GString nazev_akt_su, GString odesilajici, GString sxs, GInt32 doctype_bitmap, GString komb_sluzeb, GString komb_sluzeb_txt, GInt16 priz_doruc, GString priz_doruc_txt) {
                // Starts from NewRow, so the row already holds the column defaults before any
                // argument is applied.
                SeznamVypravenychZasilekVObdobiRow rowSeznamVypravenychZasilekVObdobiRow = ((SeznamVypravenychZasilekVObdobiRow)(this.NewRow()));
                // The array is filled with the wrapper arguments in column order 0 to 27, and each
                // non-null one is then replaced by its DbValue. A null argument stays null, and
                // DataRow.ItemArray skips null entries, so that column keeps its default. For
                // example, passing null for doctype_bitmap leaves it at 0, while passing a GInt32
                // stores whatever that GInt32's DbValue gives.
                object[] columnValuesArray = new object[] {
                        ixp,
                        lic,
                        por_cislo,
                        vyp_cislo,
                        id_dorucenky,
                        zpusob_dor_txt,
                        druh_zas_txt,
                        druh_zas_zach_txt,
                        esu_txt,
                        zast_txt,
                        s_dor_txt,
                        dat_odes,
                        dat_prevz,
                        dat_potvrz,
                        priz_obal,
                        priz_red,
                        sxs_obal,
                        cj,
                        pod_cislo,
                        nazev,
                        nazev_akt_su,
                        odesilajici,
                        sxs,
                        doctype_bitmap,
                        komb_sluzeb,
                        komb_sluzeb_txt,
                        priz_doruc,
                        priz_doruc_txt};
                if ((ixp != null)) {
                    columnValuesArray[0] = ixp.DbValue;
                }
                if ((lic != null)) {
                    columnValuesArray[1] = lic.DbValue;
                }
                if ((por_cislo != null)) {
                    columnValuesArray[2] = por_cislo.DbValue;
                }
                if ((vyp_cislo != null)) {
                    columnValuesArray[3] = vyp_cislo.DbValue;
                }
                if ((id_dorucenky != null)) {
                    columnValuesArray[4] = id_dorucenky.DbValue;
                }
                if ((zpusob_dor_txt != null)) {
                    columnValuesArray[5] = zpusob_dor_txt.DbValue;
                }
                if ((druh_zas_txt != null)) {
                    columnValuesArray[6] = druh_zas_txt.DbValue;
                }
                if ((druh_zas_zach_txt != null)) {
                    columnValuesArray[7] = druh_zas_zach_txt.DbValue;
                }
                if ((esu_txt != null)) {
                    columnValuesArray[8] = esu_txt.DbValue;
                }
                if ((zast_txt != null)) {
                    columnValuesArray[9] = zast_txt.DbValue;
                }
                if ((s_dor_txt != null)) {
                    columnValuesArray[10] = s_dor_txt.DbValue;
                }
                if ((dat_odes != null)) {
                    columnValuesArray[11] = dat_odes.DbValue;
                }
                if ((dat_prevz != null)) {
                    columnValuesArray[12] = dat_prevz.DbValue;
                }
                if ((dat_potvrz != null)) {
                    columnValuesArray[13] = dat_potvrz.DbValue;
                }
                if ((priz_obal != null)) {
                    columnValuesArray[14] = priz_obal.DbValue;
                }
                if ((priz_red != null)) {
                    columnValuesArray[15] = priz_red.DbValue;
                }
                if ((sxs_obal != null)) {
                    columnValuesArray[16] = sxs_obal.DbValue;
                }
                if ((cj != null)) {
                    columnValuesArray[17] = cj.DbValue;
                }
                if ((pod_cislo != null)) {
                    columnValuesArray[18] = pod_cislo.DbValue;
                }
                if ((nazev != null)) {
                    columnValuesArray[19] = nazev.DbValue;
                }
                if ((nazev_akt_su != null)) {
                    columnValuesArray[20] = nazev_akt_su.DbValue;
                }
                if ((odesilajici != null)) {
                    columnValuesArray[21] = odesilajici.DbValue;
                }
                if ((sxs != null)) {
                    columnValuesArray[22] = sxs.DbValue;
                }
                if ((doctype_bitmap != null)) {
                    columnValuesArray[23] = doctype_bitmap.DbValue;
                }
                if ((komb_sluzeb != null)) {
                    columnValuesArray[24] = komb_sluzeb.DbValue;
                }
                if ((komb_sluzeb_txt != null)) {
                    columnValuesArray[25] = komb_sluzeb_txt.DbValue;
                }
                if ((priz_doruc != null)) {
                    columnValuesArray[26] = priz_doruc.DbValue;
                }
                if ((priz_doruc_txt != null)) {
                    columnValuesArray[27] = priz_doruc_txt.DbValue;
                }
                // The values are set on the still-detached row. The table only takes the row in at
                // the Rows.Add that follows.
                rowSeznamVypravenychZasilekVObdobiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamVypravenychZasilekVObdobiRow);
                return rowSeznamVypravenychZasilekVObdobiRow;
            }
            
            /// <summary>
            /// Returns the added row so the caller can fill it in. Until then every column holds
            /// what NewRow gave it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekVObdobiRow AddSeznamVypravenychZasilekVObdobiRow() {
                SeznamVypravenychZasilekVObdobiRow rowSeznamVypravenychZasilekVObdobiRow = ((SeznamVypravenychZasilekVObdobiRow)(this.NewRow()));
                this.Rows.Add(rowSeznamVypravenychZasilekVObdobiRow);
                return rowSeznamVypravenychZasilekVObdobiRow;
            }

            /// <summary>
            /// Virtual generic enumerator over the typed Rows wrapper. It drives foreach over the
            /// table as typed rows.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamVypravenychZasilekVObdobiRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamVypravenychZasilekVObdobiRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cached once from base.Table in the constructor. Every property
            /// reaches its column through this field, so the row never looks columns up by name.
            /// </summary>
            private SeznamVypravenychZasilekVObdobiDataTable tableSeznamVypravenychZasilekVObdobi;

            /// <summary>
            /// Only the table creates rows, through NewRowFromBuilder. The cast succeeds because
            /// the builder comes from this typed table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamVypravenychZasilekVObdobiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamVypravenychZasilekVObdobi = ((SeznamVypravenychZasilekVObdobiDataTable)(base.Table));
            }
            
            /// <summary>
            /// Every property of this class follows the same pattern. The getter parses the raw
            /// cell into a wrapper. The setter writes DBNull for a null or IsNull wrapper and
            /// otherwise writes the BaseValue, and in both cases it writes only when the cell would
            /// actually change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixp {
                get {
                    // Reads the raw cell, which is DBNull when empty, and lets GString.Parse build
                    // the wrapper. It passes the column MaxLength cast to ushort (12 here) and
                    // true as the third argument.
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.ixpColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.ixpColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so that an unchanged value is not written
                    // again; writing it would still raise the column and row change events.
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.ixpColumn];
                    // A null wrapper and a wrapper reporting IsNull are treated alike: both clear
                    // the cell to DBNull, and only when it is not DBNull already.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        // The type test comes first and short-circuits, because the cast to string
                        // would throw when the cell holds DBNull; a DBNull cell therefore always
                        // takes the write. Example: cell "AB12" with new value "AB12" writes
                        // nothing, while new value "AB13" is written.
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.ixpColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern with MaxLength 4. A string of more than 4 characters is refused by the
            /// column when it is written, with an ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(4, 0)]
            public GString lic {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.licColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.licColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.licColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.licColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.licColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Integer column, so the getter passes no length and the setter compares int values.
            /// Example: cell 5 with new value 5 writes nothing; a DBNull cell with new value 5
            /// fails the type test, so 5 is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 por_cislo {
                get {
                    return GInt32.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.por_cisloColumn]);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.por_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((val.GetType() != typeof(int)) 
                                    || (newVal != ((int)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.por_cisloColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same int pattern as por_cislo. Setting a GInt32 that reports IsNull on a DBNull cell
            /// makes no write at all.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 vyp_cislo {
                get {
                    return GInt32.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.vyp_cisloColumn]);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.vyp_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.vyp_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((val.GetType() != typeof(int)) 
                                    || (newVal != ((int)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.vyp_cisloColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 30 characters; its GLength and MaxLength are both 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(30, 0)]
            public GString id_dorucenky {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.id_dorucenkyColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.id_dorucenkyColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.id_dorucenkyColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.id_dorucenkyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.id_dorucenkyColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// MaxLength 50. The comparison is ordinal string equality, so "abc" and "ABC" differ
            /// and the second value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString zpusob_dor_txt {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.zpusob_dor_txtColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.zpusob_dor_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.zpusob_dor_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.zpusob_dor_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.zpusob_dor_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same string pattern with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString druh_zas_txt {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.druh_zas_txtColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.druh_zas_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.druh_zas_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.druh_zas_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.druh_zas_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same string pattern with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString druh_zas_zach_txt {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.druh_zas_zach_txtColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.druh_zas_zach_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.druh_zas_zach_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.druh_zas_zach_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.druh_zas_zach_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// One of the two widest string columns, at 254, along with komb_sluzeb_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString esu_txt {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.esu_txtColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.esu_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.esu_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.esu_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.esu_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// MaxLength 25, the same limit as sxs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(25, 0)]
            public GString zast_txt {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.zast_txtColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.zast_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.zast_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.zast_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.zast_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same string pattern with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString s_dor_txt {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.s_dor_txtColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.s_dor_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.s_dor_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.s_dor_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.s_dor_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime equality compares ticks and ignores Kind, so setting a Utc value equal in
            /// ticks to a stored Local value writes nothing and the stored Kind stays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_odes {
                get {
                    return GDateTime.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.dat_odesColumn]);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.dat_odesColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.dat_odesColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newVal = value.BaseValue;
                        if (((val.GetType() != typeof(global::System.DateTime)) 
                                    || (newVal != ((global::System.DateTime)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.dat_odesColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same DateTime pattern as dat_odes; GDateTime.Parse receives DBNull when the cell is
            /// empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_prevz {
                get {
                    return GDateTime.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.dat_prevzColumn]);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.dat_prevzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.dat_prevzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newVal = value.BaseValue;
                        if (((val.GetType() != typeof(global::System.DateTime)) 
                                    || (newVal != ((global::System.DateTime)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.dat_prevzColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same DateTime pattern; the unboxing cast works only because the column type is
            /// DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_potvrz {
                get {
                    return GDateTime.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.dat_potvrzColumn]);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.dat_potvrzColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.dat_potvrzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newVal = value.BaseValue;
                        if (((val.GetType() != typeof(global::System.DateTime)) 
                                    || (newVal != ((global::System.DateTime)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.dat_potvrzColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column: BaseValue yields a short, and the cell is unboxed as short, which
            /// matches the column type. Example: cell 1 with new value 1 writes nothing; new value
            /// 0 writes 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_obal {
                get {
                    return GInt16.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.priz_obalColumn]);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.priz_obalColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.priz_obalColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((val.GetType() != typeof(short)) 
                                    || (newVal != ((short)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.priz_obalColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same short pattern as priz_obal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_red {
                get {
                    return GInt16.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.priz_redColumn]);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.priz_redColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.priz_redColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((val.GetType() != typeof(short)) 
                                    || (newVal != ((short)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.priz_redColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column limited to 30 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(30, 0)]
            public GString sxs_obal {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.sxs_obalColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.sxs_obalColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.sxs_obalColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.sxs_obalColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.sxs_obalColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same string pattern with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString cj {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.cjColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.cjColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.cjColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.cjColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.cjColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Despite the name, a string column with MaxLength 30 and not a number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(30, 0)]
            public GString pod_cislo {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.pod_cisloColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.pod_cisloColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.pod_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.pod_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.pod_cisloColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// MaxLength 100, matching its GLength(100, 0).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(100, 0)]
            public GString nazev {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.nazevColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.nazevColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.nazevColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same string pattern with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString nazev_akt_su {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.nazev_akt_suColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.nazev_akt_suColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.nazev_akt_suColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.nazev_akt_suColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.nazev_akt_suColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same string pattern with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString odesilajici {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.odesilajiciColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.odesilajiciColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.odesilajiciColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.odesilajiciColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.odesilajiciColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// MaxLength 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(25, 0)]
            public GString sxs {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.sxsColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.sxsColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.sxsColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.sxsColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.sxsColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Because the column default is 0, a fresh row parses from 0 rather than DBNull.
            /// Setting null writes DBNull, since 0 is not DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 doctype_bitmap {
                get {
                    return GInt32.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.doctype_bitmapColumn]);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.doctype_bitmapColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.doctype_bitmapColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int newVal = value.BaseValue;
                        if (((val.GetType() != typeof(int)) 
                                    || (newVal != ((int)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.doctype_bitmapColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// MaxLength 100 and DBNull not allowed. Clearing it through this setter writes DBNull,
            /// which the column's AllowDBNull rule rejects once the row is in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(100, 0)]
            public GString komb_sluzeb {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.komb_sluzebColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.komb_sluzebColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.komb_sluzebColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.komb_sluzebColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.komb_sluzebColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// MaxLength 254 and DBNull not allowed, so the same limit on clearing applies as for
            /// komb_sluzeb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString komb_sluzeb_txt {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.komb_sluzeb_txtColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.komb_sluzeb_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.komb_sluzeb_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.komb_sluzeb_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.komb_sluzeb_txtColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column without a default, so a fresh row parses from DBNull here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_doruc {
                get {
                    return GInt16.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.priz_dorucColumn]);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.priz_dorucColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.priz_dorucColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if (((val.GetType() != typeof(short)) 
                                    || (newVal != ((short)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.priz_dorucColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last column, ordinal 27. MaxLength 50 and DBNull not allowed, so it must be set
            /// before the row joins the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString priz_doruc_txt {
                get {
                    return GString.Parse(this[this.tableSeznamVypravenychZasilekVObdobi.priz_doruc_txtColumn], (ushort)this.tableSeznamVypravenychZasilekVObdobi.priz_doruc_txtColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamVypravenychZasilekVObdobi.priz_doruc_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.priz_doruc_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if (((val.GetType() != typeof(string)) 
                                    || (newVal != ((string)(val))))) {
                            this[this.tableSeznamVypravenychZasilekVObdobi.priz_doruc_txtColumn] = newVal;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamVypravenychZasilekVObdobiRowChangeEvent : global::System.EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Set only by the constructor and exposed read-only, so a handler cannot swap the row
            /// or the action it reports.
            /// </summary>
            private SeznamVypravenychZasilekVObdobiRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Built by the four On overrides of the table, each passing the cast row and the
            /// action from the base event arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekVObdobiRowChangeEvent(SeznamVypravenychZasilekVObdobiRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The typed row the event concerns. During the Deleted event its current values can no
            /// longer be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVypravenychZasilekVObdobiRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction taken from the base event arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    
        /// <summary>
        /// Ordinal of each column, matching both the order InitClass adds them and the order of the
        /// valued Add array. For example, Columns[(int)ColSeznamVypravenychZasilekVObdobi.nazev] is
        /// the column at ordinal 19, and priz_doruc_txt is 27.
        /// </summary>
        public enum ColSeznamVypravenychZasilekVObdobi : int {
            
            ixp = 0,
            
            lic = 1,
            
            por_cislo = 2,
            
            vyp_cislo = 3,
            
            id_dorucenky = 4,
            
            zpusob_dor_txt = 5,
            
            druh_zas_txt = 6,
            
            druh_zas_zach_txt = 7,
            
            esu_txt = 8,
            
            zast_txt = 9,
            
            s_dor_txt = 10,
            
            dat_odes = 11,
            
            dat_prevz = 12,
            
            dat_potvrz = 13,
            
            priz_obal = 14,
            
            priz_red = 15,
            
            sxs_obal = 16,
            
            cj = 17,
            
            pod_cislo = 18,
            
            nazev = 19,
            
            nazev_akt_su = 20,
            
            odesilajici = 21,
            
            sxs = 22,
            
            doctype_bitmap = 23,
            
            komb_sluzeb = 24,
            
            komb_sluzeb_txt = 25,
            
            priz_doruc = 26,
            
            priz_doruc_txt = 27,
        }

        /// <summary>
        /// Signature shared by all four typed row events; sender is the table raising the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamVypravenychZasilekVObdobiRowChangeEventHandler(object sender, SeznamVypravenychZasilekVObdobiRowChangeEvent e);
    }
}
