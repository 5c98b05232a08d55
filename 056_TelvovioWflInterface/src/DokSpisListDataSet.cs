/*
 * Defines a typed DataSet holding a single table, Seznam, with 82 columns, along with its row
 * class, typed row-change events and an enum naming the columns. Each entry path ends in InitVars,
 * which binds the cached field tableSeznam and every cached DataColumn field by name: the public
 * constructor, Clone, binary and XML deserialization, and IXmlSerializable reading. All typed
 * accessors read those cached fields, so they must be rebound whenever the table or its columns
 * are replaced. SeznamRow exposes each column as a GString, GInt16, GInt32, GDateTime or GDecimal
 * wrapper. It maps a null or IsNull wrapper to DBNull and skips any write whose value is already
 * stored. Both schema-provider methods add the dataset schema to the caller's XmlSchemaSet unless
 * the byte comparison finds a matching one already there.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DokSpisListDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class DokSpisListDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Seznam table, returned by the Seznam property. InitVars reloads
        /// it by name from Tables, so it becomes null whenever no table called Seznam is present,
        /// for example right after that table has been removed.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Backing store for the SchemaSerializationMode override. It starts as IncludeSchema,
        /// InitClass assigns the same value again through the property, and Clone copies it
        /// explicitly onto the copy.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
		
		/// <summary>
		/// Returns the cached field without looking the table up. After tables are replaced, the
		/// result is only current once InitVars has run, and it is null if the Seznam table was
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
        /// Overrides the DataSet property with a plain field and does no check on the assigned
        /// value. The public constructor sets IncludeSchema, and Clone carries the current value
        /// over to the copy.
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
        /// Builds the schema inside BeginInit and EndInit. InitClass creates and adds the Seznam
        /// table with all its columns, and the SchemaChanged handler is attached afterwards.
        /// Because the handler only reacts to removals, neither the initial add nor later additions
        /// cause a rebind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DokSpisListDataSet() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both collections, so removing either a table or a
            // relation leads to the same InitVars call.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor used by the runtime serializer. It first asks whether the
        /// payload is binary. If it is not, it rebuilds the schema from the stored XmlSchema string
        /// and then reads the rows with GetSerializationData. In either case the SchemaChanged
        /// handler is attached last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DokSpisListDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // For a binary payload the Seznam table has already been rebuilt through its own
            // serialization constructor, which calls the table's InitVars, so only the
            // dataset-level binding is left to do here.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passing false skips rebinding the column fields, because the table's
                // serialization constructor has already bound them; the dataset field is still
                // looked up by name.
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returns early so the XML schema and data steps below are not run for a binary
                // payload.
                return;
            }
            // The schema travels as an XSD string under the key XmlSchema, and both branches below
            // parse it through a StringReader.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the stored schema is loaded into a scratch DataSet so the typed
            // table can be built from it. Otherwise the schema is read straight into this
            // instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // A plain DataSet is the parse target so that its Seznam table can be replaced by
                // a SeznamDataTable before anything is merged into this instance.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table named exactly Seznam gets the typed class. The internal constructor
                // copies its name, prefix, capacity and any differing case sensitivity, locale and
                // namespace, but adds no columns.
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Copies the dataset-level settings from the parsed schema before the merge. This
                // makes the name, namespace, Locale, CaseSensitive and EnforceConstraints match
                // what was serialized, rather than the defaults a new DataSet starts with.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add gives the still-empty typed table the columns
                // of the parsed Seznam table, and adds to this instance any other tables or
                // relations found in the schema.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Must run after Merge. Until then the typed table's column fields are null,
                // because the internal constructor never ran InitClass.
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the schema string is read directly into this instance
                // instead of through a scratch DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Reads the row data held in the serialization info into the tables prepared above. It
            // must follow the schema steps so the columns exist to receive the values.
            this.GetSerializationData(info, context);
            // Attached only now, so the table and column changes made during deserialization never
            // reach SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// DataSet hook that repeats the schema set-up of the public constructor (BeginInit,
        /// InitClass, EndInit) but does not attach the SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns a copy of the schema typed as DokSpisListDataSet. The copy is rebound with
        /// InitVars so its cached table and column fields refer to its own Seznam table, and it
        /// takes this instance's SchemaSerializationMode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            DokSpisListDataSet cln = ((DokSpisListDataSet)(base.Clone()));
            // Without this rebind, the copy's typed accessors would rely on whatever field values
            // its construction left, rather than on the tables the copy actually holds.
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing out the Tables collection,
        /// since InitClass recreates the Seznam table on construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same for Relations; InitClass defines no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// IXmlSerializable read path. When the incoming XML carries its own schema, the instance
        /// is reset and rebuilt through a scratch DataSet, data included, as in the deserialization
        /// constructor. Otherwise the XML is read into the existing schema. Both branches end with
        /// InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes every table and relation, including the Seznam table created by
                // InitClass, so the Tables.Add below does not hit a duplicate name. The removal
                // also reaches SchemaChanged, which leaves tableSeznam null until InitVars runs at
                // the end.
                this.Reset();
                DataSet ds = new DataSet();
                // ReadXml on the scratch DataSet loads both the inline schema and the rows, so the
                // Merge below brings in data as well as columns.
                ds.ReadXml(reader);
                // Puts a SeznamDataTable in place of the parsed table under the same name; the new
                // table starts without columns.
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Copies the scratch DataSet's name, namespace, locale, case sensitivity and
                // constraint setting before merging, matching the order used in the
                // deserialization constructor.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge adds the missing columns to the typed table and copies the rows read above
                // into it.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Rebinds tableSeznam and the column fields to the table and columns produced by
                // the merge.
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read against the schema this instance
                // already has.
                this.ReadXml(reader);
                // Rebinding keeps the cached fields current in case reading changed the tables.
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset's XSD as an XmlSchema object by writing it to a memory stream and
        /// parsing it back. Both GetTypedDataSetSchema and GetTypedTableSchema depend on this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // With a null encoding, XmlTextWriter writes UTF-8 and leaves out the encoding
            // attribute.
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinds the stream; without this the reader would start at the end and find no
            // schema to read.
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that rebinds both the dataset field and the table's column fields. It is used
        /// after merges, clones, XML reads and removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
		/// <summary>
		/// Looks Seznam up by name instead of trusting the field, so it stays correct after tables
		/// are replaced. The binary deserialization path is the only caller in this file that
		/// passes false, because its columns are already bound.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                // The null check is needed because the name lookup returns null when no Seznam
                // table exists, for example after it was removed.
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
			// Runs on every rebind, including the rebinds triggered by removing a table or
			// relation.
			this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Defines the schema for a freshly constructed instance. The dataset's name, namespace,
        /// locale, constraint flag and serialization mode are set first. The table is then created,
        /// stored in tableSeznam and added, so the field and the collection hold the same object.
        /// The table sets no namespace or locale of its own, so it takes them from this dataset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DokSpisListDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Wfl.GWflWflspid/1.0";
            // A fixed culture instead of the current thread culture, so string comparison and
            // sorting inside the dataset give the same results on every machine.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With constraints off, unique and foreign-key constraints are not checked during
            // loads. The merge paths overwrite this flag with the value from the incoming schema.
            this.EnforceConstraints = false;
            // Repeats the field initializer's value through the override.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
			// Inherited fields set once the table is in place. m_ixsxme matches the Namespace
			// segment just before its final 1.0, and m_xmeta_ver 1 with m_xmeta_subver 0
			// correspond to that 1.0.
			m_ixsxme = "Wfl.GWflWflspid";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps designer serialization from writing out the Seznam property, since InitClass
        /// recreates the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Handler attached to both Tables and Relations. Additions are ignored. A removal triggers
        /// a rebind, so a removed Seznam table leaves tableSeznam null instead of pointing at a
        /// detached table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSchemaProvider method named in the class attribute. It describes the dataset as a
        /// sequence holding one xs:any in the dataset's namespace. It also puts this dataset's
        /// schema into the caller's set, unless the comparison below finds one already present
        /// under the same target namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            // A full instance is built only to read its Namespace and schema, so every call runs
            // InitClass once.
            DokSpisListDataSet ds = new DokSpisListDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            // The any element admits content from the dataset namespace, where the element
            // definitions in dsSchema live.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema produced by GetSchemaSerializable, serialized once into s1 below, is the
            // reference that each candidate is compared against.
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is needed only when the set already holds schemas for this target
            // namespace; otherwise dsSchema is added directly at the end.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // Walks every schema in the set that shares the target namespace, serializing
                    // each candidate into s2 in turn.
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 so each candidate is written into a cleared
                        // buffer instead of being appended to the previous one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different length are skipped without reading, for example 812
                        // bytes against 790 moves straight on to the next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step and stops at the first unequal pair or
                            // when s1 has been read to its end. The loop body is empty because all
                            // the work happens in the condition.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, so the existing schema is
                            // kept and the early return skips the add below.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both buffers on every exit, including the early
                    // return inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No candidate matched or the namespace was absent, so this dataset's schema is added
            // to the set.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides DataSet.Tables only to mark it Hidden for designer serialization; it returns the
        /// same collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same for Relations, which also returns the base collection unchanged.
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
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {

            /// <summary>
            /// SeznamDataTable is the typed table. InitClass sets its 82 column fields on
            /// construction, and InitVars rebinds them by name after any schema change. columnixp
            /// is ordinal 0, a string column with MaxLength 12, and the only column with
            /// AllowDBNull false.
            /// </summary>
            private global::System.Data.DataColumn columnixp;

            /// <summary>
            /// Ordinal 1, string, MaxLength 4.
            /// </summary>
            private global::System.Data.DataColumn columnlic;

            /// <summary>
            /// Ordinal 2, string, MaxLength 12.
            /// </summary>
            private global::System.Data.DataColumn columnixp_spis;

            /// <summary>
            /// Ordinal 3, short, no default.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_spis;

            /// <summary>
            /// Ordinal 4, string, MaxLength 12.
            /// </summary>
            private global::System.Data.DataColumn columnixp_spis_prir;

            /// <summary>
            /// Ordinal 5, string, MaxLength 12.
            /// </summary>
            private global::System.Data.DataColumn columnixs_fun_akt;

            /// <summary>
            /// Ordinal 6, string, MaxLength 12.
            /// </summary>
            private global::System.Data.DataColumn columnixs_su_akt;

            /// <summary>
            /// Ordinal 7, string, MaxLength 100.
            /// </summary>
            private global::System.Data.DataColumn columnnazev;

            /// <summary>
            /// Ordinal 8, string, with no MaxLength set.
            /// </summary>
            private global::System.Data.DataColumn columnvlastnik;

            /// <summary>
            /// Ordinal 9, string, MaxLength 50.
            /// </summary>
            private global::System.Data.DataColumn columnakt_znacka;

            /// <summary>
            /// Ordinal 10, string, with no MaxLength set.
            /// </summary>
            private global::System.Data.DataColumn columnfile_name;

            /// <summary>
            /// Ordinal 11, short.
            /// </summary>
            private global::System.Data.DataColumn columns_vyriz;

            /// <summary>
            /// Ordinal 12, short.
            /// </summary>
            private global::System.Data.DataColumn columns_uzav;

            /// <summary>
            /// Ordinal 13, short.
            /// </summary>
            private global::System.Data.DataColumn columnstav_dist;

            /// <summary>
            /// Ordinal 14, short.
            /// </summary>
            private global::System.Data.DataColumn columnstav_pis;

            /// <summary>
            /// Ordinal 15, short.
            /// </summary>
            private global::System.Data.DataColumn columntyp_ag;

            /// <summary>
            /// Ordinal 16, string, MaxLength 100.
            /// </summary>
            private global::System.Data.DataColumn columntyp_ag_txt;

            /// <summary>
            /// Ordinal 17, short.
            /// </summary>
            private global::System.Data.DataColumn columnktg_typ;

            /// <summary>
            /// Ordinal 18, string, MaxLength 12.
            /// </summary>
            private global::System.Data.DataColumn columnixs_typ;

            /// <summary>
            /// Ordinal 19, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnixs_typ_txt;

            /// <summary>
            /// Ordinal 20, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnnazev_typ;

            /// <summary>
            /// Ordinal 21, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnsouvisejici;

            /// <summary>
            /// Ordinal 22, short.
            /// </summary>
            private global::System.Data.DataColumn columns_prij;

            /// <summary>
            /// Ordinal 23, short.
            /// </summary>
            private global::System.Data.DataColumn columns_ssl;

            /// <summary>
            /// Ordinal 24, DateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_zmena;

            /// <summary>
            /// Ordinal 25, DateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_uzav;

            /// <summary>
            /// Ordinal 26, DateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_vyriz_do;

            /// <summary>
            /// Ordinal 27, DateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_vyriz_do_dok;

            /// <summary>
            /// Ordinal 28, string, MaxLength 12.
            /// </summary>
            private global::System.Data.DataColumn columnzmenu_prov;

            /// <summary>
            /// Ordinal 29, short.
            /// </summary>
            private global::System.Data.DataColumn columns_ele;

            /// <summary>
            /// Ordinal 30, short.
            /// </summary>
            private global::System.Data.DataColumn columns_fyz;

            /// <summary>
            /// Ordinal 31, string, MaxLength 100.
            /// </summary>
            private global::System.Data.DataColumn columnmisto_vzniku;

            /// <summary>
            /// Ordinal 32, short.
            /// </summary>
            private global::System.Data.DataColumn columns_sgn;

            /// <summary>
            /// Ordinal 33, DateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_pod;

            /// <summary>
            /// Ordinal 34, string, MaxLength 5.
            /// </summary>
            private global::System.Data.DataColumn columnspis_pl;

            /// <summary>
            /// Ordinal 35, string, MaxLength 50.
            /// </summary>
            private global::System.Data.DataColumn columnspis_znak;

            /// <summary>
            /// Ordinal 36, string, MaxLength 12.
            /// </summary>
            private global::System.Data.DataColumn columnixs_vsk;

            /// <summary>
            /// Ordinal 37, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnvsk_nazev;

            /// <summary>
            /// Ordinal 38, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnpoznamka;

            /// <summary>
            /// Ordinal 39, string, MaxLength 2.
            /// </summary>
            private global::System.Data.DataColumn columnskar_znak;

            /// <summary>
            /// Ordinal 40, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnnazev_su_cil;

            /// <summary>
            /// Ordinal 41, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnnazev_su_do;

            /// <summary>
            /// Ordinal 42, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnnazev_rf_cil;

            /// <summary>
            /// Ordinal 43, short.
            /// </summary>
            private global::System.Data.DataColumn columnskar_lhuta;

            /// <summary>
            /// Ordinal 44, short.
            /// </summary>
            private global::System.Data.DataColumn columnpuvod;

            /// <summary>
            /// Ordinal 45, int with DefaultValue 0. This is the first of eight int columns,
            /// ordinals 45 to 52, that all default to 0.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cislo;

            /// <summary>
            /// Ordinal 46, int, DefaultValue 0.
            /// </summary>
            private global::System.Data.DataColumn columndoctype_bitmap;

            /// <summary>
            /// Ordinal 47, int, DefaultValue 0.
            /// </summary>
            private global::System.Data.DataColumn columnel_bitmap;

            /// <summary>
            /// Ordinal 48, int, DefaultValue 0.
            /// </summary>
            private global::System.Data.DataColumn columntyp_entity_ico;

            /// <summary>
            /// Ordinal 49, int, DefaultValue 0.
            /// </summary>
            private global::System.Data.DataColumn columnpozice_spis_ico;

            /// <summary>
            /// Ordinal 50, int, DefaultValue 0.
            /// </summary>
            private global::System.Data.DataColumn columntechnicke_vlastnosti_ico;

            /// <summary>
            /// Ordinal 51, int, DefaultValue 0.
            /// </summary>
            private global::System.Data.DataColumn columnstav_zpracovani_ico;

            /// <summary>
            /// Ordinal 52, int, DefaultValue 0, the last of the int columns.
            /// </summary>
            private global::System.Data.DataColumn columnnova_redi_bitmap;

            /// <summary>
            /// Ordinal 53, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnm_err;

            /// <summary>
            /// Ordinal 54, short with DefaultValue 0, the only short column with a default.
            /// </summary>
            private global::System.Data.DataColumn columnm_vyber;

            /// <summary>
            /// Ordinal 55, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columncj_spis;

            /// <summary>
            /// Ordinal 56, DateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_vyriz;

            /// <summary>
            /// Ordinal 57, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnixs_esu;

            /// <summary>
            /// Ordinal 58, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnobsah_text;

            /// <summary>
            /// Ordinal 59, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnuzo;

            /// <summary>
            /// Ordinal 60, short.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_cj;

            /// <summary>
            /// Ordinal 61, short.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_view_ssl;

            /// <summary>
            /// Ordinal 62, short.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_v_baliku;

            /// <summary>
            /// Ordinal 63, short.
            /// </summary>
            private global::System.Data.DataColumn columns_odes;

            /// <summary>
            /// Ordinal 64, short.
            /// </summary>
            private global::System.Data.DataColumn columns_orig;

            /// <summary>
            /// Ordinal 65, short.
            /// </summary>
            private global::System.Data.DataColumn columns_schval;

            /// <summary>
            /// Ordinal 66, short.
            /// </summary>
            private global::System.Data.DataColumn columntyp_esu;

            /// <summary>
            /// Ordinal 67, short.
            /// </summary>
            private global::System.Data.DataColumn columntyp_spis;

            /// <summary>
            /// Ordinal 68, DateTime.
            /// </summary>
            private global::System.Data.DataColumn columndat_vyriz_do_spis;

            /// <summary>
            /// Ordinal 69, short.
            /// </summary>
            private global::System.Data.DataColumn columnrok_skartace;

            /// <summary>
            /// Ordinal 70, string, MaxLength 5.
            /// </summary>
            private global::System.Data.DataColumn columnzkratka;

            /// <summary>
            /// Ordinal 71, short.
            /// </summary>
            private global::System.Data.DataColumn columnrok;

            /// <summary>
            /// Ordinal 72, decimal.
            /// </summary>
            private global::System.Data.DataColumn columnbm;

            /// <summary>
            /// Ordinal 73, decimal.
            /// </summary>
            private global::System.Data.DataColumn columnbm_pos;

            /// <summary>
            /// Ordinal 74, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnumisteni;

            /// <summary>
            /// Ordinal 75, short.
            /// </summary>
            private global::System.Data.DataColumn columnst_utaj_id;

            /// <summary>
            /// Ordinal 76, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnNazev__sslstyp;

            /// <summary>
            /// Ordinal 77, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnPredano__uzlu;

            /// <summary>
            /// Ordinal 78: the field for the column named Predano__osobe, a string without a limit.
            /// It is returned by Predano__osobeColumn.
            /// </summary>
            private global::System.Data.DataColumn Predano__osobeumisteni;

            /// <summary>
            /// Ordinal 79, string, unlimited.
            /// </summary>
            private global::System.Data.DataColumn columnPredano__od__osoby;

            /// <summary>
            /// Ordinal 80, string, MaxLength 3.
            /// </summary>
            private global::System.Data.DataColumn columnzkr_ag;

            /// <summary>
            /// Ordinal 81, the last column, string, MaxLength 50.
            /// </summary>
            private global::System.Data.DataColumn columnsslstyp_nazev;

            /// <summary>
            /// Each XxxColumn property returns its cached field as last bound by InitClass or
            /// InitVars. Every SeznamRow accessor reaches its cell through one of these properties.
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
            public global::System.Data.DataColumn ixp_spisColumn {
                get {
                    return this.columnixp_spis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn file_nameColumn {
                get {
                    return this.columnfile_name;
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
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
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
            public global::System.Data.DataColumn typ_ag_txtColumn {
                get {
                    return this.columntyp_ag_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_typColumn {
                get {
                    return this.columnktg_typ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_typColumn {
                get {
                    return this.columnnazev_typ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn souvisejiciColumn {
                get {
                    return this.columnsouvisejici;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sslColumn {
                get {
                    return this.columns_ssl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_uzavColumn {
                get {
                    return this.columndat_uzav;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyriz_doColumn {
                get {
                    return this.columndat_vyriz_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyriz_do_dokColumn {
                get {
                    return this.columndat_vyriz_do_dok;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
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
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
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
            public global::System.Data.DataColumn ixs_vskColumn {
                get {
                    return this.columnixs_vsk;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_nazevColumn {
                get {
                    return this.columnvsk_nazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_cilColumn {
                get {
                    return this.columnnazev_su_cil;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_doColumn {
                get {
                    return this.columnnazev_su_do;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rf_cilColumn {
                get {
                    return this.columnnazev_rf_cil;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_bitmapColumn {
                get {
                    return this.columnel_bitmap;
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
            public global::System.Data.DataColumn technicke_vlastnosti_icoColumn {
                get {
                    return this.columntechnicke_vlastnosti_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zpracovani_icoColumn {
                get {
                    return this.columnstav_zpracovani_ico;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nova_redi_bitmapColumn {
                get {
                    return this.columnnova_redi_bitmap;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cj_spisColumn {
                get {
                    return this.columncj_spis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyrizColumn {
                get {
                    return this.columndat_vyriz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obsah_textColumn {
                get {
                    return this.columnobsah_text;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_cjColumn {
                get {
                    return this.columnpriz_cj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_view_sslColumn {
                get {
                    return this.columnpriz_view_ssl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_v_balikuColumn {
                get {
                    return this.columnpriz_v_baliku;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_odesColumn {
                get {
                    return this.columns_odes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_origColumn {
                get {
                    return this.columns_orig;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyriz_do_spisColumn {
                get {
                    return this.columndat_vyriz_do_spis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bmColumn {
                get {
                    return this.columnbm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bm_posColumn {
                get {
                    return this.columnbm_pos;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn umisteniColumn {
                get {
                    return this.columnumisteni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st_utaj_idColumn {
                get {
                    return this.columnst_utaj_id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Nazev__sslstypColumn {
                get {
                    return this.columnNazev__sslstyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Predano__uzluColumn {
                get {
                    return this.columnPredano__uzlu;
                }
            }

            /// <summary>
            /// Returns the field Predano__osobeumisteni, which InitClass and InitVars bind to the
            /// column named Predano__osobe.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Predano__osobeColumn {
                get {
                    return this.Predano__osobeumisteni;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Predano__od__osobyColumn {
                get {
                    return this.columnPredano__od__osoby;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkr_agColumn {
                get {
                    return this.columnzkr_ag;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sslstyp_nazevColumn {
                get {
                    return this.columnsslstyp_nazev;
                }
            }

            /// <summary>
            /// Row count read through the Rows wrapper defined further down; hidden from property
            /// browsers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Reads the row at the index through the Rows wrapper and casts it to SeznamRow. The
            /// cast holds for rows this table creates, because NewRowFromBuilder returns a
            /// SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the four DataTable row events. Each is raised by the matching
            /// On override after the base event, and only when it has subscribers.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Builds a complete table. The name is set first, then InitClass creates and
            /// configures every column inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Builds an empty shell modelled on a table parsed from a schema, for the dataset's
            /// merge paths; Merge supplies the columns later. The source table must belong to a
            /// DataSet, because its settings are compared with that DataSet's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source table overrides its DataSet's
                // value; otherwise the new table follows the DataSet it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name. An en-US table in an en-US DataSet is not copied,
                // while a de-DE table in an en-US DataSet would be.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The namespace is copied only when the table sets its own.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Serialization constructor. The base restores columns and rows, then InitVars binds
            /// the column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds a row, normally one made by NewSeznamRow, through the Rows wrapper rather than
            /// base.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumerator, implemented explicitly because the public GetEnumerator at
            /// the end of the class returns the generic SeznamRow enumerator. Both go through the
            /// Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema, then rebinds the copy's column fields to the copy's own columns
            /// so that its typed accessors work on its own cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this when it needs a fresh instance of the same type, such as during
            /// Clone, so copies remain SeznamDataTable. The new instance comes with every column
            /// from InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Binds each cached column field to the column of the same name, so the fields follow
            /// the columns even when their order differs. A name that is not present leaves its
            /// field null, since the string indexer returns null for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnlic = base.Columns["lic"];
                this.columnixp_spis = base.Columns["ixp_spis"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnnazev = base.Columns["nazev"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnfile_name = base.Columns["file_name"];
                this.columns_vyriz = base.Columns["s_vyriz"];
                this.columns_uzav = base.Columns["s_uzav"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columntyp_ag_txt = base.Columns["typ_ag_txt"];
                this.columnktg_typ = base.Columns["ktg_typ"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnnazev_typ = base.Columns["nazev_typ"];
                this.columnsouvisejici = base.Columns["souvisejici"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_ssl = base.Columns["s_ssl"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_uzav = base.Columns["dat_uzav"];
                this.columndat_vyriz_do = base.Columns["dat_vyriz_do"];
                this.columndat_vyriz_do_dok = base.Columns["dat_vyriz_do_dok"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnixs_vsk = base.Columns["ixs_vsk"];
                this.columnvsk_nazev = base.Columns["vsk_nazev"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnnazev_su_cil = base.Columns["nazev_su_cil"];
                this.columnnazev_su_do = base.Columns["nazev_su_do"];
                this.columnnazev_rf_cil = base.Columns["nazev_rf_cil"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnpuvod = base.Columns["puvod"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnel_bitmap = base.Columns["el_bitmap"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
                this.columnnova_redi_bitmap = base.Columns["nova_redi_bitmap"];
                this.columnm_err = base.Columns["m_err"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columncj_spis = base.Columns["cj_spis"];
                this.columndat_vyriz = base.Columns["dat_vyriz"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnobsah_text = base.Columns["obsah_text"];
                this.columnuzo = base.Columns["uzo"];
                this.columnpriz_cj = base.Columns["priz_cj"];
                this.columnpriz_view_ssl = base.Columns["priz_view_ssl"];
                this.columnpriz_v_baliku = base.Columns["priz_v_baliku"];
                this.columns_odes = base.Columns["s_odes"];
                this.columns_orig = base.Columns["s_orig"];
                this.columns_schval = base.Columns["s_schval"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columndat_vyriz_do_spis = base.Columns["dat_vyriz_do_spis"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnrok = base.Columns["rok"];
                this.columnbm = base.Columns["bm"];
                this.columnbm_pos = base.Columns["bm_pos"];
                this.columnumisteni = base.Columns["umisteni"];
                this.columnst_utaj_id = base.Columns["st_utaj_id"];
                this.columnNazev__sslstyp = base.Columns["Nazev__sslstyp"];
                this.columnPredano__uzlu = base.Columns["Predano__uzlu"];
                // The one binding where the field name and column name differ: the column
                // Predano__osobe goes into Predano__osobeumisteni.
                this.Predano__osobeumisteni = base.Columns["Predano__osobe"];
                this.columnPredano__od__osoby = base.Columns["Predano__od__osoby"];
                this.columnzkr_ag = base.Columns["zkr_ag"];
                this.columnsslstyp_nazev = base.Columns["sslstyp_nazev"];
            }
            
            /// <summary>
            /// Creates the 82 columns in a fixed order, then applies the AllowDBNull, MaxLength,
            /// DefaultValue and Caption settings. ColSeznam follows this order, and AddSeznamRow's
            /// positional ItemArray depends on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // A null expression makes every column a stored column rather than a computed one,
                // and MappingType.Element writes each column as a child element in XML.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnixp_spis = new global::System.Data.DataColumn("ixp_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixs_su_akt = new global::System.Data.DataColumn("ixs_su_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnvlastnik = new global::System.Data.DataColumn("vlastnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnfile_name = new global::System.Data.DataColumn("file_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfile_name);
                this.columns_vyriz = new global::System.Data.DataColumn("s_vyriz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_vyriz);
                this.columns_uzav = new global::System.Data.DataColumn("s_uzav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_uzav);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columntyp_ag_txt = new global::System.Data.DataColumn("typ_ag_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag_txt);
                this.columnktg_typ = new global::System.Data.DataColumn("ktg_typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_typ);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnnazev_typ = new global::System.Data.DataColumn("nazev_typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_typ);
                this.columnsouvisejici = new global::System.Data.DataColumn("souvisejici", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsouvisejici);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columns_ssl = new global::System.Data.DataColumn("s_ssl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ssl);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_uzav = new global::System.Data.DataColumn("dat_uzav", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uzav);
                this.columndat_vyriz_do = new global::System.Data.DataColumn("dat_vyriz_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_do);
                this.columndat_vyriz_do_dok = new global::System.Data.DataColumn("dat_vyriz_do_dok", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_do_dok);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnixs_vsk = new global::System.Data.DataColumn("ixs_vsk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_vsk);
                this.columnvsk_nazev = new global::System.Data.DataColumn("vsk_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_nazev);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnnazev_su_cil = new global::System.Data.DataColumn("nazev_su_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_cil);
                this.columnnazev_su_do = new global::System.Data.DataColumn("nazev_su_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_do);
                this.columnnazev_rf_cil = new global::System.Data.DataColumn("nazev_rf_cil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf_cil);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnel_bitmap = new global::System.Data.DataColumn("el_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_bitmap);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                this.columntechnicke_vlastnosti_ico = new global::System.Data.DataColumn("technicke_vlastnosti_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntechnicke_vlastnosti_ico);
                this.columnstav_zpracovani_ico = new global::System.Data.DataColumn("stav_zpracovani_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zpracovani_ico);
                this.columnnova_redi_bitmap = new global::System.Data.DataColumn("nova_redi_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnova_redi_bitmap);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columncj_spis = new global::System.Data.DataColumn("cj_spis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj_spis);
                this.columndat_vyriz = new global::System.Data.DataColumn("dat_vyriz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnobsah_text = new global::System.Data.DataColumn("obsah_text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobsah_text);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columnpriz_cj = new global::System.Data.DataColumn("priz_cj", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_cj);
                this.columnpriz_view_ssl = new global::System.Data.DataColumn("priz_view_ssl", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_view_ssl);
                this.columnpriz_v_baliku = new global::System.Data.DataColumn("priz_v_baliku", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_v_baliku);
                this.columns_odes = new global::System.Data.DataColumn("s_odes", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_odes);
                this.columns_orig = new global::System.Data.DataColumn("s_orig", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_orig);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columndat_vyriz_do_spis = new global::System.Data.DataColumn("dat_vyriz_do_spis", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_do_spis);
                this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnbm_pos = new global::System.Data.DataColumn("bm_pos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_pos);
                this.columnumisteni = new global::System.Data.DataColumn("umisteni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnumisteni);
                this.columnst_utaj_id = new global::System.Data.DataColumn("st_utaj_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst_utaj_id);
                this.columnNazev__sslstyp = new global::System.Data.DataColumn("Nazev__sslstyp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazev__sslstyp);
                this.columnPredano__uzlu = new global::System.Data.DataColumn("Predano__uzlu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPredano__uzlu);
                // This column alone carries extended properties, which record its field name and
                // its column name.
                this.Predano__osobeumisteni = new global::System.Data.DataColumn("Predano__osobe", typeof(string), null, global::System.Data.MappingType.Element);
                this.Predano__osobeumisteni.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "Predano__osobeumisteni");
                this.Predano__osobeumisteni.ExtendedProperties.Add("Generator_UserColumnName", "Predano__osobe");
                base.Columns.Add(this.Predano__osobeumisteni);
                this.columnPredano__od__osoby = new global::System.Data.DataColumn("Predano__od__osoby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPredano__od__osoby);
                this.columnzkr_ag = new global::System.Data.DataColumn("zkr_ag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkr_ag);
                this.columnsslstyp_nazev = new global::System.Data.DataColumn("sslstyp_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsslstyp_nazev);
                // ixp is the only column that rejects DBNull.
                this.columnixp.AllowDBNull = false;
                // MaxLength applies only to string columns, and the column refuses longer strings
                // when they are written, so a 13-character ixp fails. Columns not listed here keep
                // the default of -1, meaning no limit.
                this.columnixp.MaxLength = 12;
                this.columnlic.MaxLength = 4;
                this.columnixp_spis.MaxLength = 12;
                this.columnixp_spis_prir.MaxLength = 12;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnixs_su_akt.MaxLength = 12;
                this.columnnazev.MaxLength = 100;
                this.columnakt_znacka.MaxLength = 50;
                this.columntyp_ag_txt.MaxLength = 100;
                this.columnixs_typ.MaxLength = 12;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnmisto_vzniku.MaxLength = 100;
                this.columnspis_pl.MaxLength = 5;
                this.columnspis_znak.MaxLength = 50;
                this.columnixs_vsk.MaxLength = 12;
                this.columnskar_znak.MaxLength = 2;
                // DefaultValue 0 for all eight int columns here and for m_vyber means NewRow fills
                // these with 0 instead of DBNull. Every other column starts as DBNull.
                this.columnpor_cislo.DefaultValue = ((int)(0));
                this.columndoctype_bitmap.DefaultValue = ((int)(0));
                this.columnel_bitmap.DefaultValue = ((int)(0));
                this.columntyp_entity_ico.DefaultValue = ((int)(0));
                this.columnpozice_spis_ico.DefaultValue = ((int)(0));
                this.columntechnicke_vlastnosti_ico.DefaultValue = ((int)(0));
                this.columnstav_zpracovani_ico.DefaultValue = ((int)(0));
                this.columnnova_redi_bitmap.DefaultValue = ((int)(0));
                this.columnm_vyber.DefaultValue = ((short)(0));
                this.columnzkratka.MaxLength = 5;
                this.columnzkr_ag.Caption = "zmenu_prov";
                this.columnzkr_ag.MaxLength = 3;
                this.columnsslstyp_nazev.MaxLength = 50;
            }
            
            /// <summary>
            /// Creates a detached row with this table's schema. The cast is valid because NewRow
            /// builds rows through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row this table creates a SeznamRow, which the casts in the indexer,
            /// NewSeznamRow and the event overrides rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Raises the base RowChanged first, then the typed event carrying the same row and
            /// action, so untyped handlers always run before typed ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same order for RowChanging: the base handlers run first, then SeznamRowChanging if
            /// anyone subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same order for RowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for RowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// XmlSchemaProvider method for the table type. It builds an optional, unbounded, lax
            /// xs:any from the XML Schema namespace, followed by a required lax xs:any from the
            /// diffgram namespace, plus fixed namespace and tableTypeName attributes. It then adds
            /// the dataset schema to the set unless the same byte comparison as
            /// GetTypedDataSetSchema finds a match.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A full dataset is built only to supply its Namespace and schema.
                DokSpisListDataSet ds = new DokSpisListDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses maxOccurs unbounded.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes the diffgram part required, while the schema part before it
                // may be absent.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the dataset's Namespace, taken from the
                // instance built above.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // tableTypeName is fixed to the name of this class.
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // As in GetTypedDataSetSchema, existing schemas under the same target namespace
                // are serialized and compared byte by byte with this one.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
                            // Empties s2 before each candidate, so lengths and bytes are compared
                            // against that candidate alone.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates of a different length are skipped without reading.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Stops at the first unequal byte pair or at the end of s1; the
                                // empty body is intentional.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match, so the existing schema
                                // is kept and nothing is added.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Closing happens in finally, so it also runs on the early return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No match was found, so this dataset's schema joins the set.
                xs.Add(dsSchema);
                return type;
            }

			#region section with methods compatible with Telvovio.General.GDataTable (Rows property returns GDataRowCollection<Row>)
			/// <summary>
			/// Hides DataTable.Rows within this class as well. Count, the indexer, both enumerators
			/// and the Add and Remove helpers therefore reach base.Rows only through a
			/// GDataRowCollection wrapper, and a new wrapper is built on every access. Code holding
			/// a plain DataTable reference still gets the base collection.
			/// </summary>
			public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
            get { return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); }}

            /// <summary>
            /// Creates, fills and adds a row from 82 wrapper values given in column order. Each
            /// argument is reduced to its DbValue, or to null when the reference itself is null.
            /// The array is then assigned through ItemArray, so argument k lands in column ordinal
            /// k of a table built by InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixp, Telvovio.General.GString lic, Telvovio.General.GString ixp_spis, Telvovio.General.GInt16 priz_spis, Telvovio.General.GString ixp_spis_prir, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GString ixs_su_akt, Telvovio.General.GString nazev, Telvovio.General.GString vlastnik, Telvovio.General.GString akt_znacka, Telvovio.General.GString file_name, Telvovio.General.GInt16 s_vyriz, Telvovio.General.GInt16 s_uzav, Telvovio.General.GInt16 stav_dist, Telvovio.General.GInt16 stav_pis, Telvovio.General.GInt16 typ_ag, Telvovio.General.GString typ_ag_txt, Telvovio.General.GInt16 ktg_typ, Telvovio.General.GString ixs_typ, Telvovio.General.GString ixs_typ_txt, Telvovio.General.GString nazev_typ, Telvovio.General.GString souvisejici, Telvovio.General.GInt16 s_prij, Telvovio.General.GInt16 s_ssl, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GDateTime dat_uzav, Telvovio.General.GDateTime dat_vyriz_do, Telvovio.General.GDateTime dat_vyriz_do_dok, Telvovio.General.GString zmenu_prov, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_fyz, Telvovio.General.GString misto_vzniku, Telvovio.General.GInt16 s_sgn, Telvovio.General.GDateTime dat_pod, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, Telvovio.General.GString ixs_vsk, Telvovio.General.GString vsk_nazev, Telvovio.General.GString poznamka, Telvovio.General.GString skar_znak, Telvovio.General.GString nazev_su_cil, Telvovio.General.GString nazev_su_do, Telvovio.General.GString nazev_rf_cil, Telvovio.General.GInt16 skar_lhuta, Telvovio.General.GInt16 puvod, Telvovio.General.GInt32 por_cislo, Telvovio.General.GInt32 doctype_bitmap, Telvovio.General.GInt32 el_bitmap, Telvovio.General.GInt32 typ_entity_ico, Telvovio.General.GInt32 pozice_spis_ico, Telvovio.General.GInt32 technicke_vlastnosti_ico, Telvovio.General.GInt32 stav_zpracovani_ico, Telvovio.General.GInt32 nova_redi_bitmap, Telvovio.General.GString m_err, Telvovio.General.GInt16 m_vyber, Telvovio.General.GString cj_spis, Telvovio.General.GDateTime dat_vyriz, Telvovio.General.GString ixs_esu, Telvovio.General.GString obsah_text, Telvovio.General.GString uzo, Telvovio.General.GInt16 priz_cj, Telvovio.General.GInt16 priz_view_ssl, Telvovio.General.GInt16 priz_v_baliku, Telvovio.General.GInt16 s_odes, Telvovio.General.GInt16 s_orig, Telvovio.General.GInt16 s_schval, Telvovio.General.GInt16 typ_esu, Telvovio.General.GInt16 typ_spis, Telvovio.General.GDateTime dat_vyriz_do_spis, Telvovio.General.GInt16 rok_skartace, Telvovio.General.GString zkratka, Telvovio.General.GInt16 rok, Telvovio.General.GDecimal bm, Telvovio.General.GDecimal bm_pos, Telvovio.General.GString umisteni, Telvovio.General.GInt16 st_utaj_id, Telvovio.General.GString Nazev__sslstyp, Telvovio.General.GString Predano__uzlu, Telvovio.General.GString Predano__osobe, Telvovio.General.GString Predano__od__osoby, Telvovio.General.GString zkr_ag, Telvovio.General.GString sslstyp_nazev) {
                // NewRow supplies the defaults first: 0 for the DefaultValue columns and DBNull
                // everywhere else.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The element order must match the column order exactly. A null element leaves
                // that column at its NewRow default, so a null por_cislo keeps 0 and a null nazev
                // keeps DBNull.
                object[] columnValuesArray = new object[] {
                        ((ixp != null) ? ((Telvovio.General.GDbType)(ixp)).DbValue : null),
                        ((lic != null) ? ((Telvovio.General.GDbType)(lic)).DbValue : null),
                        ((ixp_spis != null) ? ((Telvovio.General.GDbType)(ixp_spis)).DbValue : null),
                        ((priz_spis != null) ? ((Telvovio.General.GDbType)(priz_spis)).DbValue : null),
                        ((ixp_spis_prir != null) ? ((Telvovio.General.GDbType)(ixp_spis_prir)).DbValue : null),
                        ((ixs_fun_akt != null) ? ((Telvovio.General.GDbType)(ixs_fun_akt)).DbValue : null),
                        ((ixs_su_akt != null) ? ((Telvovio.General.GDbType)(ixs_su_akt)).DbValue : null),
                        ((nazev != null) ? ((Telvovio.General.GDbType)(nazev)).DbValue : null),
                        ((vlastnik != null) ? ((Telvovio.General.GDbType)(vlastnik)).DbValue : null),
                        ((akt_znacka != null) ? ((Telvovio.General.GDbType)(akt_znacka)).DbValue : null),
                        ((file_name != null) ? ((Telvovio.General.GDbType)(file_name)).DbValue : null),
                        ((s_vyriz != null) ? ((Telvovio.General.GDbType)(s_vyriz)).DbValue : null),
                        ((s_uzav != null) ? ((Telvovio.General.GDbType)(s_uzav)).DbValue : null),
                        ((stav_dist != null) ? ((Telvovio.General.GDbType)(stav_dist)).DbValue : null),
                        ((stav_pis != null) ? ((Telvovio.General.GDbType)(stav_pis)).DbValue : null),
                        ((typ_ag != null) ? ((Telvovio.General.GDbType)(typ_ag)).DbValue : null),
                        ((typ_ag_txt != null) ? ((Telvovio.General.GDbType)(typ_ag_txt)).DbValue : null),
                        ((ktg_typ != null) ? ((Telvovio.General.GDbType)(ktg_typ)).DbValue : null),
                        ((ixs_typ != null) ? ((Telvovio.General.GDbType)(ixs_typ)).DbValue : null),
                        ((ixs_typ_txt != null) ? ((Telvovio.General.GDbType)(ixs_typ_txt)).DbValue : null),
                        ((nazev_typ != null) ? ((Telvovio.General.GDbType)(nazev_typ)).DbValue : null),
                        ((souvisejici != null) ? ((Telvovio.General.GDbType)(souvisejici)).DbValue : null),
                        ((s_prij != null) ? ((Telvovio.General.GDbType)(s_prij)).DbValue : null),
                        ((s_ssl != null) ? ((Telvovio.General.GDbType)(s_ssl)).DbValue : null),
                        ((dat_zmena != null) ? ((Telvovio.General.GDbType)(dat_zmena)).DbValue : null),
                        ((dat_uzav != null) ? ((Telvovio.General.GDbType)(dat_uzav)).DbValue : null),
                        ((dat_vyriz_do != null) ? ((Telvovio.General.GDbType)(dat_vyriz_do)).DbValue : null),
                        ((dat_vyriz_do_dok != null) ? ((Telvovio.General.GDbType)(dat_vyriz_do_dok)).DbValue : null),
                        ((zmenu_prov != null) ? ((Telvovio.General.GDbType)(zmenu_prov)).DbValue : null),
                        ((s_ele != null) ? ((Telvovio.General.GDbType)(s_ele)).DbValue : null),
                        ((s_fyz != null) ? ((Telvovio.General.GDbType)(s_fyz)).DbValue : null),
                        ((misto_vzniku != null) ? ((Telvovio.General.GDbType)(misto_vzniku)).DbValue : null),
                        ((s_sgn != null) ? ((Telvovio.General.GDbType)(s_sgn)).DbValue : null),
                        ((dat_pod != null) ? ((Telvovio.General.GDbType)(dat_pod)).DbValue : null),
                        ((spis_pl != null) ? ((Telvovio.General.GDbType)(spis_pl)).DbValue : null),
                        ((spis_znak != null) ? ((Telvovio.General.GDbType)(spis_znak)).DbValue : null),
                        ((ixs_vsk != null) ? ((Telvovio.General.GDbType)(ixs_vsk)).DbValue : null),
                        ((vsk_nazev != null) ? ((Telvovio.General.GDbType)(vsk_nazev)).DbValue : null),
                        ((poznamka != null) ? ((Telvovio.General.GDbType)(poznamka)).DbValue : null),
                        ((skar_znak != null) ? ((Telvovio.General.GDbType)(skar_znak)).DbValue : null),
                        ((nazev_su_cil != null) ? ((Telvovio.General.GDbType)(nazev_su_cil)).DbValue : null),
                        ((nazev_su_do != null) ? ((Telvovio.General.GDbType)(nazev_su_do)).DbValue : null),
                        ((nazev_rf_cil != null) ? ((Telvovio.General.GDbType)(nazev_rf_cil)).DbValue : null),
                        ((skar_lhuta != null) ? ((Telvovio.General.GDbType)(skar_lhuta)).DbValue : null),
                        ((puvod != null) ? ((Telvovio.General.GDbType)(puvod)).DbValue : null),
                        ((por_cislo != null) ? ((Telvovio.General.GDbType)(por_cislo)).DbValue : null),
                        ((doctype_bitmap != null) ? ((Telvovio.General.GDbType)(doctype_bitmap)).DbValue : null),
                        ((el_bitmap != null) ? ((Telvovio.General.GDbType)(el_bitmap)).DbValue : null),
                        ((typ_entity_ico != null) ? ((Telvovio.General.GDbType)(typ_entity_ico)).DbValue : null),
                        ((pozice_spis_ico != null) ? ((Telvovio.General.GDbType)(pozice_spis_ico)).DbValue : null),
                        ((technicke_vlastnosti_ico != null) ? ((Telvovio.General.GDbType)(technicke_vlastnosti_ico)).DbValue : null),
                        ((stav_zpracovani_ico != null) ? ((Telvovio.General.GDbType)(stav_zpracovani_ico)).DbValue : null),
                        ((nova_redi_bitmap != null) ? ((Telvovio.General.GDbType)(nova_redi_bitmap)).DbValue : null),
                        ((m_err != null) ? ((Telvovio.General.GDbType)(m_err)).DbValue : null),
                        ((m_vyber != null) ? ((Telvovio.General.GDbType)(m_vyber)).DbValue : null),
                        ((cj_spis != null) ? ((Telvovio.General.GDbType)(cj_spis)).DbValue : null),
                        ((dat_vyriz != null) ? ((Telvovio.General.GDbType)(dat_vyriz)).DbValue : null),
                        ((ixs_esu != null) ? ((Telvovio.General.GDbType)(ixs_esu)).DbValue : null),
                        ((obsah_text != null) ? ((Telvovio.General.GDbType)(obsah_text)).DbValue : null),
                        ((uzo != null) ? ((Telvovio.General.GDbType)(uzo)).DbValue : null),
                        ((priz_cj != null) ? ((Telvovio.General.GDbType)(priz_cj)).DbValue : null),
                        ((priz_view_ssl != null) ? ((Telvovio.General.GDbType)(priz_view_ssl)).DbValue : null),
                        ((priz_v_baliku != null) ? ((Telvovio.General.GDbType)(priz_v_baliku)).DbValue : null),
                        ((s_odes != null) ? ((Telvovio.General.GDbType)(s_odes)).DbValue : null),
                        ((s_orig != null) ? ((Telvovio.General.GDbType)(s_orig)).DbValue : null),
                        ((s_schval != null) ? ((Telvovio.General.GDbType)(s_schval)).DbValue : null),
                        ((typ_esu != null) ? ((Telvovio.General.GDbType)(typ_esu)).DbValue : null),
                        ((typ_spis != null) ? ((Telvovio.General.GDbType)(typ_spis)).DbValue : null),
                        ((dat_vyriz_do_spis != null) ? ((Telvovio.General.GDbType)(dat_vyriz_do_spis)).DbValue : null),
                        ((rok_skartace != null) ? ((Telvovio.General.GDbType)(rok_skartace)).DbValue : null),
                        ((zkratka != null) ? ((Telvovio.General.GDbType)(zkratka)).DbValue : null),
                        ((rok != null) ? ((Telvovio.General.GDbType)(rok)).DbValue : null),
                        ((bm != null) ? ((Telvovio.General.GDbType)(bm)).DbValue : null),
                        ((bm_pos != null) ? ((Telvovio.General.GDbType)(bm_pos)).DbValue : null),
                        ((umisteni != null) ? ((Telvovio.General.GDbType)(umisteni)).DbValue : null),
                        ((st_utaj_id != null) ? ((Telvovio.General.GDbType)(st_utaj_id)).DbValue : null),
                        ((Nazev__sslstyp != null) ? ((Telvovio.General.GDbType)(Nazev__sslstyp)).DbValue : null),
                        ((Predano__uzlu != null) ? ((Telvovio.General.GDbType)(Predano__uzlu)).DbValue : null),
                        ((Predano__osobe != null) ? ((Telvovio.General.GDbType)(Predano__osobe)).DbValue : null),
                        ((Predano__od__osoby != null) ? ((Telvovio.General.GDbType)(Predano__od__osoby)).DbValue : null),
                        ((zkr_ag != null) ? ((Telvovio.General.GDbType)(zkr_ag)).DbValue : null),
                        ((sslstyp_nazev != null) ? ((Telvovio.General.GDbType)(sslstyp_nazev)).DbValue : null)};
                // Sets every non-null element in one assignment. A value that cannot be converted
                // to the column type, or a string over MaxLength, throws here before the row is
                // added.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row is added through the Rows wrapper only after all values are in place, so
                // it enters the table already filled.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            #endregion
			
            /// <summary>
            /// Adds a row that holds only the NewRow defaults and returns it for the caller to
            /// fill. Since the row is already in the table, each later assignment raises the
            /// row-change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Generic enumeration over SeznamRow through the Rows wrapper; it is virtual so a
            /// derived table can replace it.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
		}
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// SeznamRow is the typed row, whose properties read and write cells through its
            /// table's column fields. tableSeznam is the owning table captured at construction, and
            /// every accessor depends on that table's column fields being bound.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Called from NewRowFromBuilder, where Table is a SeznamDataTable, so the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Column ixp as a GString. The GLength of 12 matches the column's MaxLength, which the
            /// getter passes to Parse. Although this is the only non-nullable column, its setter
            /// still maps a null or IsNull value to DBNull like every other property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    // MaxLength is read from the column on every call, so after a merge the limit
                    // comes from the loaded schema rather than a constant.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so the two branches below can decide whether
                    // any write is needed at all.
                    object objChangeTo = this[this.tableSeznam.ixpColumn];
                    // A null reference and a wrapper reporting IsNull both mean DBNull. The write
                    // is skipped when the cell already holds DBNull, so clearing twice raises
                    // change events only once.
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The GetType test comes first and short-circuits, so a DBNull cell is
                        // overwritten without attempting the string cast, which would throw on
                        // DBNull. Cell DBNull with value 'A1' writes; cell 'A1' with value 'A1'
                        // writes nothing and raises no change events.
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.ixpColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column lic as a GString, limited to 4 characters by both GLength and MaxLength, so a
            /// longer BaseValue is refused by the column when it is written. Writes follow the same
            /// rules as ixp: DBNull for null or IsNull, otherwise a write only when the stored
            /// string differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.licColumn], (ushort)this.tableSeznam.licColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.licColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.licColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.licColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column ixp_spis as a GString with the 12-character limit. Assigning the string
            /// already stored performs no write, so the row's state and events are left as they
            /// were.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp_spis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_spisColumn], (ushort)this.tableSeznam.ixp_spisColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.ixp_spisColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.ixp_spisColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column priz_spis as a GInt16 over a short column, with no length involved. The
            /// setter writes when the cell is DBNull or holds a different short: stored 1 with
            /// value 0 writes 0, while stored 0 with value 0 writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_spis {
                get {
                    // Parse receives the raw cell, which is DBNull when empty and a boxed short
                    // otherwise.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.priz_spisColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The type test again guards the cast: unboxing DBNull as short would
                        // throw, so a DBNull cell is written without reaching the comparison.
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.priz_spisColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column ixp_spis_prir as a GString, MaxLength 12, with the same null and change rules
            /// as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp_spis_prir {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_spis_prirColumn], (ushort)this.tableSeznam.ixp_spis_prirColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.ixp_spis_prirColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_spis_prirColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.ixp_spis_prirColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column ixs_fun_akt as a GString, MaxLength 12. Assigning an IsNull wrapper to a cell
            /// that is already DBNull performs no write at all.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_fun_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn], (ushort)this.tableSeznam.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.ixs_fun_aktColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column ixs_su_akt as a GString, MaxLength 12. A differing string replaces the stored
            /// one with value.BaseValue, and a DBNull cell is always replaced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_su_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_aktColumn], (ushort)this.tableSeznam.ixs_su_aktColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.ixs_su_aktColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_su_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.ixs_su_aktColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column nazev as a GString with a 100-character limit from both GLength and
            /// MaxLength; a 101-character BaseValue is refused by the column on write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.nazevColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.nazevColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column vlastnik as a GString, with no MaxLength and no GLength attribute. The column
            /// reports -1, which the ushort cast in the getter turns into 65535 in the default
            /// unchecked context, and that is what Parse receives.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vlastnik {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.vlastnikColumn], (ushort)this.tableSeznam.vlastnikColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.vlastnikColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.vlastnikColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.vlastnikColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column akt_znacka as a GString limited to 50 characters by both GLength and
            /// MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.akt_znackaColumn], (ushort)this.tableSeznam.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.akt_znackaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.akt_znackaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.akt_znackaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column file_name as a GString without a length limit. As with vlastnik, Parse
            /// receives the ushort cast of -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString file_name {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.file_nameColumn], (ushort)this.tableSeznam.file_nameColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.file_nameColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.file_nameColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.file_nameColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column s_vyriz as a GInt16. Writes happen only on a real change, so stored 2 with
            /// value 2 leaves the row untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_vyriz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_vyrizColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.s_vyrizColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.s_vyrizColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.s_vyrizColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column s_uzav as a GInt16. A null or IsNull value clears the cell to DBNull unless
            /// it is DBNull already.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_uzav {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_uzavColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.s_uzavColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.s_uzavColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.s_uzavColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column stav_dist as a GInt16, following the same write rule as the other short
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dist {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_distColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.stav_distColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.stav_distColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.stav_distColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column stav_pis as a GInt16. A DBNull cell always counts as changed, so any non-null
            /// value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_pis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_pisColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.stav_pisColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.stav_pisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.stav_pisColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column typ_ag as a GInt16. The text column typ_ag_txt is separate, and this setter
            /// does not touch it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ag {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.typ_agColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_agColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.typ_agColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column typ_ag_txt as a GString limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString typ_ag_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.typ_ag_txtColumn], (ushort)this.tableSeznam.typ_ag_txtColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.typ_ag_txtColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_ag_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.typ_ag_txtColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column ktg_typ as a GInt16. Parse gets either the boxed short or DBNull straight
            /// from the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_typ {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_typColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.ktg_typColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.ktg_typColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.ktg_typColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column ixs_typ as a GString with MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_typ {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_typColumn], (ushort)this.tableSeznam.ixs_typColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.ixs_typColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_typColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.ixs_typColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column ixs_typ_txt as a GString with no length limit and no GLength attribute, so
            /// Parse receives the ushort cast of -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_typ_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_typ_txtColumn], (ushort)this.tableSeznam.ixs_typ_txtColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.ixs_typ_txtColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_typ_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.ixs_typ_txtColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column nazev_typ as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_typ {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_typColumn], (ushort)this.tableSeznam.nazev_typColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.nazev_typColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_typColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.nazev_typColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column souvisejici as a GString without a length limit. Assigning the stored text
            /// again writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString souvisejici {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.souvisejiciColumn], (ushort)this.tableSeznam.souvisejiciColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.souvisejiciColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.souvisejiciColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.souvisejiciColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column s_prij as a GInt16. Unchanged values are not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_prij {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_prijColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.s_prijColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.s_prijColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.s_prijColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column s_ssl as a GInt16, following the same null and change rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ssl {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_sslColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.s_sslColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.s_sslColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.s_sslColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column dat_zmena as a GDateTime over a DateTime column. DateTime inequality compares
            /// ticks only, so a value that matches the stored one except for its Kind counts as
            /// unchanged, and the stored Kind is kept.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // Stored ticks 100 with Kind Local against value ticks 100 with Kind Utc
                        // compare equal, so nothing is written; the type test before it keeps
                        // DBNull away from the DateTime unboxing.
                        if (((objChangeTo.GetType() != typeof(System.DateTime))) || (value.BaseValue != ((System.DateTime)(objChangeTo)))) {
                            this[this.tableSeznam.dat_zmenaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column dat_uzav as a GDateTime; equality is tick-based, as for dat_zmena.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_uzav {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_uzavColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.dat_uzavColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_uzavColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(System.DateTime))) || (value.BaseValue != ((System.DateTime)(objChangeTo)))) {
                            this[this.tableSeznam.dat_uzavColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column dat_vyriz_do as a GDateTime. A null value clears the cell, and a differing
            /// instant replaces it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz_do {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vyriz_doColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.dat_vyriz_doColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vyriz_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(System.DateTime))) || (value.BaseValue != ((System.DateTime)(objChangeTo)))) {
                            this[this.tableSeznam.dat_vyriz_doColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column dat_vyriz_do_dok as a GDateTime, with tick-based change detection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz_do_dok {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vyriz_do_dokColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.dat_vyriz_do_dokColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vyriz_do_dokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(System.DateTime))) || (value.BaseValue != ((System.DateTime)(objChangeTo)))) {
                            this[this.tableSeznam.dat_vyriz_do_dokColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column zmenu_prov as a GString with MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.zmenu_provColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column s_ele as a GInt16. Unchanged values are skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_ele {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.s_eleColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.s_eleColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column s_fyz as a GInt16, following the same rules as s_ele.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_fyz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.s_fyzColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.s_fyzColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.s_fyzColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column misto_vzniku as a GString limited to 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString misto_vzniku {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.misto_vznikuColumn], (ushort)this.tableSeznam.misto_vznikuColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.misto_vznikuColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.misto_vznikuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.misto_vznikuColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column s_sgn as a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_sgnColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.s_sgnColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.s_sgnColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.s_sgnColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column dat_pod as a GDateTime, with tick-based change detection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_podColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.dat_podColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_podColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(System.DateTime))) || (value.BaseValue != ((System.DateTime)(objChangeTo)))) {
                            this[this.tableSeznam.dat_podColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column spis_pl as a GString limited to 5 characters, so 'ABCDE' fits and 'ABCDEF' is
            /// refused by the column on write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(5, 0)]
            public Telvovio.General.GString spis_pl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)this.tableSeznam.spis_plColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.spis_plColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.spis_plColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.spis_plColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column spis_znak as a GString limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString spis_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)this.tableSeznam.spis_znakColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.spis_znakColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.spis_znakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.spis_znakColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column ixs_vsk as a GString with MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_vsk {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_vskColumn], (ushort)this.tableSeznam.ixs_vskColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.ixs_vskColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_vskColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.ixs_vskColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column vsk_nazev as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vsk_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.vsk_nazevColumn], (ushort)this.tableSeznam.vsk_nazevColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.vsk_nazevColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.vsk_nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.vsk_nazevColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column poznamka as a GString without a length limit; Parse receives the ushort cast
            /// of -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.poznamkaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.poznamkaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column skar_znak as a GString limited to 2 characters, the smallest limit in the
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(2, 0)]
            public Telvovio.General.GString skar_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znakColumn], (ushort)this.tableSeznam.skar_znakColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.skar_znakColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.skar_znakColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.skar_znakColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column nazev_su_cil as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_su_cil {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_su_cilColumn], (ushort)this.tableSeznam.nazev_su_cilColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.nazev_su_cilColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_su_cilColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.nazev_su_cilColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column nazev_su_do as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_su_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_su_doColumn], (ushort)this.tableSeznam.nazev_su_doColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.nazev_su_doColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_su_doColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.nazev_su_doColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column nazev_rf_cil as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_rf_cil {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_rf_cilColumn], (ushort)this.tableSeznam.nazev_rf_cilColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.nazev_rf_cilColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_rf_cilColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.nazev_rf_cilColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column skar_lhuta as a GInt16. A DBNull cell reads back through Parse as whatever
            /// GInt16 makes of DBNull, and writing null restores that state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 skar_lhuta {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.skar_lhutaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.skar_lhutaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.skar_lhutaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column puvod as a GInt16, with the same write rules as the other short columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 puvod {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.puvodColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.puvodColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.puvodColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.puvodColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column por_cislo as a GInt32 over an int column. Because of DefaultValue 0, a fresh
            /// row reads 0 here rather than DBNull until something else is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.por_cisloColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        // The unboxing as int is reached only when the cell holds an int, so a
                        // DBNull cell never meets this cast.
                        if (((objChangeTo.GetType() != typeof(int))) || (value.BaseValue != ((int)(objChangeTo)))) {
                            this[this.tableSeznam.por_cisloColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column doctype_bitmap as a GInt32, starting at 0 in new rows. Assigning 0 to a new
            /// row therefore writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 doctype_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.doctype_bitmapColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.doctype_bitmapColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.doctype_bitmapColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(int))) || (value.BaseValue != ((int)(objChangeTo)))) {
                            this[this.tableSeznam.doctype_bitmapColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column el_bitmap as a GInt32 with default 0. Setting null replaces the 0 with
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 el_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.el_bitmapColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.el_bitmapColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.el_bitmapColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(int))) || (value.BaseValue != ((int)(objChangeTo)))) {
                            this[this.tableSeznam.el_bitmapColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column typ_entity_ico as a GInt32, defaulting to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 typ_entity_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.typ_entity_icoColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.typ_entity_icoColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_entity_icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(int))) || (value.BaseValue != ((int)(objChangeTo)))) {
                            this[this.tableSeznam.typ_entity_icoColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column pozice_spis_ico as a GInt32, defaulting to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pozice_spis_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pozice_spis_icoColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.pozice_spis_icoColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.pozice_spis_icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(int))) || (value.BaseValue != ((int)(objChangeTo)))) {
                            this[this.tableSeznam.pozice_spis_icoColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column technicke_vlastnosti_ico as a GInt32, defaulting to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 technicke_vlastnosti_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.technicke_vlastnosti_icoColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.technicke_vlastnosti_icoColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.technicke_vlastnosti_icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(int))) || (value.BaseValue != ((int)(objChangeTo)))) {
                            this[this.tableSeznam.technicke_vlastnosti_icoColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column stav_zpracovani_ico as a GInt32, defaulting to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.stav_zpracovani_icoColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.stav_zpracovani_icoColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.stav_zpracovani_icoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(int))) || (value.BaseValue != ((int)(objChangeTo)))) {
                            this[this.tableSeznam.stav_zpracovani_icoColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column nova_redi_bitmap as a GInt32, the last of the int columns defaulting to 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 nova_redi_bitmap {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.nova_redi_bitmapColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.nova_redi_bitmapColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.nova_redi_bitmapColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(int))) || (value.BaseValue != ((int)(objChangeTo)))) {
                            this[this.tableSeznam.nova_redi_bitmapColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column m_err as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString m_err {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.m_errColumn], (ushort)this.tableSeznam.m_errColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.m_errColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.m_errColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.m_errColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column m_vyber as a GInt16. It is the only short column with DefaultValue 0, so a
            /// new row reads 0 here, and assigning 0 to it writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 m_vyber {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.m_vyberColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.m_vyberColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.m_vyberColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column cj_spis as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString cj_spis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cj_spisColumn], (ushort)this.tableSeznam.cj_spisColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.cj_spisColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.cj_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.cj_spisColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column dat_vyriz as a GDateTime, with tick-based change detection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vyrizColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.dat_vyrizColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vyrizColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(System.DateTime))) || (value.BaseValue != ((System.DateTime)(objChangeTo)))) {
                            this[this.tableSeznam.dat_vyrizColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column ixs_esu as a GString. Unlike ixs_fun_akt, ixs_su_akt, ixs_typ and ixs_vsk, it
            /// has no MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esuColumn], (ushort)this.tableSeznam.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.ixs_esuColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.ixs_esuColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column obsah_text as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString obsah_text {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.obsah_textColumn], (ushort)this.tableSeznam.obsah_textColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.obsah_textColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.obsah_textColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.obsah_textColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column uzo as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uzo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uzoColumn], (ushort)this.tableSeznam.uzoColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.uzoColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.uzoColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.uzoColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column priz_cj as a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_cj {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_cjColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.priz_cjColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_cjColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.priz_cjColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column priz_view_ssl as a GInt16. Unchanged values are skipped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_view_ssl {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_view_sslColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.priz_view_sslColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_view_sslColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.priz_view_sslColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column priz_v_baliku as a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_v_baliku {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_v_balikuColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.priz_v_balikuColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.priz_v_balikuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.priz_v_balikuColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column s_odes as a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_odes {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_odesColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.s_odesColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.s_odesColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.s_odesColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column s_orig as a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_orig {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_origColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.s_origColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.s_origColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.s_origColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column s_schval as a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_schval {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_schvalColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.s_schvalColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.s_schvalColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.s_schvalColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column typ_esu as a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_esuColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.typ_esuColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.typ_esuColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column typ_spis as a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_spis {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_spisColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.typ_spisColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.typ_spisColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column dat_vyriz_do_spis as a GDateTime, with tick-based change detection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyriz_do_spis {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_vyriz_do_spisColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.dat_vyriz_do_spisColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_vyriz_do_spisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(System.DateTime))) || (value.BaseValue != ((System.DateTime)(objChangeTo)))) {
                            this[this.tableSeznam.dat_vyriz_do_spisColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column rok_skartace as a GInt16; any value outside the short range has to be dealt
            /// with before it reaches BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok_skartace {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_skartaceColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.rok_skartaceColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.rok_skartaceColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.rok_skartaceColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column zkratka as a GString limited to 5 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(5, 0)]
            public Telvovio.General.GString zkratka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)this.tableSeznam.zkratkaColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.zkratkaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.zkratkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.zkratkaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column rok as a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.rokColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.rokColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.rokColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column bm as a GDecimal over a decimal column. The change test uses decimal
            /// equality, which ignores trailing zeros, so assigning 1.00 over a stored 1.0 writes
            /// nothing and the stored scale is kept.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal bm {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bmColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.bmColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.bmColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(decimal))) || (value.BaseValue != ((decimal)(objChangeTo)))) {
                            this[this.tableSeznam.bmColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column bm_pos as a GDecimal, with the same numeric change test as bm.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDecimal bm_pos {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_posColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.bm_posColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.bm_posColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(decimal))) || (value.BaseValue != ((decimal)(objChangeTo)))) {
                            this[this.tableSeznam.bm_posColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column umisteni as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString umisteni {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.umisteniColumn], (ushort)this.tableSeznam.umisteniColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.umisteniColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.umisteniColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.umisteniColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column st_utaj_id as a GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 st_utaj_id {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.st_utaj_idColumn]);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.st_utaj_idColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.st_utaj_idColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(short))) || (value.BaseValue != ((short)(objChangeTo)))) {
                            this[this.tableSeznam.st_utaj_idColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column Nazev__sslstyp as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Nazev__sslstyp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.Nazev__sslstypColumn], (ushort)this.tableSeznam.Nazev__sslstypColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.Nazev__sslstypColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.Nazev__sslstypColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.Nazev__sslstypColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column Predano__uzlu as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Predano__uzlu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.Predano__uzluColumn], (ushort)this.tableSeznam.Predano__uzluColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.Predano__uzluColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.Predano__uzluColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.Predano__uzluColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column Predano__osobe as a GString. It reaches the cell through
            /// Predano__osobeColumn, which returns the field Predano__osobeumisteni.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Predano__osobe {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.Predano__osobeColumn], (ushort)this.tableSeznam.Predano__osobeColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.Predano__osobeColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.Predano__osobeColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.Predano__osobeColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column Predano__od__osoby as a GString without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString Predano__od__osoby {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.Predano__od__osobyColumn], (ushort)this.tableSeznam.Predano__od__osobyColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.Predano__od__osobyColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.Predano__od__osobyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.Predano__od__osobyColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column zkr_ag as a GString limited to 3 characters by both GLength and MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(3, 0)]
            public Telvovio.General.GString zkr_ag {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zkr_agColumn], (ushort)this.tableSeznam.zkr_agColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.zkr_agColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.zkr_agColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.zkr_agColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column sslstyp_nazev as a GString limited to 50 characters; it is the last column,
            /// ordinal 81.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString sslstyp_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sslstyp_nazevColumn], (ushort)this.tableSeznam.sslstyp_nazevColumn.MaxLength, true);
                }
                set {
                    object objChangeTo = this[this.tableSeznam.sslstyp_nazevColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)value).IsNull) {
                        if ((objChangeTo != System.DBNull.Value)) {
                            this[this.tableSeznam.sslstyp_nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        if (((objChangeTo.GetType() != typeof(string))) || (value.BaseValue != ((string)(objChangeTo)))) {
                            this[this.tableSeznam.sslstyp_nazevColumn] = value.BaseValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Event argument pairing the affected row with the DataRowAction reported by the base
            /// event. Both values are fixed at construction and read-only.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// The table's On overrides create one of these per event, passing the base event's row
            /// cast to SeznamRow.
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
        /// Names the 82 columns in the order InitClass adds them. For a table built by InitClass,
        /// (int)ColSeznam.ixp is 0, dat_zmena is 24 and sslstyp_nazev is 81, matching the column
        /// ordinals and AddSeznamRow's argument positions.
        /// </summary>
        public enum ColSeznam {
            ixp,
            lic,
            ixp_spis,
            priz_spis,
            ixp_spis_prir,
            ixs_fun_akt,
            ixs_su_akt,
            nazev,
            vlastnik,
            akt_znacka,
            file_name,
            s_vyriz,
            s_uzav,
            stav_dist,
            stav_pis,
            typ_ag,
            typ_ag_txt,
            ktg_typ,
            ixs_typ,
            ixs_typ_txt,
            nazev_typ,
            souvisejici,
            s_prij,
            s_ssl,
            dat_zmena,
            dat_uzav,
            dat_vyriz_do,
            dat_vyriz_do_dok,
            zmenu_prov,
            s_ele,
            s_fyz,
            misto_vzniku,
            s_sgn,
            dat_pod,
            spis_pl,
            spis_znak,
            ixs_vsk,
            vsk_nazev,
            poznamka,
            skar_znak,
            nazev_su_cil,
            nazev_su_do,
            nazev_rf_cil,
            skar_lhuta,
            puvod,
            por_cislo,
            doctype_bitmap,
            el_bitmap,
            typ_entity_ico,
            pozice_spis_ico,
            technicke_vlastnosti_ico,
            stav_zpracovani_ico,
            nova_redi_bitmap,
            m_err,
            m_vyber,
            cj_spis,
            dat_vyriz,
            ixs_esu,
            obsah_text,
            uzo,
            priz_cj,
            priz_view_ssl,
            priz_v_baliku,
            s_odes,
            s_orig,
            s_schval,
            typ_esu,
            typ_spis,
            dat_vyriz_do_spis,
            rok_skartace,
            zkratka,
            rok,
            bm,
            bm_pos,
            umisteni,
            st_utaj_id,
            Nazev__sslstyp,
            Predano__uzlu,
            Predano__osobe,
            Predano__od__osoby,
            zkr_ag,
            sslstyp_nazev,
        }
        
        /// <summary>
        /// Signature shared by the four typed row events that SeznamDataTable raises.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
#pragma warning restore 1591
