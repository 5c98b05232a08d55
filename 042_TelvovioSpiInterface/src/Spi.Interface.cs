/*
 * Holds one table, "Seznam", with 32 fixed columns, together with its typed row class and typed
 * row-change event arguments. GSpitspiDataSet builds the table in InitClass, or rebuilds it from
 * an XML schema when it is deserialized or read from XML. After any such rebuild, InitVars
 * re-binds the cached table and column references by name. SeznamDataTable exposes those columns,
 * creates SeznamRow instances through NewRowFromBuilder and re-raises the base row events as typed
 * events. SeznamRow reads and writes each cell through GString, GInt16, GInt32, GDateTime and
 * GDate values, and writes to the row only when the stored value actually changes. The column
 * order in InitClass, the ColSeznam numbers and the value array in AddSeznamRow must stay aligned.
 */
namespace Telvovio.Spi.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSpitspiDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class GSpitspiDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named "Seznam", filled by InitClass and re-read by name in
        /// InitVars. It becomes null once that table is removed from Tables, because SchemaChanged
        /// then re-runs InitVars and the name lookup finds nothing.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Backing field for the SchemaSerializationMode override. It starts at IncludeSchema and
        /// InitClass sets the same value. Because it is a plain field of this class, Clone has to
        /// copy it onto the clone by hand.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Signature shared by the four typed events of SeznamDataTable. The table passes itself as
        /// sender and wraps the affected row and its DataRowAction in a SeznamRowChangeEvent.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

        /// <summary>
        /// Each member's number equals the position at which InitClass adds the column of the same
        /// name. For example, (int)ColSeznam.m_err is 23, which is the 24th of the 32 columns and
        /// the same slot in the array that AddSeznamRow assigns to ItemArray. The three orders must
        /// be changed together, or the numbers address the wrong column.
        /// </summary>
        public enum ColSeznam
        {
            ixp = 0,
            ixs_typ = 1,
            ixs_vsk = 2,
            nazev_typ = 3,
            spis_pl = 4,
            spis_znak = 5,
            skar_znak = 6,
            skar_lhuta = 7,
            nazev = 8,
            akt_znacka = 9,
            rok_skartace = 10,
            s_vyriz = 11,
            s_uzav = 12,
            priz_spis = 13,
            stav_pis = 14,
            typ_ag = 15,
            dat_pod = 16,
            dat_vyriz = 17,
            ixs_su_akt = 18,
            ixs_fun_akt = 19,
            vlastnik = 20,
            dat_zmena = 21,
            m_vyber = 22,
            m_err = 23,
            doctype_bitmap = 24,
            typ_entity_ico = 25,
            pozice_spis_ico = 26,
            souvisejici = 27,
            dat_uzav = 28,
            s_ele = 29,
            s_fyz = 30,
            info_ikon_add = 31
        }

        /// <summary>
        /// Returns the cached tableSeznam field instead of looking the table up. Its value is
        /// whatever the last InitClass or InitVars stored, and it is null once the table has been
        /// removed.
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
        /// When this is IncludeSchema, the deserialization constructor and ReadXmlSerializable
        /// rebuild the schema through a temporary DataSet and Merge. With any other mode they read
        /// the schema or XML straight into this instance.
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
        /// Hides the base property only to mark the collection as hidden from designer
        /// serialization. It returns the same collection object as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Works like Tables: the base collection is returned unchanged and only its designer
        /// serialization visibility differs. InitClass itself creates no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Builds the default schema. InitClass runs between BeginInit and EndInit, so the table
        /// and its columns are added as one initialization. The SchemaChanged handler is attached
        /// afterwards, to both Tables and Relations, so that later removals re-bind the cached
        /// table reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSpitspiDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Binary payloads are restored through the base. For XML
        /// payloads, the schema is rebuilt from the stored "XmlSchema" string before
        /// GetSerializationData loads the rows. Both paths attach the SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSpitspiDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary format the base has already restored the tables, so only the
            // tableSeznam reference is re-read. InitVars(false) leaves the table's column fields
            // as they are, and the early return skips the XML path below.
            if (this.IsBinarySerialized(info, context)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // SerializationInfo.GetValue throws a SerializationException when no "XmlSchema" entry
            // exists, so a non-binary payload must carry its schema under that name.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first parsed into a plain DataSet. This lets the
            // typed table be put in place before the columns are merged into it.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The copy constructor takes only the name and settings of the parsed table, not
                // its columns. Adding this empty SeznamDataTable first makes Merge below pour the
                // columns into the typed table instead of creating a plain DataTable named
                // "Seznam". If the schema has no "Seznam" table, Merge adds whatever tables the
                // schema holds as they are.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // The data-set-level settings are copied from the parsed schema before Merge. This
                // instance therefore takes the name, prefix, namespace, locale, case rule and
                // constraint mode that were serialized, not those from InitClass.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the parsed columns and any further
                // tables into this instance. The temporary set holds only schema here, because the
                // rows come later from GetSerializationData.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // The columns now exist, so the full InitVars binds tableSeznam and every column
                // field of the table by name.
                this.InitVars();
            }
            else {
                // For other modes the stored schema is read directly into this instance, without
                // the temporary set.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are loaded only after the schema is in place, since the data needs the columns
            // to exist.
            this.GetSerializationData(info, context);
            // The handler is attached after all schema work, so it reacts only to later collection
            // changes, re-binding on removals.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Override of the DataSet hook for setting up a derived set's schema. It runs the same
        /// InitClass as the public constructor inside BeginInit and EndInit, but unlike that
        /// constructor it attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base Clone copies the schema into a new instance of this runtime type, which is why
        /// the cast holds. InitVars then points the clone's cached table and column fields at the
        /// clone's own objects. The mode is copied because it lives in _schemaSerializationMode, a
        /// field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GSpitspiDataSet cln = ((GSpitspiDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing out the Tables collection; the
        /// table comes from InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Likewise for Relations, which InitClass leaves empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Read side of XML serialization of the whole set. The incoming document replaces the
        /// current content, either through a temporary DataSet when it carries its own schema, or
        /// by reading straight into the existing typed schema otherwise. Each path ends with
        /// InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears this instance's tables and relations first, so the incoming
                // document replaces the current content instead of being merged into it. The typed
                // table is then added again below.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Unlike the deserialization constructor, this reads schema and rows together, so
                // the Merge below also brings over the data.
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
                // Merge copies the columns and rows into the typed table added above, and adds
                // anything the typed schema lacks.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema the XML is read into the existing typed schema.
                // InitVars then re-binds the fields in case reading added or replaced columns.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the XSD of the current schema as an XmlSchema object. Both schema provider
        /// methods use it to decide what to register in an XmlSchemaSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The writer leaves the stream positioned at its end. Rewinding to 0 lets the reader
            // see the schema from the first byte; without it the reader would start at the end and
            // find nothing.
            stream.Position = 0;
            // With a null validation handler, XmlSchema.Read throws on schema errors instead of
            // reporting them through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full re-binding: the cached table and, through the table's own InitVars, every column
        /// field. This is the form used by Clone, SchemaChanged and the XML read paths.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads the cached table by name and, when initTable is true, its column fields. It
        /// then calls the base UpdateFromNamespace with true on every call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The name lookup yields null when no "Seznam" table exists, and the cast passes null
            // through. A table of that name that is not a SeznamDataTable would make the cast
            // throw InvalidCastException.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            // initTable false, used by the binary deserialization path, re-reads only the table
            // reference and leaves its column fields untouched.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Builds the default schema and the base-class fields that identify it. It is called by
        /// the public constructor and by InitializeDerivedDataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GSpitspiDataSet";
            this.Prefix = "";
            // This namespace becomes the target namespace of the schema that GetTypedDataSetSchema
            // and GetTypedTableSchema register, and both also copy it into the schema types they
            // return.
            this.Namespace = "http://www.vendor.example/TR/data/Spi.GSpiSpitspi/1.0";
            // A fixed en-US locale makes string comparison and sorting in the set independent of
            // the machine culture.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // While this is false, constraint rules such as Constraint1 on ixp are not enforced on
            // updates. Switching it to true later checks the rows already present and throws a
            // ConstraintException if any break the rules.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The SeznamDataTable constructor builds all 32 columns, so the table is complete when
            // it is added and cached.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
			// Sets the base-class fields m_ixsxme, m_xmeta_ver and m_xmeta_subver to this schema's
			// identifier string and to 1 and 0.
			m_ixsxme = "Spi.GSpiSpitspi";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Only removals matter. When a table or relation is removed, InitVars re-reads the cached
        /// references, so removing "Seznam" leaves tableSeznam null instead of pointing at a
        /// detached table. Additions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Named by the XmlSchemaProvider attribute on the class, so XmlSerializer calls it to
        /// describe this type. It returns a complex type whose content is any element from the data
        /// set namespace. It also registers the set's own schema in xs unless an identical copy is
        /// already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the schema of the default layout.
            GSpitspiDataSet ds = new GSpitspiDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is serialized and
            // compared byte by byte with this one. An identical copy means nothing needs adding.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is cleared before each candidate so that bytes of an earlier, longer
                        // schema do not remain at its end and distort the length test.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different length cannot be identical, so only equal lengths
                        // go on to the byte comparison.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop stops at the first mismatch or at the end of s1. ReadByte
                            // has already advanced past the mismatching byte, so with two 500-byte
                            // streams differing at index 200 it stops at position 201, not 500.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 means every byte matched. The schema is
                            // already registered, so the type is returned without adding a
                            // duplicate.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Runs on both the early return and the normal path, so both memory streams
                    // are closed either way.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No byte-identical schema was found for this namespace, so this schema is added
            // before the type is returned.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// Cached column references, one per column. InitClass fills them when it creates the
            /// columns, and InitVars re-reads them by name after the schema was loaded or cloned.
            /// The Column properties below and every SeznamRow accessor read them, so they must be
            /// re-bound whenever the columns are replaced.
            /// </summary>
            private global::System.Data.DataColumn columnixp;

            private global::System.Data.DataColumn columnixs_typ;

            private global::System.Data.DataColumn columnixs_vsk;

            private global::System.Data.DataColumn columnnazev_typ;

            private global::System.Data.DataColumn columnspis_pl;

            private global::System.Data.DataColumn columnspis_znak;

            private global::System.Data.DataColumn columnskar_znak;

            private global::System.Data.DataColumn columnskar_lhuta;

            private global::System.Data.DataColumn columnnazev;

            private global::System.Data.DataColumn columnakt_znacka;

            private global::System.Data.DataColumn columnrok_skartace;

            private global::System.Data.DataColumn columns_vyriz;

            private global::System.Data.DataColumn columns_uzav;

            private global::System.Data.DataColumn columnpriz_spis;

            private global::System.Data.DataColumn columnstav_pis;

            private global::System.Data.DataColumn columntyp_ag;

            private global::System.Data.DataColumn columndat_pod;

            private global::System.Data.DataColumn columndat_vyriz;

            private global::System.Data.DataColumn columnixs_su_akt;

            private global::System.Data.DataColumn columnixs_fun_akt;

            private global::System.Data.DataColumn columnvlastnik;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnm_vyber;

            private global::System.Data.DataColumn columnm_err;

            private global::System.Data.DataColumn columndoctype_bitmap;

            private global::System.Data.DataColumn columntyp_entity_ico;

            private global::System.Data.DataColumn columnpozice_spis_ico;

            private global::System.Data.DataColumn columnsouvisejici;

            private global::System.Data.DataColumn columndat_uzav;

            private global::System.Data.DataColumn columns_ele;

            private global::System.Data.DataColumn columns_fyz;

            private global::System.Data.DataColumn columninfo_ikon_add;

            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted, raised by
            /// the On... overrides below after the base handlers have run.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;

            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Returns the cached field. ixp is the key column of Constraint1, must be unique and
            /// may not hold DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }

            /// <summary>
            /// ixs_vsk is the second column that InitClass marks as not allowing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_vskColumn {
                get {
                    return this.columnixs_vsk;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_typColumn {
                get {
                    return this.columnnazev_typ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }

            /// <summary>
            /// The first Int16 column; its values surface in SeznamRow as GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_vyrizColumn {
                get {
                    return this.columns_vyriz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_uzavColumn {
                get {
                    return this.columns_uzav;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyrizColumn {
                get {
                    return this.columndat_vyriz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }

            /// <summary>
            /// An int column that starts at 0 in every new row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pozice_spis_icoColumn {
                get {
                    return this.columnpozice_spis_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn souvisejiciColumn {
                get {
                    return this.columnsouvisejici;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_uzavColumn {
                get {
                    return this.columndat_uzav;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn info_ikon_addColumn {
                get {
                    return this.columninfo_ikon_add;
                }
            }

            /// <summary>
            /// Number of rows as reported by the Rows wrapper over base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because the table creates every row through NewRowFromBuilder as a
            /// SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Names the table "Seznam" before the columns are built. That is the name under which
            /// the data set's InitVars and its XML read paths look the table up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the name and settings of a parsed table but none of its columns. Callers add
            /// the copy to a data set and let Merge supply the columns, then InitVars binds them.
            /// The source table's DataSet is dereferenced, so the source must belong to one, as the
            /// tables both callers pass do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only where the source differs
                // from its own data set. In the common case the new table therefore keeps
                // inheriting these from the set it is added to.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name, for example "en-US" against "en-US", not by
                // reference.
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
            /// The base restores the columns from the serialized data, and InitVars then binds the
            /// column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row created by NewSeznamRow of this table, through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks the row up by its ixp key, the primary key that Constraint1 sets in InitClass.
            /// The result is cast to SeznamRow, and a null result stays null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixp(string ixp){
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp})));
            }
            
            /// <summary>
            /// Non-generic enumeration, delegated to the Rows wrapper like the generic
            /// GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The cast holds because the base creates the copy through CreateInstance. InitVars
            /// then binds the copy's column fields to the columns it actually holds, so they do not
            /// point at another instance's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Gives the base a new SeznamDataTable whenever it needs a fresh instance of this
            /// type, as in Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Re-binds each column field by name; a name missing from Columns leaves its field
            /// null. It is called when the columns came from deserialization, Merge, ReadXml or
            /// Clone rather than from InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnixs_vsk = base.Columns["ixs_vsk"];
                this.columnnazev_typ = base.Columns["nazev_typ"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnnazev = base.Columns["nazev"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columns_vyriz = base.Columns["s_vyriz"];
                this.columns_uzav = base.Columns["s_uzav"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_vyriz = base.Columns["dat_vyriz"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnm_err = base.Columns["m_err"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columnsouvisejici = base.Columns["souvisejici"];
                this.columndat_uzav = base.Columns["dat_uzav"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columninfo_ikon_add = base.Columns["info_ikon_add"];
            }
            
            /// <summary>
            /// Adds the 32 columns in ColSeznam order, all mapped as XML elements, then sets the
            /// key, the length limits and the defaults.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnixs_vsk = new global::System.Data.DataColumn("ixs_vsk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_vsk);
                this.columnnazev_typ = new global::System.Data.DataColumn("nazev_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_typ);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                // skar_lhuta is the first Int16 column. SeznamRow exposes such columns as GInt16,
                // and its setters unbox incoming values as short.
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columns_vyriz = new global::System.Data.DataColumn("s_vyriz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_vyriz);
                this.columns_uzav = new global::System.Data.DataColumn("s_uzav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_uzav);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                // dat_pod is a DateTime column, as are dat_vyriz, dat_zmena and dat_uzav.
                // SeznamRow exposes dat_pod and dat_zmena as GDateTime and the other two as GDate.
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_vyriz = new global::System.Data.DataColumn("dat_vyriz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnvlastnik = new global::System.Data.DataColumn("vlastnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                // doctype_bitmap, typ_entity_ico and pozice_spis_ico are the int columns, exposed
                // as GInt32.
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                this.columnsouvisejici = new global::System.Data.DataColumn("souvisejici", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsouvisejici);
                this.columndat_uzav = new global::System.Data.DataColumn("dat_uzav", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uzav);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columninfo_ikon_add = new global::System.Data.DataColumn("info_ikon_add", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninfo_ikon_add);
                // The true argument makes Constraint1 the table's primary key on ixp, which
                // FindByixp uses for its lookup.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnixp}, true));
                // ixp may not hold DBNull and must be unique, so each row needs its own key value.
                this.columnixp.AllowDBNull = false;
                this.columnixp.Unique = true;
                // MaxLength values are counted in characters, and SeznamRow passes them to
                // GString.Parse. String columns given no limit here, such as nazev or m_err, keep
                // MaxLength -1.
                this.columnixp.MaxLength = 12;
                this.columnixs_typ.MaxLength = 12;
                // ixs_vsk is the only column besides ixp that disallows DBNull; it has no
                // uniqueness rule.
                this.columnixs_vsk.AllowDBNull = false;
                this.columnixs_vsk.MaxLength = 12;
                // Length limits: spis_pl up to 5 characters, spis_znak up to 50, skar_znak up to
                // 2.
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnskar_znak.MaxLength = 2;
                this.columnixs_su_akt.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                // New rows start at 0 in m_vyber, doctype_bitmap, typ_entity_ico, pozice_spis_ico
                // and info_ikon_add. The Int16 columns get a boxed short and the int columns a
                // plain int, so each default matches its column type.
                this.columnm_vyber.DefaultValue = ((short)(0));
                this.columndoctype_bitmap.DefaultValue = 0;
                this.columntyp_entity_ico.DefaultValue = 0;
                this.columnpozice_spis_ico.DefaultValue = 0;
                this.columninfo_ikon_add.DefaultValue = ((short)(0));
            }
            
            /// <summary>
            /// The row is created detached and becomes part of the table only through AddSeznamRow
            /// or the Rows wrapper. The cast holds because NewRow builds it through
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every row it creates, including rows filled by Merge and
            /// ReadXml, so every row in the table is a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base raises RowChanged first, then the typed SeznamRowChanged follows with the
            /// same row and action, such as Add or Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied, after the base RowChanging subscribers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row was deleted, following the base RowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a deletion, after the base RowDeleting subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper over base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Named by the XmlSchemaProvider attribute on this class. It describes the table as
            /// any number of XSD elements followed by one diffgram element, with fixed attributes
            /// naming the data set namespace and the table type. It also registers the data set
            /// schema in xs unless an identical copy is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSpitspiDataSet ds = new GSpitspiDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // A MaxOccurs of decimal.MaxValue is how the schema object model writes
                // "unbounded", so any number of schema elements from 0 upward is allowed.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The second particle requires one element from the diffgram namespace, since
                // MinOccurs is 1 and MaxOccurs keeps its default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed value is the data set namespace set in InitClass, read from a
                // throwaway instance.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same byte-for-byte check as in GetTypedDataSetSchema: an identical schema
                // already in xs for this namespace prevents a second copy from being added.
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
                                // Stops at the first mismatching byte, which ReadByte has already
                                // consumed, or at the end of s1; only the latter counts as a match
                                // below.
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
                        // Closes both streams whether the method returns early or falls through to
                        // the Add.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No byte-identical schema was found for the namespace, so this one is added
                // before returning.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Wraps base.Rows in a new GDataRowCollection&lt;SeznamRow&gt; on every access, so two
            /// reads give two wrapper objects over the same rows. Count, the indexer, FindByixp,
            /// the Add and Remove methods and both enumerators all go through it.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Values are taken in column order, and each argument contributes its DbValue. A null
            /// argument puts null in the array, which ItemArray treats as no value, so the column
            /// keeps its default; for example, a null m_vyber leaves the row at 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString ixs_typ, global::Telvovio.General.GString ixs_vsk, global::Telvovio.General.GString nazev_typ, global::Telvovio.General.GString spis_pl, global::Telvovio.General.GString spis_znak, global::Telvovio.General.GString skar_znak, global::Telvovio.General.GInt16 skar_lhuta, global::Telvovio.General.GString nazev, global::Telvovio.General.GString akt_znacka, global::Telvovio.General.GInt16 rok_skartace, global::Telvovio.General.GInt16 s_vyriz, global::Telvovio.General.GInt16 s_uzav, global::Telvovio.General.GInt16 priz_spis, global::Telvovio.General.GInt16 stav_pis, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GDateTime dat_pod, global::Telvovio.General.GDate dat_vyriz, global::Telvovio.General.GString ixs_su_akt, global::Telvovio.General.GString ixs_fun_akt, global::Telvovio.General.GString vlastnik, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GInt16 m_vyber, global::Telvovio.General.GString m_err, global::Telvovio.General.GInt32 doctype_bitmap, global::Telvovio.General.GInt32 typ_entity_ico, global::Telvovio.General.GInt32 pozice_spis_ico, global::Telvovio.General.GString souvisejici, global::Telvovio.General.GDate dat_uzav, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GInt16 s_fyz, global::Telvovio.General.GInt16 info_ikon_add) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array has 32 entries in the order of InitClass and ColSeznam. Moving a
                // column without moving its entry here stores values in the wrong columns.
                object[] columnValuesArray = new object[] {
                        ((ixp != null)? ixp.DbValue : null),
                        ((ixs_typ != null)? ixs_typ.DbValue : null),
                        ((ixs_vsk != null)? ixs_vsk.DbValue : null),
                        ((nazev_typ != null)? nazev_typ.DbValue : null),
                        ((spis_pl != null)? spis_pl.DbValue : null),
                        ((spis_znak != null)? spis_znak.DbValue : null),
                        ((skar_znak != null)? skar_znak.DbValue : null),
                        ((skar_lhuta != null)? skar_lhuta.DbValue : null),
                        ((nazev != null)? nazev.DbValue : null),
                        ((akt_znacka != null)? akt_znacka.DbValue : null),
                        ((rok_skartace != null)? rok_skartace.DbValue : null),
                        ((s_vyriz != null)? s_vyriz.DbValue : null),
                        ((s_uzav != null)? s_uzav.DbValue : null),
                        ((priz_spis != null)? priz_spis.DbValue : null),
                        ((stav_pis != null)? stav_pis.DbValue : null),
                        ((typ_ag != null)? typ_ag.DbValue : null),
                        ((dat_pod != null)? dat_pod.DbValue : null),
                        ((dat_vyriz != null)? dat_vyriz.DbValue : null),
                        ((ixs_su_akt != null)? ixs_su_akt.DbValue : null),
                        ((ixs_fun_akt != null)? ixs_fun_akt.DbValue : null),
                        ((vlastnik != null)? vlastnik.DbValue : null),
                        ((dat_zmena != null)? dat_zmena.DbValue : null),
                        ((m_vyber != null)? m_vyber.DbValue : null),
                        ((m_err != null)? m_err.DbValue : null),
                        ((doctype_bitmap != null)? doctype_bitmap.DbValue : null),
                        ((typ_entity_ico != null)? typ_entity_ico.DbValue : null),
                        ((pozice_spis_ico != null)? pozice_spis_ico.DbValue : null),
                        ((souvisejici != null)? souvisejici.DbValue : null),
                        ((dat_uzav != null)? dat_uzav.DbValue : null),
                        ((s_ele != null)? s_ele.DbValue : null),
                        ((s_fyz != null)? s_fyz.DbValue : null),
                        ((info_ikon_add != null)? info_ikon_add.DbValue : null)};
                // Values go into the detached row first, so the row is complete before it joins
                // the table and the row events fire.
                rowSeznamRow.ItemArray = columnValuesArray;
                // Attaches the finished row to the table through the Rows wrapper, then returns it
                // so the caller can keep working with it.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a row that holds only the column defaults: 0 in the five defaulted columns and
            /// DBNull elsewhere. ixp and ixs_vsk therefore still lack the values their AllowDBNull
            /// rules call for.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Returns an enumerator that can iterate through the collection.
            /// </summary>
            /// <returns>
            /// A <see cref="T:System.Collections.Generic.IEnumerator`1" /> that can be used to iterate 
            /// through the collection.
            /// </returns>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Enumerates through the Rows wrapper, yielding each row typed as SeznamRow.
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, cached at construction and used by every accessor to reach its column
            /// fields.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Rows are built only through SeznamDataTable.NewRowFromBuilder, so this.Table is a
            /// SeznamDataTable and the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// The getter passes the raw cell and the column's MaxLength of 12 to GString.Parse.
            /// The setter reads the current cell first and writes only on a real change. A null
            /// reference or an IsNull value writes DBNull unless the cell already is DBNull.
            /// Otherwise BaseValue is cast to string and written when the cell is not a string or
            /// differs. For example, cell "A1" with new value "A1" leaves the row untouched, while
            /// a DBNull cell with "A1" writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixpColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixpColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        // The type test comes first and || short-circuits, so the cast of val to
                        // string runs only when val really is a string. A DBNull cell goes
                        // straight to the write.
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.ixpColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern as ixp with a 12-character limit, but this column accepts DBNull, so
            /// assigning null simply clears it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_typ {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_typColumn], (ushort)this.tableSeznam.ixs_typColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_typColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_typColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.ixs_typColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Limit 12. Assigning null or an IsNull value still writes DBNull here, and the
            /// AllowDBNull rule set in InitClass decides whether that is accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_vsk {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_vskColumn], (ushort)this.tableSeznam.ixs_vskColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_vskColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_vskColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.ixs_vskColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// No MaxLength is set for this column, so it stays -1. The unchecked cast to ushort
            /// hands GString.Parse 65535, and the property carries no GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_typ {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_typColumn], (ushort)this.tableSeznam.nazev_typColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazev_typColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_typColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.nazev_typColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern with a limit of 5, taken from the column's MaxLength and mirrored by
            /// the GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(5, 0)]
            public global::Telvovio.General.GString spis_pl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)this.tableSeznam.spis_plColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.spis_plColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.spis_plColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.spis_plColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern with a limit of 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString spis_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)this.tableSeznam.spis_znakColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.spis_znakColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.spis_znakColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.spis_znakColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern with a limit of 2 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(2, 0)]
            public global::Telvovio.General.GString skar_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znakColumn], (ushort)this.tableSeznam.skar_znakColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.skar_znakColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.skar_znakColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.skar_znakColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// GInt16 column. The setter unboxes value.BaseValue as short, which needs the boxed
            /// value to be exactly a short, and the type test keeps a DBNull cell from being
            /// unboxed. For example, a DBNull cell with new value 10 writes 10, and a cell holding
            /// 10 with new value 10 writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 skar_lhuta {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.skar_lhutaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.skar_lhutaColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.skar_lhutaColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Unlimited string column: MaxLength -1 reaches GString.Parse as 65535 after the
            /// ushort cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.nazevColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Another string column without a limit, so GString.Parse receives 65535 as its
            /// length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString akt_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.akt_znackaColumn], (ushort)this.tableSeznam.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.akt_znackaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.akt_znackaColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.akt_znackaColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 column, so the stored value is confined to the short range -32768 to 32767.
            /// Writes follow the same change-only rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok_skartace {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_skartaceColumn]);
                }
                set {
                    object val = this[this.tableSeznam.rok_skartaceColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_skartaceColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.rok_skartaceColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 column using the change-only setter: DBNull is written only over a non-DBNull
            /// cell, and a short only when it differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_vyriz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_vyrizColumn]);
                }
                set {
                    object val = this[this.tableSeznam.s_vyrizColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.s_vyrizColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.s_vyrizColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 column with the same change-only setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_uzav {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_uzavColumn]);
                }
                set {
                    object val = this[this.tableSeznam.s_uzavColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.s_uzavColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.s_uzavColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 column with the same change-only setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
                }
                set {
                    object val = this[this.tableSeznam.priz_spisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_spisColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.priz_spisColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 column with the same change-only setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_pis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_pisColumn]);
                }
                set {
                    object val = this[this.tableSeznam.stav_pisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.stav_pisColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.stav_pisColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 column with the same change-only setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
                }
                set {
                    object val = this[this.tableSeznam.typ_agColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_agColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.typ_agColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DateTime column exposed as GDateTime. The != test compares tick counts and ignores
            /// DateTimeKind, so a new value with the same ticks but a different Kind counts as
            /// unchanged and is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_podColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_podColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_podColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime baseValue = ((global::System.DateTime)(value.BaseValue));
                        if (((val.GetType() != typeof(global::System.DateTime)) 
                                    || (baseValue != ((global::System.DateTime)(val))))) {
                            this[this.tableSeznam.dat_podColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Exposed as GDate over a DateTime column. The setter expects BaseValue to be a boxed
            /// DateTime, and the comparison includes the time of day, so a value differing only in
            /// time is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate dat_vyriz {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_vyrizColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_vyrizColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vyrizColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime baseValue = ((global::System.DateTime)(value.BaseValue));
                        if (((val.GetType() != typeof(global::System.DateTime)) 
                                    || (baseValue != ((global::System.DateTime)(val))))) {
                            this[this.tableSeznam.dat_vyrizColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column limited to 12 characters, with the same change-only setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_su_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_aktColumn], (ushort)this.tableSeznam.ixs_su_aktColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_su_aktColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_su_aktColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.ixs_su_aktColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column limited to 12 characters, with the same change-only setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_fun_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn], (ushort)this.tableSeznam.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.ixs_fun_aktColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column without a limit, so GString.Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vlastnik {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.vlastnikColumn], (ushort)this.tableSeznam.vlastnikColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.vlastnikColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.vlastnikColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.vlastnikColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DateTime column exposed as GDateTime; as with dat_pod, equal ticks count as
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime baseValue = ((global::System.DateTime)(value.BaseValue));
                        if (((val.GetType() != typeof(global::System.DateTime)) 
                                    || (baseValue != ((global::System.DateTime)(val))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 column that starts at 0 in new rows. Assigning null replaces that default with
            /// DBNull, since the setter writes DBNull over any non-DBNull cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 m_vyber {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object val = this[this.tableSeznam.m_vyberColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.m_vyberColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.m_vyberColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column without a limit, so GString.Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString m_err {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.m_errColumn], (ushort)this.tableSeznam.m_errColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.m_errColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.m_errColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.m_errColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int column exposed as GInt32. BaseValue must be a boxed int, and the type test
            /// guards the unboxing of the current cell. New rows start at 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.doctype_bitmapColumn]);
                }
                set {
                    object val = this[this.tableSeznam.doctype_bitmapColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.doctype_bitmapColumn] = System.DBNull.Value;
                        }
                    } else {
                        int baseValue = ((int)(value.BaseValue));
                        if (((val.GetType() != typeof(int)) 
                                    || (baseValue != ((int)(val))))) {
                            this[this.tableSeznam.doctype_bitmapColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int column defaulting to 0, with the same change-only setter as doctype_bitmap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.typ_entity_icoColumn]);
                }
                set {
                    object val = this[this.tableSeznam.typ_entity_icoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_entity_icoColumn] = System.DBNull.Value;
                        }
                    } else {
                        int baseValue = ((int)(value.BaseValue));
                        if (((val.GetType() != typeof(int)) 
                                    || (baseValue != ((int)(val))))) {
                            this[this.tableSeznam.typ_entity_icoColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int column defaulting to 0, with the same change-only setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 pozice_spis_ico {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.pozice_spis_icoColumn]);
                }
                set {
                    object val = this[this.tableSeznam.pozice_spis_icoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.pozice_spis_icoColumn] = System.DBNull.Value;
                        }
                    } else {
                        int baseValue = ((int)(value.BaseValue));
                        if (((val.GetType() != typeof(int)) 
                                    || (baseValue != ((int)(val))))) {
                            this[this.tableSeznam.pozice_spis_icoColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column without a limit, so GString.Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString souvisejici {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznam.souvisejiciColumn], (ushort)this.tableSeznam.souvisejiciColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznam.souvisejiciColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.souvisejiciColumn] = System.DBNull.Value;
                        }
                    } else {
                        string baseValue = ((string)(value.BaseValue));
                        if (((val.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(val))))) {
                            this[this.tableSeznam.souvisejiciColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Exposed as GDate over a DateTime column; BaseValue must be a boxed DateTime, and
            /// time of day takes part in the comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDate dat_uzav {
                get {
                    return global::Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_uzavColumn]);
                }
                set {
                    object val = this[this.tableSeznam.dat_uzavColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_uzavColumn] = System.DBNull.Value;
                        }
                    } else {
                        System.DateTime baseValue = ((global::System.DateTime)(value.BaseValue));
                        if (((val.GetType() != typeof(global::System.DateTime)) 
                                    || (baseValue != ((global::System.DateTime)(val))))) {
                            this[this.tableSeznam.dat_uzavColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 column with the change-only setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object val = this[this.tableSeznam.s_eleColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.s_eleColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 column with the change-only setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    object val = this[this.tableSeznam.s_fyzColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.s_fyzColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.s_fyzColumn] = baseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int16 column that starts at 0 in new rows; assigning null replaces that default with
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 info_ikon_add {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.info_ikon_addColumn]);
                }
                set {
                    object val = this[this.tableSeznam.info_ikon_addColumn];
                    if ((value == null || value.IsNull)) {
                        if ((val != System.DBNull.Value)) {
                            this[this.tableSeznam.info_ikon_addColumn] = System.DBNull.Value;
                        }
                    } else {
                        short baseValue = ((short)(value.BaseValue));
                        if (((val.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(val))))) {
                            this[this.tableSeznam.info_ikon_addColumn] = baseValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event concerns, as passed by the raising On... override of
            /// SeznamDataTable.
            /// </summary>
            private SeznamRow eventRow;

            /// <summary>
            /// The DataRowAction copied from the base event arguments, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the row and action unchanged; both are exposed read-only below.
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
    }
}
