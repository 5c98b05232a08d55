/*
 * Holds two typed tables of per-item check records, with result, hash, algorithm and status
 * columns, inside one DataSet subclass. The first table has 32 columns and the second has 34: the
 * same leading columns, then a renamed hash block with two extra algorithm columns. The DataSet
 * creates both tables in InitClass. InitVars keeps its table fields pointing at them and rebinds
 * them after cloning, deserialization, XML reading or removal of a table. Each table builds its
 * columns with null rules, defaults and length limits, binds its column fields by name, raises
 * typed row events and hands out typed rows. Those rows convert cell values to and from the
 * GInt16, GInt32, GString and GDateTime wrappers. Column order is shared by each InitClass, the
 * Add...Row item arrays and the two Col... enums, so all three must stay aligned.
 */
#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {



    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GDokumentyProOvereniHash")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GDokumentyProOvereniHash : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Bound to the table named DokumentyProOvereniHash, either directly by InitClass or by
        /// name lookup in InitVars. It becomes null when Tables holds no table of that name, for
        /// example after that table is removed and SchemaChanged reruns InitVars.
        /// </summary>
        private DokumentyProOvereniHashDataTable tableDokumentyProOvereniHash;
        /// <summary>
        /// Bound to the table named DokumentyProOvereniHashIxsUlo in the same way as the field
        /// above. Its value is only as current as the last InitClass or InitVars call.
        /// </summary>
        private DokumentyProOvereniHashIxsUloDataTable tableDokumentyProOvereniHashIxsUlo;

        /// <summary>
        /// Returns the cached field, not a fresh lookup in Tables, so it reflects the last InitVars
        /// call. Browsable false hides it from property grids.
        /// DesignerSerializationVisibility.Content tells a designer to serialize the table's
        /// contents rather than the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DokumentyProOvereniHashDataTable DokumentyProOvereniHash {
            get {
                return this.tableDokumentyProOvereniHash;
            }
        }
        
        /// <summary>
        /// Cached reference to the second table. SchemaChanged reacts only to Remove, so a table
        /// added to Tables later under this name stays unbound here until InitVars runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DokumentyProOvereniHashIxsUloDataTable DokumentyProOvereniHashIxsUlo {
            get {
                return this.tableDokumentyProOvereniHashIxsUlo;
            }
        }

        /// <summary>
        /// Overrides the DataSet property with a private backing field, so the value lives in this
        /// class and Clone copies it explicitly. Browsable true with Visible serialization lets a
        /// designer show and persist it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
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
        /// Starts as IncludeSchema, and InitClass assigns the same value again. In IncludeSchema
        /// mode the serialization constructor and ReadXmlSerializable rebuild typed tables from the
        /// embedded schema instead of reading it straight into this instance.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Re-exposes base.Tables under new only to mark it Hidden for designer serialization. It
        /// returns the same collection, so removals made through it still raise the
        /// CollectionChanged events that SchemaChanged listens to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same hiding for Relations. InitClass creates no relations, yet both constructors
        /// subscribe SchemaChanged to this collection, so removing any relation that code adds
        /// later also reruns InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        /// Builds an empty DataSet holding both tables. BeginInit and EndInit bracket the whole
        /// setup as one initialization. The handler is attached only after InitClass, so adding the
        /// two tables there never reaches SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GDokumentyProOvereniHash() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the table and the relation collections, and it acts
            // only on Remove actions.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Rebuilds an instance during runtime deserialization and picks a path by payload format.
        /// The binary path only rebinds fields. The XML path reads a schema string, builds or reads
        /// the tables, then loads data with GetSerializationData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GDokumentyProOvereniHash(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary case this constructor reads nothing itself: it rebinds the table
            // fields, attaches the handler and returns. InitVars(false) skips each table's own
            // InitVars, because each typed table's serialization constructor already calls it.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Reads the schema text stored under the key XmlSchema. SerializationInfo.GetValue
            // throws if the key is absent, so an XML-form payload without it fails here.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With an embedded schema, the schema first goes into a throwaway DataSet, so each
            // known table can be rewrapped in its typed class before any data arrives.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Each typed table is made by the internal copy constructor. That constructor
                // takes name, case, locale, namespace, prefix and capacity but creates no columns;
                // the Merge below adds them. If the schema lacks a table name, the table is left
                // out and InitVars later sets its field to null.
                if ((ds.Tables["DokumentyProOvereniHash"] != null)) {
                    base.Tables.Add(new DokumentyProOvereniHashDataTable(ds.Tables["DokumentyProOvereniHash"]));
                }
                if ((ds.Tables["DokumentyProOvereniHashIxsUlo"] != null)) {
                    base.Tables.Add(new DokumentyProOvereniHashIxsUloDataTable(ds.Tables["DokumentyProOvereniHashIxsUlo"]));
                }
                // Takes dataset-level settings from the loaded schema. InitClass is not run on
                // this path, so these values come only from the schema text.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the loaded
                // columns into the empty typed tables added above. It also adds any other tables
                // or columns the schema defines.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Has to follow Merge. InitVars finds columns by name, and before Merge the typed
                // tables have no columns, so every column field would be left null.
                this.InitVars();
            }
            else {
                // Without IncludeSchema, the schema, tables included, is read directly into this
                // instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data from the payload into whatever tables the schema produced, after
            // either schema branch has run.
            this.GetSerializationData(info, context);
            // Attached last, once the tables exist, so none of the schema loading above triggers
            // InitVars through SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Builds the two tables through the same BeginInit, InitClass and EndInit sequence as the
        /// public constructor, but attaches no SchemaChanged handler. The DataSet base decides when
        /// this override runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Copies structure without rows. The base produces the copy, and InitVars then points the
        /// copy's table and column fields at the copy's own tables. The serialization mode is
        /// copied by hand from this instance's backing field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GDokumentyProOvereniHash cln = ((GDokumentyProOvereniHash)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Tells designer serialization to skip the Tables collection; construction recreates the
        /// tables through InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Likewise keeps Relations out of designer serialization; InitClass defines no relations
        /// to persist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Runs when the DataSet is read through IXmlSerializable. With an embedded schema it wipes
        /// the instance, reads the whole payload into a temporary DataSet, rewraps known tables in
        /// their typed classes and merges. Otherwise it reads straight into the existing tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the tables InitClass created, so the typed tables re-added below are
                // the only ones with these names when Merge matches tables by name.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Reads both the schema and the data from the reader into the temporary set, so
                // columns and rows travel together through the Merge below.
                ds.ReadXml(reader);
                if ((ds.Tables["DokumentyProOvereniHash"] != null)) {
                    base.Tables.Add(new DokumentyProOvereniHashDataTable(ds.Tables["DokumentyProOvereniHash"]));
                }
                if ((ds.Tables["DokumentyProOvereniHashIxsUlo"] != null)) {
                    base.Tables.Add(new DokumentyProOvereniHashIxsUloDataTable(ds.Tables["DokumentyProOvereniHashIxsUlo"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge moves the loaded columns and rows into the typed tables in one step.
                // InitVars then binds the table and column fields to what the Merge produced.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an embedded schema, ReadXml fills the tables built by the constructor.
                // InitVars then rebinds the table and column fields to whatever tables ReadXml
                // left.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this set's schema object by writing the schema as XML into memory and parsing
        /// it back. Both static schema providers call it to get the schema they register. A null
        /// encoding makes XmlTextWriter write UTF-8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds before parsing; otherwise the reader would start at the end of the stream
            // and find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Parameterless form used after Clone, Merge and ReadXml and on table removal. It always
        /// rebinds column fields too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected virtual void InitVars(bool initTable) {
            this.tableDokumentyProOvereniHash = ((DokumentyProOvereniHashDataTable)(base.Tables["DokumentyProOvereniHash"]));
            if ((initTable == true)) {
                if ((this.tableDokumentyProOvereniHash != null)) {
                    this.tableDokumentyProOvereniHash.InitVars();
                }
            }
            this.tableDokumentyProOvereniHashIxsUlo = ((DokumentyProOvereniHashIxsUloDataTable)(base.Tables["DokumentyProOvereniHashIxsUlo"]));
            if ((initTable == true)) {
                if ((this.tableDokumentyProOvereniHashIxsUlo != null)) {
                    this.tableDokumentyProOvereniHashIxsUlo.InitVars();
                }
            }
            // Runs on every InitVars pass, including the binary deserialization path where
            // initTable is false.
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private void InitClass() {
            // DataSetName and Namespace set the root element name and namespace used in this set's
            // XML and schema output. The schema providers copy Namespace into their xs:any and
            // fixed attributes.
            this.DataSetName = "GDokumentyProOvereniHash";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Telvovio.Wfl.GDokumentyKOVereniHash/1.0";
            // With EnforceConstraints true, the DataSet checks constraints as data changes instead
            // of deferring the checks.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Tables are added in this order, so the first table is Tables[0] and the second is
            // Tables[1] on this path.
            this.tableDokumentyProOvereniHash = new DokumentyProOvereniHashDataTable();
            base.Tables.Add(this.tableDokumentyProOvereniHash);
            this.tableDokumentyProOvereniHashIxsUlo = new DokumentyProOvereniHashIxsUloDataTable();
            base.Tables.Add(this.tableDokumentyProOvereniHashIxsUlo);
   			
   			// These three fields are declared outside this class. Only the constructor path and
   			// InitializeDerivedDataSet assign them; neither branch of the serialization
   			// constructor reaches InitClass.
   			m_ixsxme = "Telvovio.Wfl.GDokumentyKOVereniHash";
   			m_xmeta_ver = 1;
   			m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Private ShouldSerialize hook that designer serialization finds by its name. Returning
        /// false keeps the first table property out of designer-written code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDokumentyProOvereniHash() {
            return false;
        }
        
        /// <summary>
        /// The same hook for the second table property, also returning false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDokumentyProOvereniHashIxsUlo() {
            return false;
        }
        
        /// <summary>
        /// Only Remove actions trigger a rebind, which sets the field of a removed table to null.
        /// Add and Refresh are ignored, so fields are not updated when tables are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Static schema provider named in the XmlSchemaProvider attribute, so XmlSerializer calls
        /// it to describe this type. It returns a complex type made of one xs:any in this set's
        /// namespace. It also puts the set's full schema into xs unless a matching copy is already
        /// there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and schema. Building it runs InitClass,
            // so the schema describes the two tables exactly as defined in code.
            GDokumentyProOvereniHash ds = new GDokumentyProOvereniHash();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Contains checks by target namespace only. When a schema for that namespace exists,
            // the loop below decides whether it matches before another copy is added.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // s1 holds this set's serialized schema once; s2 is cleared and refilled for
                    // each candidate. Lengths are compared first. For example, if s1 is 4,200
                    // bytes and a candidate writes 4,180, the candidate is skipped with no byte
                    // walk.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads one byte from each stream per pass and continues while they
                            // match; the body is empty because the reads happen in the condition.
                            // Since && short-circuits, no read happens once s1 has reached its
                            // end.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When the walk leaves s1 at its end, the existing schema is treated
                            // as this one, and the method returns without adding to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The streams are closed whether the loop completes, returns early from inside
                    // or throws during Write.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs lacks the namespace or no existing schema passed the comparison; the
            // set's schema is then added.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DokumentyProOvereniHashDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<DokumentyProOvereniHashRow> {
            
            /// <summary>
            /// The table keeps one private DataColumn field per column, 32 in all, filled by
            /// InitClass when built and refilled by InitVars after cloning or deserialization;
            /// typed rows read every cell through these fields. check_result is a short that may
            /// not hold DBNull and starts at -1.
            /// </summary>
            private global::System.Data.DataColumn columncheck_result;
            
            /// <summary>
            /// Unlimited string: MaxLength is never set, so it stays -1, and the value has no
            /// default.
            /// </summary>
            private global::System.Data.DataColumn columncheck_message;
            
            /// <summary>
            /// Non-null short starting at -1, the same rule as check_result.
            /// </summary>
            private global::System.Data.DataColumn columnhash_fixed;
            
            private global::System.Data.DataColumn columnhash_fix_message;
            
            /// <summary>
            /// ixp, ixb, ixs_ulo and zmenu_prov are strings capped at 12 characters; ixp_ixb at the
            /// end of the list allows 24.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            /// <summary>
            /// Short starting at -1 but, unlike check_result, still allowed to hold DBNull.
            /// </summary>
            private global::System.Data.DataColumn columntyp_elp;
            
            private global::System.Data.DataColumn columnixb;
            
            private global::System.Data.DataColumn columnixs_ulo;
            
            /// <summary>
            /// Non-null short starting at 0, not the -1 used by most of the short status columns.
            /// </summary>
            private global::System.Data.DataColumn columnis_in_sixb;

            /// <summary>
            /// The only DateTime column. It has no default, so a new row holds DBNull here until it
            /// is set.
            /// </summary>
            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov;

            /// <summary>
            /// Capped at 200 characters, the longest limit below soubor's 254.
            /// </summary>
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            
            /// <summary>
            /// soubor and the four hash columns soubor_h, soubor_h2, soubor_sixb_h and
            /// soubor_sixb_h2 each allow 254 characters.
            /// </summary>
            private global::System.Data.DataColumn columnsoubor;
            
            /// <summary>
            /// valid_hixb1, valid_hixb256, valid_sixb1 and valid_sixb256 are non-null shorts that
            /// all start at -1.
            /// </summary>
            private global::System.Data.DataColumn columnvalid_hixb1;
            
            private global::System.Data.DataColumn columnsoubor_h;
            
            private global::System.Data.DataColumn columnvalid_hixb256;
            
            private global::System.Data.DataColumn columnsoubor_h2;
            
            /// <summary>
            /// alg_h and alg_h2 allow 100 characters each.
            /// </summary>
            private global::System.Data.DataColumn columnalg_h;
            
            private global::System.Data.DataColumn columnalg_h2;
            
            /// <summary>
            /// The only Int32 column, read and written through GInt32. It has no default, so it
            /// holds DBNull until set.
            /// </summary>
            private global::System.Data.DataColumn columnser_cislo;
            
            private global::System.Data.DataColumn columnvalid_sixb1;

            private global::System.Data.DataColumn columnsoubor_sixb_h;

            private global::System.Data.DataColumn columnvalid_sixb256;

            private global::System.Data.DataColumn columnsoubor_sixb_h2;

            /// <summary>
            /// The four correct_* strings may not hold DBNull and carry a string default, so a new
            /// row has a value in each without any assignment.
            /// </summary>
            private global::System.Data.DataColumn columncorrect_hash_Sha1;

            private global::System.Data.DataColumn columncorrect_hash_Sha256;

            private global::System.Data.DataColumn columncorrect_alg_h;

            private global::System.Data.DataColumn columncorrect_alg_h2;

            /// <summary>
            /// Non-null short starting at 100, the only status default above zero.
            /// </summary>
            private global::System.Data.DataColumn columnaktivita;

            /// <summary>
            /// Short starting at 0 but, unlike is_in_sixb, still allowed to hold DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnm_vyber;

            /// <summary>
            /// Unlimited string with no default, so DBNull on a new row.
            /// </summary>
            private global::System.Data.DataColumn columnm_err;

            private global::System.Data.DataColumn columnixp_ixb;

            /// <summary>
            /// Each ...Column property returns its bound field, or null if InitVars found no column
            /// of that name. The row accessors pass these straight to the DataRow indexer, which
            /// throws when given a null column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn check_resultColumn {
                get {
                    return this.columncheck_result;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn check_messageColumn {
                get {
                    return this.columncheck_message;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn hash_fixedColumn {
                get {
                    return this.columnhash_fixed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn hash_fix_messageColumn {
                get {
                    return this.columnhash_fix_message;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn is_in_sixbColumn {
                get {
                    return this.columnis_in_sixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn valid_hixb1Column {
                get {
                    return this.columnvalid_hixb1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn soubor_hColumn {
                get {
                    return this.columnsoubor_h;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn valid_hixb256Column {
                get {
                    return this.columnvalid_hixb256;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn soubor_h2Column {
                get {
                    return this.columnsoubor_h2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn alg_hColumn {
                get {
                    return this.columnalg_h;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn alg_h2Column {
                get {
                    return this.columnalg_h2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn valid_sixb1Column {
                get {
                    return this.columnvalid_sixb1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn soubor_sixb_hColumn {
                get {
                    return this.columnsoubor_sixb_h;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn valid_sixb256Column {
                get {
                    return this.columnvalid_sixb256;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn soubor_sixb_h2Column {
                get {
                    return this.columnsoubor_sixb_h2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn correct_hash_Sha1Column {
                get {
                    return this.columncorrect_hash_Sha1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn correct_hash_Sha256Column {
                get {
                    return this.columncorrect_hash_Sha256;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn correct_alg_hColumn {
                get {
                    return this.columncorrect_alg_h;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn correct_alg_h2Column {
                get {
                    return this.columncorrect_alg_h2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn ixp_ixbColumn {
                get {
                    return this.columnixp_ixb;
                }
            }

            /// <summary>
            /// Counts through the wrapper that the Rows property creates anew on each access; the
            /// table keeps no separate count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
    		/// <summary>
    		/// Casts the row at index to the typed class. Rows this table creates come from
    		/// NewRowFromBuilder, so the cast holds for them. Out-of-range handling is left to the
    		/// Rows wrapper.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashRow this[int index] {
                get {
                    return ((DokumentyProOvereniHashRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On... overrides raise them after
            /// the base events, with the row already cast.
            /// </summary>
            public event DokumentyProOvereniHashRowChangeEventHandler DokumentyProOvereniHashRowChanging;
            
            public event DokumentyProOvereniHashRowChangeEventHandler DokumentyProOvereniHashRowChanged;
            
            public event DokumentyProOvereniHashRowChangeEventHandler DokumentyProOvereniHashRowDeleting;

            public event DokumentyProOvereniHashRowChangeEventHandler DokumentyProOvereniHashRowDeleted;
            
            /// <summary>
            /// Names the table before building columns, so it can be found by this exact name once
            /// the DataSet adds it. InitVars and both rebuild paths look it up by that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashDataTable() {
                this.TableName = "DokumentyProOvereniHash";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Builds an empty typed shell that copies another table's settings, for the schema
            /// rebuild paths. It creates no columns; Merge adds them later. table.DataSet must be
            /// non-null, because each setting is compared with that DataSet's value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DokumentyProOvereniHashDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when the source table set
                // them apart from its DataSet. A table that inherited them keeps inheriting from
                // whichever DataSet it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name. For example, a table in cs-CZ inside an
                // en-US DataSet counts as different, so its locale is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
    			// MinimumCapacity presizes row storage, so the shell starts with the source
    			// table's capacity.
    			this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The DataTable base restores columns and rows; InitVars then binds the column fields
            /// by name. Without it every ...Column property would stay null after deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DokumentyProOvereniHashDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row built earlier by NewDokumentyProOvereniHashRow. The underlying collection
            /// refuses a row that belongs to another table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDokumentyProOvereniHashRow(DokumentyProOvereniHashRow row) {
                this.Rows.Add(row);
            }
    
            /// <summary>
            /// The non-generic enumerator walks the same Rows wrapper as the generic GetEnumerator,
            /// without going through that virtual method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the structure, without rows, and obtains the new object through
            /// CreateInstance below. InitVars then points the copy's column fields at the columns
            /// the copy ends up with.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DokumentyProOvereniHashDataTable cln = ((DokumentyProOvereniHashDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The DataTable base calls this when it needs a new table of this exact type; the
            /// table it returns already holds all 32 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DokumentyProOvereniHashDataTable();
            }
            
            /// <summary>
            /// Binds all 32 column fields by name. An absent name yields a null field rather than
            /// an error, so a schema missing a column fails only when a row property touches that
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncheck_result = base.Columns["check_result"];
                this.columncheck_message = base.Columns["check_message"];
                this.columnhash_fixed = base.Columns["hash_fixed"];
                this.columnhash_fix_message = base.Columns["hash_fix_message"];
                this.columnixp = base.Columns["ixp"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnis_in_sixb = base.Columns["is_in_sixb"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnvalid_hixb1 = base.Columns["valid_hixb1"];
                this.columnsoubor_h = base.Columns["soubor_h"];
                this.columnvalid_hixb256 = base.Columns["valid_hixb256"];
                this.columnsoubor_h2 = base.Columns["soubor_h2"];
                this.columnalg_h = base.Columns["alg_h"];
                this.columnalg_h2 = base.Columns["alg_h2"];
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnvalid_sixb1 = base.Columns["valid_sixb1"];
                this.columnsoubor_sixb_h = base.Columns["soubor_sixb_h"];
                this.columnvalid_sixb256 = base.Columns["valid_sixb256"];
                this.columnsoubor_sixb_h2 = base.Columns["soubor_sixb_h2"];
                this.columncorrect_hash_Sha1 = base.Columns["correct_hash_Sha1"];
                this.columncorrect_hash_Sha256 = base.Columns["correct_hash_Sha256"];
                this.columncorrect_alg_h = base.Columns["correct_alg_h"];
                this.columncorrect_alg_h2 = base.Columns["correct_alg_h2"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnm_err = base.Columns["m_err"];
                this.columnixp_ixb = base.Columns["ixp_ixb"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            private void InitClass() {
                // MappingType.Element writes the column as a child element in XML, not an
                // attribute. The null third argument means the column has no expression.
                this.columncheck_result = new global::System.Data.DataColumn("check_result", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncheck_result);
                this.columncheck_message = new global::System.Data.DataColumn("check_message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncheck_message);
                this.columnhash_fixed = new global::System.Data.DataColumn("hash_fixed", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash_fixed);
                this.columnhash_fix_message = new global::System.Data.DataColumn("hash_fix_message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash_fix_message);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnis_in_sixb = new global::System.Data.DataColumn("is_in_sixb", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnis_in_sixb);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnvalid_hixb1 = new global::System.Data.DataColumn("valid_hixb1", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid_hixb1);
                this.columnsoubor_h = new global::System.Data.DataColumn("soubor_h", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_h);
                this.columnvalid_hixb256 = new global::System.Data.DataColumn("valid_hixb256", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid_hixb256);
                this.columnsoubor_h2 = new global::System.Data.DataColumn("soubor_h2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_h2);
                this.columnalg_h = new global::System.Data.DataColumn("alg_h", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_h);
                this.columnalg_h2 = new global::System.Data.DataColumn("alg_h2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_h2);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnvalid_sixb1 = new global::System.Data.DataColumn("valid_sixb1", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid_sixb1);
                this.columnsoubor_sixb_h = new global::System.Data.DataColumn("soubor_sixb_h", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_sixb_h);
                this.columnvalid_sixb256 = new global::System.Data.DataColumn("valid_sixb256", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid_sixb256);
                this.columnsoubor_sixb_h2 = new global::System.Data.DataColumn("soubor_sixb_h2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_sixb_h2);
                this.columncorrect_hash_Sha1 = new global::System.Data.DataColumn("correct_hash_Sha1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorrect_hash_Sha1);
                this.columncorrect_hash_Sha256 = new global::System.Data.DataColumn("correct_hash_Sha256", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorrect_hash_Sha256);
                this.columncorrect_alg_h = new global::System.Data.DataColumn("correct_alg_h", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorrect_alg_h);
                this.columncorrect_alg_h2 = new global::System.Data.DataColumn("correct_alg_h2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorrect_alg_h2);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnixp_ixb = new global::System.Data.DataColumn("ixp_ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_ixb);
                // Rules are applied after all columns exist. check_result and hash_fixed may not
                // hold DBNull and start at -1.
                this.columncheck_result.AllowDBNull = false;
                this.columncheck_result.DefaultValue = ((short)(-1));
                this.columnhash_fixed.AllowDBNull = false;
                this.columnhash_fixed.DefaultValue = ((short)(-1));
                this.columnhash_fix_message.DefaultValue = "\"\""; ;
                // MaxLength 12 makes the column refuse longer strings, so a 13-character ixp is
                // rejected.
                this.columnixp.MaxLength = 12;
                // typ_elp starts at -1 but has no AllowDBNull rule, so it can be cleared to
                // DBNull.
                this.columntyp_elp.DefaultValue = ((short)(-1));
                this.columnixb.MaxLength = 12;
                this.columnixs_ulo.MaxLength = 12;
                // is_in_sixb may not hold DBNull and starts at 0.
                this.columnis_in_sixb.AllowDBNull = false;
                this.columnis_in_sixb.DefaultValue = ((short)(0));
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzmenu_prov_txt.DefaultValue = "\"\""; ;
                // The 200 set here is the limit the zmenu_prov_txt property later passes to
                // GString.Parse.
                this.columnzmenu_prov_txt.MaxLength = 200;
                // 254 matches the GLengthAttribute on the soubor property.
                this.columnsoubor.MaxLength = 254;
                // Each valid_* short is made non-null with default -1, so a fresh row reads -1 in
                // all four until set.
                this.columnvalid_hixb1.AllowDBNull = false;
                this.columnvalid_hixb1.DefaultValue = ((short)(-1));
                this.columnsoubor_h.MaxLength = 254;
                this.columnvalid_hixb256.AllowDBNull = false;
                this.columnvalid_hixb256.DefaultValue = ((short)(-1));
                this.columnsoubor_h2.MaxLength = 254;
                // alg_h and alg_h2 are capped at 100 characters.
                this.columnalg_h.MaxLength = 100;
                this.columnalg_h2.MaxLength = 100;
                this.columnvalid_sixb1.AllowDBNull = false;
                this.columnvalid_sixb1.DefaultValue = ((short)(-1));
                this.columnsoubor_sixb_h.MaxLength = 254;
                this.columnvalid_sixb256.AllowDBNull = false;
                this.columnvalid_sixb256.DefaultValue = ((short)(-1));
                this.columnsoubor_sixb_h2.MaxLength = 254;
                // The correct_* columns may not hold DBNull. Assigning null or a null wrapper to
                // one of these row properties writes DBNull, which the table refuses.
                this.columncorrect_hash_Sha1.AllowDBNull = false;
                this.columncorrect_hash_Sha1.DefaultValue = "\"\""; ;
                this.columncorrect_hash_Sha256.AllowDBNull = false;
                this.columncorrect_hash_Sha256.DefaultValue = "\"\""; ;
                this.columncorrect_alg_h.AllowDBNull = false;
                this.columncorrect_alg_h.DefaultValue = "\"\""; ;
                this.columncorrect_alg_h2.AllowDBNull = false;
                this.columncorrect_alg_h2.DefaultValue = "\"\""; ;
                // aktivita may not hold DBNull and starts at 100.
                this.columnaktivita.AllowDBNull = false;
                this.columnaktivita.DefaultValue = ((short)(100));
                // m_vyber starts at 0 but stays nullable.
                this.columnm_vyber.DefaultValue = ((short)(0));
                // 24 is twice the 12 allowed for ixp and for ixb.
                this.columnixp_ixb.MaxLength = 24;
            }
            
            /// <summary>
            /// Creates a detached row of the typed class filled with column defaults. It joins the
            /// table only when passed to AddDokumentyProOvereniHashRow or Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashRow NewDokumentyProOvereniHashRow() {
                return ((DokumentyProOvereniHashRow)(this.NewRow()));
            }

    		/// <summary>
    		/// DataTable.NewRow calls this to construct the row object. Returning the typed class
    		/// is what lets every cast to DokumentyProOvereniHashRow in this table succeed.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DokumentyProOvereniHashRow(builder);
            }
            
            /// <summary>
            /// Calls the base first, so the standard RowChanged event fires before the typed one.
            /// The typed event carries the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DokumentyProOvereniHashRowChanged != null)) {
                    this.DokumentyProOvereniHashRowChanged(this, new DokumentyProOvereniHashRowChangeEvent(((DokumentyProOvereniHashRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied; e.Action tells subscribers which kind of change
            /// is pending.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DokumentyProOvereniHashRowChanging != null)) {
                    this.DokumentyProOvereniHashRowChanging(this, new DokumentyProOvereniHashRowChangeEvent(((DokumentyProOvereniHashRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after deletion, when the row's current values can no longer be read. Typed
            /// handlers reading column properties here get an exception from the DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DokumentyProOvereniHashRowDeleted != null)) {
                    this.DokumentyProOvereniHashRowDeleted(this, new DokumentyProOvereniHashRowChangeEvent(((DokumentyProOvereniHashRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised while the row still holds its values, so typed handlers can still read its
            /// column properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DokumentyProOvereniHashRowDeleting != null)) {
                    this.DokumentyProOvereniHashRowDeleting(this, new DokumentyProOvereniHashRowChangeEvent(((DokumentyProOvereniHashRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row outright instead of marking it Deleted, so it does not show up as a
            /// deletion in GetChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDokumentyProOvereniHashRow(DokumentyProOvereniHashRow row) {
                this.Rows.Remove(row);
            }
            
    		/// <summary>
    		/// Schema provider for this table type when it is serialized on its own. The content is
    		/// described as any number of schema elements followed by a DiffGram element, and the
    		/// namespace and tableTypeName attributes are fixed. The full dataset schema is
    		/// registered in xs unless a matching one is present.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GDokumentyProOvereniHash ds = new GDokumentyProOvereniHash();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 and MaxOccurs decimal.MaxValue make the XML Schema part optional and
                // unbounded. Lax processing validates only elements whose schema the set knows.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one DiffGram
                // element.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the DataSet's Namespace, taken from the throwaway instance built above.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Fixed to this class's own name, which distinguishes it from the second table's
                // provider.
                attribute2.FixedValue = "DokumentyProOvereniHashDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Registers the schema of the whole DataSet, which describes both tables, not a
                // schema for this table alone.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Same test as the DataSet provider: a candidate under the namespace is
                        // skipped on a length mismatch, otherwise walked byte by byte, and leaving
                        // s1 at its end counts as a match.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
                // Reached when xs lacks the namespace or no candidate matched; the dataset schema
                // is then added.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper, building a new GDataRowCollection over
            /// base.Rows on every access. Code holding this table as a plain DataTable still sees
            /// the untyped collection, because the hiding is not virtual.
            /// </summary>
            public Telvovio.General.GDataRowCollection<DokumentyProOvereniHashRow> Rows
            {
                get { return new Telvovio.General.GDataRowCollection<DokumentyProOvereniHashRow>(base.Rows); }
            }

            /// <summary>
            /// Creates a row, fills it from the wrapper arguments in column order and adds it. A
            /// null argument puts null in the item array, which DataRow.ItemArray treats as no
            /// value, so that column keeps the default from NewRow; for example, passing null for
            /// aktivita leaves 100. Any other argument supplies its DbValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashRow AddDokumentyProOvereniHashRow(Telvovio.General.GInt16 check_result, Telvovio.General.GString check_message, Telvovio.General.GInt16 hash_fixed, Telvovio.General.GString hash_fix_message, Telvovio.General.GString ixp, Telvovio.General.GInt16 typ_elp, Telvovio.General.GString ixb, Telvovio.General.GString ixs_ulo, Telvovio.General.GInt16 is_in_sixb, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString zmenu_prov_txt, Telvovio.General.GString soubor, Telvovio.General.GInt16 valid_hixb1, Telvovio.General.GString soubor_h, Telvovio.General.GInt16 valid_hixb256, Telvovio.General.GString soubor_h2, Telvovio.General.GString alg_h, Telvovio.General.GString alg_h2, Telvovio.General.GInt32 ser_cislo, Telvovio.General.GInt16 valid_sixb1, Telvovio.General.GString soubor_sixb_h, Telvovio.General.GInt16 valid_sixb256, Telvovio.General.GString soubor_sixb_h2, Telvovio.General.GString correct_hash_Sha1, Telvovio.General.GString correct_hash_Sha256, Telvovio.General.GString correct_alg_h, Telvovio.General.GString correct_alg_h2, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 m_vyber, Telvovio.General.GString m_err, Telvovio.General.GString ixp_ixb) {
                DokumentyProOvereniHashRow rowDokumentyProOvereniHashRow = ((DokumentyProOvereniHashRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (check_result == null ? null : check_result.DbValue),
                        (check_message == null ? null : check_message.DbValue),
                        (hash_fixed == null ? null : hash_fixed.DbValue),
                        (hash_fix_message == null ? null : hash_fix_message.DbValue),
                        (ixp == null ? null : ixp.DbValue),
                        (typ_elp == null ? null : typ_elp.DbValue),
                        (ixb == null ? null : ixb.DbValue),
                        (ixs_ulo == null ? null : ixs_ulo.DbValue),
                        (is_in_sixb == null ? null : is_in_sixb.DbValue),
                        (dat_zmena == null ? null : dat_zmena.DbValue),
                        (zmenu_prov == null ? null : zmenu_prov.DbValue),
                        (zmenu_prov_txt == null ? null : zmenu_prov_txt.DbValue),
                        (soubor == null ? null : soubor.DbValue),
                        (valid_hixb1 == null ? null : valid_hixb1.DbValue),
                        (soubor_h == null ? null : soubor_h.DbValue),
                        (valid_hixb256 == null ? null : valid_hixb256.DbValue),
                        (soubor_h2 == null ? null : soubor_h2.DbValue),
                        (alg_h == null ? null : alg_h.DbValue),
                        (alg_h2 == null ? null : alg_h2.DbValue),
                        (ser_cislo == null ? null : ser_cislo.DbValue),
                        (valid_sixb1 == null ? null : valid_sixb1.DbValue),
                        (soubor_sixb_h == null ? null : soubor_sixb_h.DbValue),
                        (valid_sixb256 == null ? null : valid_sixb256.DbValue),
                        (soubor_sixb_h2 == null ? null : soubor_sixb_h2.DbValue),
                        (correct_hash_Sha1 == null ? null : correct_hash_Sha1.DbValue),
                        (correct_hash_Sha256 == null ? null : correct_hash_Sha256.DbValue),
                        (correct_alg_h == null ? null : correct_alg_h.DbValue),
                        (correct_alg_h2 == null ? null : correct_alg_h2.DbValue),
                        (aktivita == null ? null : aktivita.DbValue),
                        (m_vyber == null ? null : m_vyber.DbValue),
                        (m_err == null ? null : m_err.DbValue),
                        (ixp_ixb == null ? null : ixp_ixb.DbValue)};
                // ItemArray needs exactly one entry per column, in Columns order. The 32 entries
                // above follow InitClass, so an added or reordered column must be mirrored here.
                rowDokumentyProOvereniHashRow.ItemArray = columnValuesArray;
                // Attaching the row raises RowChanging and RowChanged with action Add through the
                // overrides above.
                this.Rows.Add(rowDokumentyProOvereniHashRow);
                return rowDokumentyProOvereniHashRow;
            }

            /// <summary>
            /// Adds a row holding only defaults: check_result -1, is_in_sixb 0, aktivita 100, and
            /// DBNull in dat_zmena and ser_cislo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashRow AddDokumentyProOvereniHashRow() {
                DokumentyProOvereniHashRow rowDokumentyProOvereniHashRow = ((DokumentyProOvereniHashRow)(this.NewRow()));
                this.Rows.Add(rowDokumentyProOvereniHashRow);
                return rowDokumentyProOvereniHashRow;
            }

            /// <summary>
            /// Generic enumerator over the typed wrapper. It is virtual, but the explicit
            /// non-generic enumerator above goes to Rows directly and ignores any override.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<DokumentyProOvereniHashRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
    	}
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DokumentyProOvereniHashIxsUloDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<DokumentyProOvereniHashIxsUloRow> {
            
            /// <summary>
            /// The second table shares the first table's columns at positions 0 to 13. From
            /// position 14 the hash block carries other names and adds algh1_sulo and algh256_sulo,
            /// giving 34 columns. An item array from one table therefore never fits the other: 32
            /// entries against 34.
            /// </summary>
            private global::System.Data.DataColumn columncheck_result;

            private global::System.Data.DataColumn columncheck_message;

            private global::System.Data.DataColumn columnhash_fixed;

            private global::System.Data.DataColumn columnhash_fix_message;

            private global::System.Data.DataColumn columnixp;

            private global::System.Data.DataColumn columntyp_elp;

            private global::System.Data.DataColumn columnixb;

            private global::System.Data.DataColumn columnixs_ulo;

            private global::System.Data.DataColumn columnis_in_sixb;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            
            private global::System.Data.DataColumn columnsoubor;
            
            private global::System.Data.DataColumn columnvalid_hixb1;
            
            /// <summary>
            /// Holds what the first table calls soubor_h. InitClass sets its Caption to that name,
            /// and it sits at the same position, 14.
            /// </summary>
            private global::System.Data.DataColumn columnhash1_hixb;
            
            private global::System.Data.DataColumn columnvalid_hixb256;
            
            /// <summary>
            /// Counterpart of soubor_h2 at position 16, with Caption soubor_h2 and a 254-character
            /// cap.
            /// </summary>
            private global::System.Data.DataColumn columnhash256_hixb;
            
            /// <summary>
            /// algh1_hixb and algh256_hixb sit at positions 17 and 18, where the first table has
            /// alg_h and alg_h2; both allow 100 characters.
            /// </summary>
            private global::System.Data.DataColumn columnalgh1_hixb;
            
            private global::System.Data.DataColumn columnalgh256_hixb;
            
            private global::System.Data.DataColumn columnser_cislo;
            
            /// <summary>
            /// Counterpart of valid_sixb1 at position 20. It is non-null, starts at -1 and carries
            /// Caption valid_sixb1.
            /// </summary>
            private global::System.Data.DataColumn columnvalid_sulo1;
            
            private global::System.Data.DataColumn columnhash1_sulo;
            
            /// <summary>
            /// One of the two columns with no counterpart in the first table. It allows 100
            /// characters, gets no Caption, and its presence shifts every later column two
            /// positions, so aktivita is 30 here against 28 in the first table.
            /// </summary>
            private global::System.Data.DataColumn columnalgh1_sulo;
            
            private global::System.Data.DataColumn columnvalid_sulo256;
            
            private global::System.Data.DataColumn columnhash256_sulo;
            
            /// <summary>
            /// The other column with no counterpart. It is capped at 100 characters and has no
            /// Caption.
            /// </summary>
            private global::System.Data.DataColumn columnalgh256_sulo;
            
            private global::System.Data.DataColumn columncorrect_hash_Sha1;
            
            private global::System.Data.DataColumn columncorrect_hash_Sha256;
            
            private global::System.Data.DataColumn columncorrect_alg_h;
            
            private global::System.Data.DataColumn columncorrect_alg_h2;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnm_vyber;
            
            private global::System.Data.DataColumn columnm_err;
            
            private global::System.Data.DataColumn columnixp_ixb;
            
            /// <summary>
            /// Same column accessors as the first table. They return the field bound by InitClass
            /// or InitVars, or null when the column is missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn check_resultColumn {
                get {
                    return this.columncheck_result;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn check_messageColumn {
                get {
                    return this.columncheck_message;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn hash_fixedColumn {
                get {
                    return this.columnhash_fixed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn hash_fix_messageColumn {
                get {
                    return this.columnhash_fix_message;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn is_in_sixbColumn {
                get {
                    return this.columnis_in_sixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn valid_hixb1Column {
                get {
                    return this.columnvalid_hixb1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn hash1_hixbColumn {
                get {
                    return this.columnhash1_hixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn valid_hixb256Column {
                get {
                    return this.columnvalid_hixb256;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn hash256_hixbColumn {
                get {
                    return this.columnhash256_hixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn algh1_hixbColumn {
                get {
                    return this.columnalgh1_hixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn algh256_hixbColumn {
                get {
                    return this.columnalgh256_hixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn valid_sulo1Column {
                get {
                    return this.columnvalid_sulo1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn hash1_suloColumn {
                get {
                    return this.columnhash1_sulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn algh1_suloColumn {
                get {
                    return this.columnalgh1_sulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn valid_sulo256Column {
                get {
                    return this.columnvalid_sulo256;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn hash256_suloColumn {
                get {
                    return this.columnhash256_sulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn algh256_suloColumn {
                get {
                    return this.columnalgh256_sulo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn correct_hash_Sha1Column {
                get {
                    return this.columncorrect_hash_Sha1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn correct_hash_Sha256Column {
                get {
                    return this.columncorrect_hash_Sha256;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn correct_alg_hColumn {
                get {
                    return this.columncorrect_alg_h;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn correct_alg_h2Column {
                get {
                    return this.columncorrect_alg_h2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            public global::System.Data.DataColumn ixp_ixbColumn {
                get {
                    return this.columnixp_ixb;
                }
            }
            
            /// <summary>
            /// Row count read through a freshly created typed wrapper on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the indexed row to DokumentyProOvereniHashIxsUloRow. This holds for rows the
            /// table made itself, since NewRowFromBuilder creates that class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashIxsUloRow this[int index] {
                get {
                    return ((DokumentyProOvereniHashIxsUloRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed row events of this table, raised after the matching base DataTable
            /// events.
            /// </summary>
            public event DokumentyProOvereniHashIxsUloRowChangeEventHandler DokumentyProOvereniHashIxsUloRowChanging;

            public event DokumentyProOvereniHashIxsUloRowChangeEventHandler DokumentyProOvereniHashIxsUloRowChanged;

            public event DokumentyProOvereniHashIxsUloRowChangeEventHandler DokumentyProOvereniHashIxsUloRowDeleting;

            public event DokumentyProOvereniHashIxsUloRowChangeEventHandler DokumentyProOvereniHashIxsUloRowDeleted;
            
            /// <summary>
            /// Names the table DokumentyProOvereniHashIxsUlo before building its 34 columns. The
            /// DataSet's InitVars and rebuild paths find it by that exact name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashIxsUloDataTable() {
                this.TableName = "DokumentyProOvereniHashIxsUlo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Empty typed shell used by the schema rebuild paths. It copies a setting only where
            /// the source table differs from its DataSet and leaves the columns to Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DokumentyProOvereniHashIxsUloDataTable(global::System.Data.DataTable table) {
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
            /// The base restores structure and rows from the payload; InitVars then binds all 34
            /// column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DokumentyProOvereniHashIxsUloDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a prebuilt row through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDokumentyProOvereniHashIxsUloRow(DokumentyProOvereniHashIxsUloRow row) {
                this.Rows.Add(row);
            }
    
            /// <summary>
            /// Non-generic enumeration over the typed wrapper, independent of the virtual generic
            /// GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies structure without rows, then rebinds the copy's column fields to its own
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DokumentyProOvereniHashIxsUloDataTable cln = ((DokumentyProOvereniHashIxsUloDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returns a fully built table of this class for the DataTable base to use, for example
            /// while cloning.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DokumentyProOvereniHashIxsUloDataTable();
            }
            
            /// <summary>
            /// Binds the 34 column fields by name. A name missing from Columns leaves its field
            /// null, and the matching row property then fails when used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncheck_result = base.Columns["check_result"];
                this.columncheck_message = base.Columns["check_message"];
                this.columnhash_fixed = base.Columns["hash_fixed"];
                this.columnhash_fix_message = base.Columns["hash_fix_message"];
                this.columnixp = base.Columns["ixp"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnis_in_sixb = base.Columns["is_in_sixb"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnvalid_hixb1 = base.Columns["valid_hixb1"];
                this.columnhash1_hixb = base.Columns["hash1_hixb"];
                this.columnvalid_hixb256 = base.Columns["valid_hixb256"];
                this.columnhash256_hixb = base.Columns["hash256_hixb"];
                this.columnalgh1_hixb = base.Columns["algh1_hixb"];
                this.columnalgh256_hixb = base.Columns["algh256_hixb"];
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnvalid_sulo1 = base.Columns["valid_sulo1"];
                this.columnhash1_sulo = base.Columns["hash1_sulo"];
                this.columnalgh1_sulo = base.Columns["algh1_sulo"];
                this.columnvalid_sulo256 = base.Columns["valid_sulo256"];
                this.columnhash256_sulo = base.Columns["hash256_sulo"];
                this.columnalgh256_sulo = base.Columns["algh256_sulo"];
                this.columncorrect_hash_Sha1 = base.Columns["correct_hash_Sha1"];
                this.columncorrect_hash_Sha256 = base.Columns["correct_hash_Sha256"];
                this.columncorrect_alg_h = base.Columns["correct_alg_h"];
                this.columncorrect_alg_h2 = base.Columns["correct_alg_h2"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnm_err = base.Columns["m_err"];
                this.columnixp_ixb = base.Columns["ixp_ixb"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            private void InitClass() {
                this.columncheck_result = new global::System.Data.DataColumn("check_result", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncheck_result);
                this.columncheck_message = new global::System.Data.DataColumn("check_message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncheck_message);
                this.columnhash_fixed = new global::System.Data.DataColumn("hash_fixed", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash_fixed);
                this.columnhash_fix_message = new global::System.Data.DataColumn("hash_fix_message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash_fix_message);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnis_in_sixb = new global::System.Data.DataColumn("is_in_sixb", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnis_in_sixb);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnvalid_hixb1 = new global::System.Data.DataColumn("valid_hixb1", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid_hixb1);
                this.columnhash1_hixb = new global::System.Data.DataColumn("hash1_hixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash1_hixb);
                this.columnvalid_hixb256 = new global::System.Data.DataColumn("valid_hixb256", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid_hixb256);
                this.columnhash256_hixb = new global::System.Data.DataColumn("hash256_hixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash256_hixb);
                this.columnalgh1_hixb = new global::System.Data.DataColumn("algh1_hixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalgh1_hixb);
                this.columnalgh256_hixb = new global::System.Data.DataColumn("algh256_hixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalgh256_hixb);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnvalid_sulo1 = new global::System.Data.DataColumn("valid_sulo1", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid_sulo1);
                this.columnhash1_sulo = new global::System.Data.DataColumn("hash1_sulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash1_sulo);
                this.columnalgh1_sulo = new global::System.Data.DataColumn("algh1_sulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalgh1_sulo);
                this.columnvalid_sulo256 = new global::System.Data.DataColumn("valid_sulo256", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid_sulo256);
                this.columnhash256_sulo = new global::System.Data.DataColumn("hash256_sulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash256_sulo);
                this.columnalgh256_sulo = new global::System.Data.DataColumn("algh256_sulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalgh256_sulo);
                this.columncorrect_hash_Sha1 = new global::System.Data.DataColumn("correct_hash_Sha1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorrect_hash_Sha1);
                this.columncorrect_hash_Sha256 = new global::System.Data.DataColumn("correct_hash_Sha256", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorrect_hash_Sha256);
                this.columncorrect_alg_h = new global::System.Data.DataColumn("correct_alg_h", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorrect_alg_h);
                this.columncorrect_alg_h2 = new global::System.Data.DataColumn("correct_alg_h2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorrect_alg_h2);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnixp_ixb = new global::System.Data.DataColumn("ixp_ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_ixb);
                // check_result and hash_fixed may not hold DBNull and start at -1, as in the first
                // table.
                this.columncheck_result.AllowDBNull = false;
                this.columncheck_result.DefaultValue = ((short)(-1));
                this.columnhash_fixed.AllowDBNull = false;
                this.columnhash_fixed.DefaultValue = ((short)(-1));
                this.columnhash_fix_message.DefaultValue = "\"\""; ;
                this.columnixp.MaxLength = 12;
                this.columntyp_elp.DefaultValue = ((short)(-1));
                this.columnixb.MaxLength = 12;
                this.columnixs_ulo.MaxLength = 12;
                this.columnis_in_sixb.AllowDBNull = false;
                this.columnis_in_sixb.DefaultValue = ((short)(0));
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzmenu_prov_txt.DefaultValue = "\"\""; ;
                this.columnzmenu_prov_txt.MaxLength = 200;
                this.columnsoubor.MaxLength = 254;
                this.columnvalid_hixb1.AllowDBNull = false;
                this.columnvalid_hixb1.DefaultValue = ((short)(-1));
                // Caption only changes the display name. Rows and XML still use hash1_hixb as the
                // column name.
                this.columnhash1_hixb.Caption = "soubor_h";
                this.columnhash1_hixb.MaxLength = 254;
                this.columnvalid_hixb256.AllowDBNull = false;
                this.columnvalid_hixb256.DefaultValue = ((short)(-1));
                this.columnhash256_hixb.Caption = "soubor_h2";
                this.columnhash256_hixb.MaxLength = 254;
                this.columnalgh1_hixb.Caption = "alg_h";
                this.columnalgh1_hixb.MaxLength = 100;
                this.columnalgh256_hixb.Caption = "alg_h2";
                this.columnalgh256_hixb.MaxLength = 100;
                // valid_sulo1 takes the first table's rules for valid_sixb1: non-null, default -1,
                // and that name as its Caption.
                this.columnvalid_sulo1.AllowDBNull = false;
                this.columnvalid_sulo1.Caption = "valid_sixb1";
                this.columnvalid_sulo1.DefaultValue = ((short)(-1));
                this.columnhash1_sulo.Caption = "soubor_sixb_h";
                this.columnhash1_sulo.MaxLength = 254;
                // algh1_sulo gets a 100-character cap but no Caption.
                this.columnalgh1_sulo.MaxLength = 100;
                // valid_sulo256 mirrors valid_sixb256 in rule, default and Caption.
                this.columnvalid_sulo256.AllowDBNull = false;
                this.columnvalid_sulo256.Caption = "valid_sixb256";
                this.columnvalid_sulo256.DefaultValue = ((short)(-1));
                this.columnhash256_sulo.Caption = "soubor_sixb_h2";
                this.columnhash256_sulo.MaxLength = 254;
                // algh256_sulo, like algh1_sulo, has a cap and no Caption.
                this.columnalgh256_sulo.MaxLength = 100;
                // The four correct_* columns may not hold DBNull and receive a string default, as
                // in the first table.
                this.columncorrect_hash_Sha1.AllowDBNull = false;
                this.columncorrect_hash_Sha1.DefaultValue = "\"\""; ;
                this.columncorrect_hash_Sha256.AllowDBNull = false;
                this.columncorrect_hash_Sha256.DefaultValue = "\"\""; ;
                this.columncorrect_alg_h.AllowDBNull = false;
                this.columncorrect_alg_h.DefaultValue = "\"\""; ;
                this.columncorrect_alg_h2.AllowDBNull = false;
                this.columncorrect_alg_h2.DefaultValue = "\"\""; ;
                // aktivita is non-null with default 100, and m_vyber stays nullable with default
                // 0.
                this.columnaktivita.AllowDBNull = false;
                this.columnaktivita.DefaultValue = ((short)(100));
                this.columnm_vyber.DefaultValue = ((short)(0));
                // ixp_ixb allows 24 characters, the same as in the first table.
                this.columnixp_ixb.MaxLength = 24;
            }
            
            /// <summary>
            /// Detached typed row carrying all 34 defaults; it still has to be added to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashIxsUloRow NewDokumentyProOvereniHashIxsUloRow() {
                return ((DokumentyProOvereniHashIxsUloRow)(this.NewRow()));
            }

    		/// <summary>
    		/// Supplies the typed row class to DataTable.NewRow, so the casts in this table hold.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DokumentyProOvereniHashIxsUloRow(builder);
            }
            
            /// <summary>
            /// Raises the typed RowChanged event after the base event, with the row cast to
            /// DokumentyProOvereniHashIxsUloRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DokumentyProOvereniHashIxsUloRowChanged != null)) {
                    this.DokumentyProOvereniHashIxsUloRowChanged(this, new DokumentyProOvereniHashIxsUloRowChangeEvent(((DokumentyProOvereniHashIxsUloRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a pending change is applied, after the base RowChanging event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DokumentyProOvereniHashIxsUloRowChanging != null)) {
                    this.DokumentyProOvereniHashIxsUloRowChanging(this, new DokumentyProOvereniHashIxsUloRowChangeEvent(((DokumentyProOvereniHashIxsUloRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// After deletion the row's current values can't be read, so typed handlers should rely
            /// on e.Row identity and e.Action only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DokumentyProOvereniHashIxsUloRowDeleted != null)) {
                    this.DokumentyProOvereniHashIxsUloRowDeleted(this, new DokumentyProOvereniHashIxsUloRowChangeEvent(((DokumentyProOvereniHashIxsUloRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while column properties of e.Row can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DokumentyProOvereniHashIxsUloRowDeleting != null)) {
                    this.DokumentyProOvereniHashIxsUloRowDeleting(this, new DokumentyProOvereniHashIxsUloRowChangeEvent(((DokumentyProOvereniHashIxsUloRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the collection entirely, so it is not tracked as a deletion
            /// afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDokumentyProOvereniHashIxsUloRow(DokumentyProOvereniHashIxsUloRow row) {
                this.Rows.Remove(row);
            }
            
    		/// <summary>
    		/// Schema provider for this table type. It matches the first table's provider except
    		/// that tableTypeName is fixed to this class's name, and it registers the same full
    		/// dataset schema.
    		/// </summary>
    		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GDokumentyProOvereniHash ds = new GDokumentyProOvereniHash();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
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
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The only value that differs between the two table providers.
                attribute2.FixedValue = "DokumentyProOvereniHashIxsUloDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // A candidate under the same namespace is skipped when its written length
                        // differs from s1; otherwise it is compared byte by byte.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
                // Adds the dataset schema when nothing in xs passed the comparison above.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Typed wrapper hiding DataTable.Rows; a new wrapper over base.Rows is built on every
            /// access.
            /// </summary>
            public Telvovio.General.GDataRowCollection<DokumentyProOvereniHashIxsUloRow> Rows
            {
                get { return new Telvovio.General.GDataRowCollection<DokumentyProOvereniHashIxsUloRow>(base.Rows); }
            }

            /// <summary>
            /// Same filling rules as the first table's Add method, over 34 arguments. Passing null
            /// for an argument leaves that column at its default. For example, null for valid_sulo1
            /// leaves -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashIxsUloRow AddDokumentyProOvereniHashIxsUloRow(Telvovio.General.GInt16 check_result, Telvovio.General.GString check_message, Telvovio.General.GInt16 hash_fixed, Telvovio.General.GString hash_fix_message, Telvovio.General.GString ixp, Telvovio.General.GInt16 typ_elp, Telvovio.General.GString ixb, Telvovio.General.GString ixs_ulo, Telvovio.General.GInt16 is_in_sixb, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString zmenu_prov_txt, Telvovio.General.GString soubor, Telvovio.General.GInt16 valid_hixb1, Telvovio.General.GString hash1_hixb, Telvovio.General.GInt16 valid_hixb256, Telvovio.General.GString hash256_hixb, Telvovio.General.GString algh1_hixb, Telvovio.General.GString algh256_hixb, Telvovio.General.GInt32 ser_cislo, Telvovio.General.GInt16 valid_sulo1, Telvovio.General.GString hash1_sulo, Telvovio.General.GString algh1_sulo, Telvovio.General.GInt16 valid_sulo256, Telvovio.General.GString hash256_sulo, Telvovio.General.GString algh256_sulo, Telvovio.General.GString correct_hash_Sha1, Telvovio.General.GString correct_hash_Sha256, Telvovio.General.GString correct_alg_h, Telvovio.General.GString correct_alg_h2, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 m_vyber, Telvovio.General.GString m_err, Telvovio.General.GString ixp_ixb) {
                DokumentyProOvereniHashIxsUloRow rowDokumentyProOvereniHashIxsUloRow = ((DokumentyProOvereniHashIxsUloRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        (check_result == null ? null : check_result.DbValue),
                        (check_message == null ? null : check_message.DbValue),
                        (hash_fixed == null ? null : hash_fixed.DbValue),
                        (hash_fix_message == null ? null : hash_fix_message.DbValue),
                        (ixp == null ? null : ixp.DbValue),
                        (typ_elp == null ? null : typ_elp.DbValue),
                        (ixb == null ? null : ixb.DbValue),
                        (ixs_ulo == null ? null : ixs_ulo.DbValue),
                        (is_in_sixb == null ? null : is_in_sixb.DbValue),
                        (dat_zmena == null ? null : dat_zmena.DbValue),
                        (zmenu_prov == null ? null : zmenu_prov.DbValue),
                        (zmenu_prov_txt == null ? null : zmenu_prov_txt.DbValue),
                        (soubor == null ? null : soubor.DbValue),
                        (valid_hixb1 == null ? null : valid_hixb1.DbValue),
                        (hash1_hixb == null ? null : hash1_hixb.DbValue),
                        (valid_hixb256 == null ? null : valid_hixb256.DbValue),
                        (hash256_hixb == null ? null : hash256_hixb.DbValue),
                        (algh1_hixb == null ? null : algh1_hixb.DbValue),
                        (algh256_hixb == null ? null : algh256_hixb.DbValue),
                        (ser_cislo == null ? null : ser_cislo.DbValue),
                        (valid_sulo1 == null ? null : valid_sulo1.DbValue),
                        (hash1_sulo == null ? null : hash1_sulo.DbValue),
                        (algh1_sulo == null ? null : algh1_sulo.DbValue),
                        (valid_sulo256 == null ? null : valid_sulo256.DbValue),
                        (hash256_sulo == null ? null : hash256_sulo.DbValue),
                        (algh256_sulo == null ? null : algh256_sulo.DbValue),
                        (correct_hash_Sha1 == null ? null : correct_hash_Sha1.DbValue),
                        (correct_hash_Sha256 == null ? null : correct_hash_Sha256.DbValue),
                        (correct_alg_h == null ? null : correct_alg_h.DbValue),
                        (correct_alg_h2 == null ? null : correct_alg_h2.DbValue),
                        (aktivita == null ? null : aktivita.DbValue),
                        (m_vyber == null ? null : m_vyber.DbValue),
                        (m_err == null ? null : m_err.DbValue),
                        (ixp_ixb == null ? null : ixp_ixb.DbValue)};
                // Requires exactly 34 entries in InitClass order; the array above supplies them in
                // ColDokumentyProOvereniHashIxsUlo order.
                rowDokumentyProOvereniHashIxsUloRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDokumentyProOvereniHashIxsUloRow);
                return rowDokumentyProOvereniHashIxsUloRow;
            }
            
            /// <summary>
            /// Adds a row made only of defaults, with DBNull in dat_zmena and ser_cislo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashIxsUloRow AddDokumentyProOvereniHashIxsUloRow() {
                DokumentyProOvereniHashIxsUloRow rowDokumentyProOvereniHashIxsUloRow = ((DokumentyProOvereniHashIxsUloRow)(this.NewRow()));
                this.Rows.Add(rowDokumentyProOvereniHashIxsUloRow);
                return rowDokumentyProOvereniHashIxsUloRow;
            }

            /// <summary>
            /// Virtual generic enumerator over the typed wrapper; the non-generic one does not call
            /// it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<DokumentyProOvereniHashIxsUloRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
    	}
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DokumentyProOvereniHashRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Typed table reference taken once in the constructor. Every property reads its column
            /// field through it, so the row depends on that table's fields being bound.
            /// </summary>
            private DokumentyProOvereniHashDataTable tableDokumentyProOvereniHash;
            
            /// <summary>
            /// Reached only through NewRowFromBuilder when the table creates a row. Internal access
            /// keeps other assemblies from constructing rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DokumentyProOvereniHashRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDokumentyProOvereniHash = ((DokumentyProOvereniHashDataTable)(this.Table));
            }

            /// <summary>
            /// Non-null short that starts at -1. Like every property below, the getter wraps the
            /// stored cell and the setter writes only when the value actually changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 check_result
            {
                get
                {
                    // GInt16.Parse turns the stored object, a boxed short or DBNull, into the
                    // wrapper. What it returns for DBNull is up to GInt16.
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHash.check_resultColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.check_resultColumn];
                    // A null reference and a wrapper whose IsNull is true both mean DBNull. DBNull
                    // is written only if the cell doesn't already hold it, so clearing an empty
                    // cell touches nothing. On this column the table refuses DBNull.
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.check_resultColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        // Writes only when the stored value differs. Stored DBNull and new 5
                        // differ by type, so 5 is written. Stored 5 and new 5 skip the write and
                        // raise no row events. Stored 5 and new 7 write 7. The type test runs
                        // first, so the unboxing cast happens only when the cell holds a short.
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHash.check_resultColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string read and written through GString.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString check_message
            {
                get
                {
                    // Receives the column's MaxLength cast to ushort. check_message has no limit,
                    // so MaxLength is -1, which the cast in the default unchecked context turns
                    // into 65535.
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.check_messageColumn], (ushort)this.tableDokumentyProOvereniHash.check_messageColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.check_messageColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.check_messageColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        // The string != operator compares ordinally, so a change in letter case
                        // alone counts as different and is written.
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.check_messageColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at -1. Clearing it writes DBNull, which the column refuses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 hash_fixed
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHash.hash_fixedColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.hash_fixedColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.hash_fixedColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHash.hash_fixedColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// String with no MaxLength, so the getter passes 65535 to GString.Parse, as for
            /// check_message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString hash_fix_message
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.hash_fix_messageColumn], (ushort)this.tableDokumentyProOvereniHash.hash_fix_messageColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.hash_fix_messageColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.hash_fix_messageColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.hash_fix_messageColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// The GLengthAttribute value 12 matches the column's MaxLength, which the getter also
            /// passes to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.ixpColumn], (ushort)this.tableDokumentyProOvereniHash.ixpColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.ixpColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.ixpColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.ixpColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable short starting at -1. Clearing it stores DBNull without conflict.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_elp
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHash.typ_elpColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.typ_elpColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.typ_elpColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHash.typ_elpColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character string, with the same limit passed to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.ixbColumn], (ushort)this.tableDokumentyProOvereniHash.ixbColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.ixbColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.ixbColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.ixbColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character string, and the column refuses longer values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ulo
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.ixs_uloColumn], (ushort)this.tableDokumentyProOvereniHash.ixs_uloColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.ixs_uloColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.ixs_uloColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.ixs_uloColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at 0. Writing the same 0 again is skipped by the equality
            /// test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 is_in_sixb
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHash.is_in_sixbColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.is_in_sixbColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.is_in_sixbColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHash.is_in_sixbColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime wrapped by GDateTime. The column has no default, so a new row holds DBNull
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena
            {
                get
                {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDokumentyProOvereniHash.dat_zmenaColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.dat_zmenaColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.dat_zmenaColumn] = System.DBNull.Value; }
                    else
                    {
                        System.DateTime dataValue = value.BaseValue;
                        // DateTime != compares ticks only, so a Utc and a Local value with equal
                        // ticks count as the same and the stored Kind is kept.
                        if (data.GetType() != typeof(System.DateTime) || dataValue != (System.DateTime)data) this[this.tableDokumentyProOvereniHash.dat_zmenaColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character string; longer assignments are refused by the column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.zmenu_provColumn], (ushort)this.tableDokumentyProOvereniHash.zmenu_provColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.zmenu_provColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.zmenu_provColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.zmenu_provColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// The getter passes 200, the column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(200, 0)]
            public Telvovio.General.GString zmenu_prov_txt
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.zmenu_prov_txtColumn], (ushort)this.tableDokumentyProOvereniHash.zmenu_prov_txtColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.zmenu_prov_txtColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.zmenu_prov_txtColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.zmenu_prov_txtColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// String capped at 254, the limit shared with the four hash string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.souborColumn], (ushort)this.tableDokumentyProOvereniHash.souborColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.souborColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.souborColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.souborColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at -1, the first of the four valid_* flags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 valid_hixb1
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHash.valid_hixb1Column]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.valid_hixb1Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.valid_hixb1Column] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHash.valid_hixb1Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// 254-character string read through GString with that limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor_h
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.soubor_hColumn], (ushort)this.tableDokumentyProOvereniHash.soubor_hColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.soubor_hColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.soubor_hColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.soubor_hColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 valid_hixb256
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHash.valid_hixb256Column]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.valid_hixb256Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.valid_hixb256Column] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHash.valid_hixb256Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// 254-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor_h2
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.soubor_h2Column], (ushort)this.tableDokumentyProOvereniHash.soubor_h2Column.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.soubor_h2Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.soubor_h2Column] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.soubor_h2Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// 100-character string; the getter passes 100 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString alg_h
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.alg_hColumn], (ushort)this.tableDokumentyProOvereniHash.alg_hColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.alg_hColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.alg_hColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.alg_hColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// 100-character string, paired with alg_h.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString alg_h2
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.alg_h2Column], (ushort)this.tableDokumentyProOvereniHash.alg_h2Column.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.alg_h2Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.alg_h2Column] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.alg_h2Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Int32 wrapped by GInt32. The column's DataType is Int32, so the stored object is a
            /// boxed int or DBNull, and the type test picks between them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo
            {
                get
                {
                    return Telvovio.General.GInt32.Parse(this[this.tableDokumentyProOvereniHash.ser_cisloColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.ser_cisloColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.ser_cisloColumn] = System.DBNull.Value; }
                    else
                    {
                        int dataValue = value.BaseValue;
                        if (data.GetType() != typeof(int) || dataValue != (int)data) this[this.tableDokumentyProOvereniHash.ser_cisloColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 valid_sixb1
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHash.valid_sixb1Column]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.valid_sixb1Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.valid_sixb1Column] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHash.valid_sixb1Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// 254-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor_sixb_h
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.soubor_sixb_hColumn], (ushort)this.tableDokumentyProOvereniHash.soubor_sixb_hColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.soubor_sixb_hColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.soubor_sixb_hColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.soubor_sixb_hColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at -1, the last of the four valid_* flags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 valid_sixb256
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHash.valid_sixb256Column]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.valid_sixb256Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.valid_sixb256Column] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHash.valid_sixb256Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// 254-character string, the last of the hash string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor_sixb_h2
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.soubor_sixb_h2Column], (ushort)this.tableDokumentyProOvereniHash.soubor_sixb_h2Column.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.soubor_sixb_h2Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.soubor_sixb_h2Column] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.soubor_sixb_h2Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null string with a default. Its MaxLength is unset, so the getter passes 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString correct_hash_Sha1
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.correct_hash_Sha1Column], (ushort)this.tableDokumentyProOvereniHash.correct_hash_Sha1Column.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.correct_hash_Sha1Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.correct_hash_Sha1Column] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.correct_hash_Sha1Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null string; assigning null writes DBNull, which the column refuses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString correct_hash_Sha256
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.correct_hash_Sha256Column], (ushort)this.tableDokumentyProOvereniHash.correct_hash_Sha256Column.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.correct_hash_Sha256Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.correct_hash_Sha256Column] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.correct_hash_Sha256Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null string with a default, read without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString correct_alg_h
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.correct_alg_hColumn], (ushort)this.tableDokumentyProOvereniHash.correct_alg_hColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.correct_alg_hColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.correct_alg_hColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.correct_alg_hColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null string with a default, the last of the four correct_* columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString correct_alg_h2
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.correct_alg_h2Column], (ushort)this.tableDokumentyProOvereniHash.correct_alg_h2Column.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.correct_alg_h2Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.correct_alg_h2Column] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.correct_alg_h2Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at 100. Stored 100 and new 100 skip the write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHash.aktivitaColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.aktivitaColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.aktivitaColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHash.aktivitaColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable short starting at 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 m_vyber
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHash.m_vyberColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.m_vyberColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.m_vyberColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHash.m_vyberColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string with no default, so a new row reads DBNull here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString m_err
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.m_errColumn], (ushort)this.tableDokumentyProOvereniHash.m_errColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.m_errColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.m_errColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.m_errColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// The 24 in GLengthAttribute matches the column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(24, 0)]
            public Telvovio.General.GString ixp_ixb
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHash.ixp_ixbColumn], (ushort)this.tableDokumentyProOvereniHash.ixp_ixbColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHash.ixp_ixbColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHash.ixp_ixbColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHash.ixp_ixbColumn] = dataValue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DokumentyProOvereniHashIxsUloRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Reference to the second table, taken once from this.Table in the constructor. All 34
            /// properties read their column fields through it.
            /// </summary>
            private DokumentyProOvereniHashIxsUloDataTable tableDokumentyProOvereniHashIxsUlo;
            
            /// <summary>
            /// Built only by the table's NewRowFromBuilder; internal access blocks outside
            /// construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DokumentyProOvereniHashIxsUloRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDokumentyProOvereniHashIxsUlo = ((DokumentyProOvereniHashIxsUloDataTable)(this.Table));
            }
            
            /// <summary>
            /// Non-null short starting at -1. As in the first row class, the setter skips writes
            /// that would not change the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 check_result
            {
                get
                {
                    // The stored object is a boxed short or DBNull; GInt16.Parse wraps either one.
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.check_resultColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.check_resultColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.check_resultColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        // Short-circuit order matters: the (short) unboxing runs only after the
                        // type test has confirmed the cell holds a short.
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHashIxsUlo.check_resultColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string, read with a limit of 65535 produced by casting MaxLength -1 to
            /// ushort.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString check_message
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.check_messageColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.check_messageColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.check_messageColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.check_messageColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.check_messageColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 hash_fixed
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.hash_fixedColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.hash_fixedColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.hash_fixedColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHashIxsUlo.hash_fixedColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// String with no MaxLength, so no length cap when set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString hash_fix_message
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.hash_fix_messageColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.hash_fix_messageColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.hash_fix_messageColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.hash_fix_messageColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.hash_fix_messageColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.ixpColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.ixpColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.ixpColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.ixpColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.ixpColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable short starting at -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_elp
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.typ_elpColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.typ_elpColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.typ_elpColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHashIxsUlo.typ_elpColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.ixbColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.ixbColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.ixbColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.ixbColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.ixbColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character string, which gives this table its name suffix.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ulo
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.ixs_uloColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.ixs_uloColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.ixs_uloColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.ixs_uloColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.ixs_uloColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 is_in_sixb
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.is_in_sixbColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.is_in_sixbColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.is_in_sixbColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHashIxsUlo.is_in_sixbColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime through GDateTime, DBNull on new rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena
            {
                get
                {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.dat_zmenaColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.dat_zmenaColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.dat_zmenaColumn] = System.DBNull.Value; }
                    else
                    {
                        System.DateTime dataValue = value.BaseValue;
                        // Equal ticks mean no write, whatever the Kind of the two values.
                        if (data.GetType() != typeof(System.DateTime) || dataValue != (System.DateTime)data) this[this.tableDokumentyProOvereniHashIxsUlo.dat_zmenaColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Twelve-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.zmenu_provColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.zmenu_provColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.zmenu_provColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.zmenu_provColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.zmenu_provColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// 200-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(200, 0)]
            public Telvovio.General.GString zmenu_prov_txt
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.zmenu_prov_txtColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.zmenu_prov_txtColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.zmenu_prov_txtColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.zmenu_prov_txtColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.zmenu_prov_txtColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// 254-character string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.souborColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.souborColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.souborColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.souborColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.souborColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 valid_hixb1
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.valid_hixb1Column]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.valid_hixb1Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.valid_hixb1Column] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHashIxsUlo.valid_hixb1Column] = dataValue;
                    }
                }
            }

            /// <summary>
            /// Holds what the first table stores in soubor_h, at the same position; 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString hash1_hixb
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.hash1_hixbColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.hash1_hixbColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.hash1_hixbColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.hash1_hixbColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.hash1_hixbColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at -1, at position 15 as in the first table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 valid_hixb256
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.valid_hixb256Column]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.valid_hixb256Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.valid_hixb256Column] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHashIxsUlo.valid_hixb256Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Counterpart of soubor_h2; 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString hash256_hixb
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.hash256_hixbColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.hash256_hixbColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.hash256_hixbColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.hash256_hixbColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.hash256_hixbColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Counterpart of alg_h; 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString algh1_hixb
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.algh1_hixbColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.algh1_hixbColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.algh1_hixbColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.algh1_hixbColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.algh1_hixbColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Counterpart of alg_h2; 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString algh256_hixb
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.algh256_hixbColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.algh256_hixbColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.algh256_hixbColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.algh256_hixbColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.algh256_hixbColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Int32 through GInt32, DBNull on new rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo
            {
                get
                {
                    return Telvovio.General.GInt32.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.ser_cisloColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.ser_cisloColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.ser_cisloColumn] = System.DBNull.Value; }
                    else
                    {
                        int dataValue = value.BaseValue;
                        if (data.GetType() != typeof(int) || dataValue != (int)data) this[this.tableDokumentyProOvereniHashIxsUlo.ser_cisloColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Counterpart of valid_sixb1: non-null, starting at -1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 valid_sulo1
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.valid_sulo1Column]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.valid_sulo1Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.valid_sulo1Column] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHashIxsUlo.valid_sulo1Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Counterpart of soubor_sixb_h; 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString hash1_sulo
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.hash1_suloColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.hash1_suloColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.hash1_suloColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.hash1_suloColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.hash1_suloColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// No counterpart in the first table; 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString algh1_sulo
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.algh1_suloColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.algh1_suloColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.algh1_suloColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.algh1_suloColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.algh1_suloColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Counterpart of valid_sixb256: non-null, starting at -1. In this table it sits at
            /// position 23, not 22.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 valid_sulo256
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.valid_sulo256Column]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.valid_sulo256Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.valid_sulo256Column] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHashIxsUlo.valid_sulo256Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Counterpart of soubor_sixb_h2; 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString hash256_sulo
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.hash256_suloColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.hash256_suloColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.hash256_suloColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.hash256_suloColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.hash256_suloColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// The second column without a first-table counterpart; 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString algh256_sulo
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.algh256_suloColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.algh256_suloColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.algh256_suloColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.algh256_suloColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.algh256_suloColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null string with a default, at position 26 here versus 24 in the first table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString correct_hash_Sha1
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.correct_hash_Sha1Column], (ushort)this.tableDokumentyProOvereniHashIxsUlo.correct_hash_Sha1Column.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.correct_hash_Sha1Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.correct_hash_Sha1Column] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.correct_hash_Sha1Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null string with a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString correct_hash_Sha256
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.correct_hash_Sha256Column], (ushort)this.tableDokumentyProOvereniHashIxsUlo.correct_hash_Sha256Column.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.correct_hash_Sha256Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.correct_hash_Sha256Column] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.correct_hash_Sha256Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null string with a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString correct_alg_h
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.correct_alg_hColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.correct_alg_hColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.correct_alg_hColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.correct_alg_hColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.correct_alg_hColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null string with a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString correct_alg_h2
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.correct_alg_h2Column], (ushort)this.tableDokumentyProOvereniHashIxsUlo.correct_alg_h2Column.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.correct_alg_h2Column];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.correct_alg_h2Column] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.correct_alg_h2Column] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Non-null short starting at 100, at position 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.aktivitaColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.aktivitaColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.aktivitaColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHashIxsUlo.aktivitaColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Nullable short starting at 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 m_vyber
            {
                get
                {
                    return Telvovio.General.GInt16.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.m_vyberColumn]);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.m_vyberColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.m_vyberColumn] = System.DBNull.Value; }
                    else
                    {
                        short dataValue = value.BaseValue;
                        if (data.GetType() != typeof(short) || dataValue != (short)data) this[this.tableDokumentyProOvereniHashIxsUlo.m_vyberColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// Unlimited string with no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString m_err
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.m_errColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.m_errColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.m_errColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.m_errColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.m_errColumn] = dataValue;
                    }
                }
            }
            
            /// <summary>
            /// 24-character string, the last column, at position 33.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(24, 0)]
            public Telvovio.General.GString ixp_ixb
            {
                get
                {
                    return Telvovio.General.GString.Parse(this[this.tableDokumentyProOvereniHashIxsUlo.ixp_ixbColumn], (ushort)this.tableDokumentyProOvereniHashIxsUlo.ixp_ixbColumn.MaxLength, true);
                }
                set
                {
                    object data = this[this.tableDokumentyProOvereniHashIxsUlo.ixp_ixbColumn];
                    if (value == null || value.IsNull)
                    { if (data != System.DBNull.Value) this[this.tableDokumentyProOvereniHashIxsUlo.ixp_ixbColumn] = System.DBNull.Value; }
                    else
                    {
                        string dataValue = value.BaseValue;
                        if (data.GetType() != typeof(string) || dataValue != (string)data) this[this.tableDokumentyProOvereniHashIxsUlo.ixp_ixbColumn] = dataValue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DokumentyProOvereniHashRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event refers to, stored as passed by the table's On... override.
            /// </summary>
            private DokumentyProOvereniHashRow eventRow;
            
            /// <summary>
            /// The DataRowAction copied from the base event arguments, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values unchanged. The table builds a new instance for every raised typed
            /// event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashRowChangeEvent(DokumentyProOvereniHashRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashRow Row {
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DokumentyProOvereniHashIxsUloRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row carried by the second table's typed events.
            /// </summary>
            private DokumentyProOvereniHashIxsUloRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action that the second table's On... overrides take from the base
            /// event arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashIxsUloRowChangeEvent(DokumentyProOvereniHashIxsUloRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DokumentyProOvereniHashIxsUloRow Row {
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
        /// Zero-based position of each column in the first table's Columns and in its Add...Row
        /// item array, in InitClass order. For example, (int)ColDokumentyProOvereniHash.aktivita is
        /// 28, so row[28] reads aktivita.
        /// </summary>
        public enum ColDokumentyProOvereniHash
        {
            check_result = 0,
            check_message = 1,
            hash_fixed = 2,
            hash_fix_message = 3,
            ixp = 4,
            typ_elp = 5,
            ixb = 6,
            ixs_ulo = 7,
            is_in_sixb = 8,
            dat_zmena = 9,
            zmenu_prov = 10,
            zmenu_prov_txt = 11,
            soubor = 12,
            valid_hixb1 = 13,
            /// <summary>
            /// Position 14 holds soubor_h here and hash1_hixb in the second enum.
            /// </summary>
            soubor_h = 14,
            valid_hixb256 = 15,
            soubor_h2 = 16,
            alg_h = 17,
            alg_h2 = 18,
            ser_cislo = 19,
            valid_sixb1 = 20,
            soubor_sixb_h = 21,
            valid_sixb256 = 22,
            soubor_sixb_h2 = 23,
            correct_hash_Sha1 = 24,
            correct_hash_Sha256 = 25,
            correct_alg_h = 26,
            correct_alg_h2 = 27,
            /// <summary>
            /// 28 here but 30 for aktivita in the second table, because of that table's two extra
            /// columns.
            /// </summary>
            aktivita = 28,
            m_vyber = 29,
            m_err = 30,
            ixp_ixb = 31,
        }

        /// <summary>
        /// Positions of the second table's 34 columns. Values 0 to 20 line up with the first enum
        /// by meaning. From 21 on they diverge, because algh1_sulo and algh256_sulo are inserted.
        /// </summary>
        public enum ColDokumentyProOvereniHashIxsUlo
        {
            check_result = 0,
            check_message = 1,
            hash_fixed = 2,
            hash_fix_message = 3,
            ixp = 4,
            typ_elp = 5,
            ixb = 6,
            ixs_ulo = 7,
            is_in_sixb = 8,
            dat_zmena = 9,
            zmenu_prov = 10,
            zmenu_prov_txt = 11,
            soubor = 12,
            valid_hixb1 = 13,
            hash1_hixb = 14,
            valid_hixb256 = 15,
            hash256_hixb = 16,
            algh1_hixb = 17,
            algh256_hixb = 18,
            ser_cislo = 19,
            valid_sulo1 = 20,
            hash1_sulo = 21,
            /// <summary>
            /// One of the two entries with no counterpart in the first enum.
            /// </summary>
            algh1_sulo = 22,
            valid_sulo256 = 23,
            hash256_sulo = 24,
            algh256_sulo = 25,
            correct_hash_Sha1 = 26,
            correct_hash_Sha256 = 27,
            correct_alg_h = 28,
            correct_alg_h2 = 29,
            aktivita = 30,
            m_vyber = 31,
            m_err = 32,
            /// <summary>
            /// The last position, 33, so Columns.Count is 34.
            /// </summary>
            ixp_ixb = 33,
        }

        /// <summary>
        /// Handler signature for the second table's typed row events; sender is the table that
        /// raises them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void DokumentyProOvereniHashIxsUloRowChangeEventHandler(object sender, DokumentyProOvereniHashIxsUloRowChangeEvent e);

        /// <summary>
        /// Handler signature for the first table's typed row events; sender is the raising table,
        /// and e carries the cast row and action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void DokumentyProOvereniHashRowChangeEventHandler(object sender, DokumentyProOvereniHashRowChangeEvent e);

    }
}
#pragma warning restore 1591
