/*
 * Holds one typed ADO.NET table, Seznam, with 35 columns keyed by the string column ixs_ext, plus
 * a row class whose properties convert between stored cells and the GString, GInt16 and GDateTime
 * wrappers. The public constructor builds the schema in InitClass, which fills the cached table
 * and column fields directly. Cloning, deserialization and XML reading load a schema instead, and
 * most of those paths then call InitVars to re-read the fields by name. Row properties reach cells
 * only through those cached columns, so the fields must match the live schema objects. The table
 * raises typed row events after the standard ones, and two static providers supply XML schemas.
 */
#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GIntsextDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GIntsextDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        #region Declarace promennych
        
        /// <summary>
        /// Cached reference to the Seznam table in Tables. InitClass sets it on construction and
        /// InitVars re-reads it by name, so it becomes null if no table named Seznam is present
        /// after a reload or a removal.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Backing value for the SchemaSerializationMode override. It starts at IncludeSchema, so
        /// serialized output carries the schema unless a caller switches to ExcludeSchema; Clone
        /// copies it to the new instance.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        #endregion Declarace promennych
        
        #region Declarace vlastnosti
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            // Returns the cached field rather than looking the table up, so the value is only as
            // current as the last InitClass or InitVars call; SchemaChanged keeps it current when
            // a table is removed.
            get {
                return this.tableSeznam;
            }
        }
        
        /// <summary>
        /// Overrides the DataSet property with a plain field that is browsable in the designer.
        /// DataSet consults this mode when deciding whether serialized output includes the schema,
        /// and the deserialization paths below branch on the mode they detect in the input.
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
        
        #endregion Declarace vlastnosti
        #region Konstuktory
        
        /// <summary>
        /// Builds the schema in code, then subscribes SchemaChanged to both the table and relation
        /// collections, so that a later table removal re-binds the cached fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GIntsextDataSet() {
            // BeginInit and EndInit bracket the schema setup, so DataSet holds back its
            // initialization-time work until the whole schema exists.
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections. It is attached only after InitClass,
            // so adding the Seznam table during setup does not pass through it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base DataSet constructor stops it from
        /// building the schema itself, so this body decides how the schema is rebuilt from the
        /// SerializationInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GIntsextDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary format: the base constructor has already restored the tables, and the typed
            // table's own serialization constructor has re-bound its columns. Only the table field
            // is re-read, through InitVars(false), before the handlers are attached and the method
            // returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler;
                this.Relations.CollectionChanged += schemaChangedHandler;
                return;
            }
            // XML format: the schema travels as a string under the key XmlSchema. The rows are
            // read later by GetSerializationData, once the columns they need exist.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the stored schema is loaded into a throwaway untyped DataSet
            // first. This lets the typed SeznamDataTable be put in place before columns and
            // settings are merged in from the untyped copy.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table named Seznam gets the typed shell. The shell constructor copies
                // table-level settings but no columns, which arrive through the Merge below. Any
                // other table in the schema is added by Merge as a plain DataTable.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings come from the loaded schema and not from InitClass, which
                // this path never calls. As a result, EnforceConstraints is whatever value the
                // sender had, not the false that InitClass sets.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // At this point ds holds only schema, so the merge adds columns and constraints
                // but no rows. MissingSchemaAction.Add is what creates the missing columns inside
                // the typed shell.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Re-reads the table field and, through the table's own InitVars, every column
                // field by name, now that the merged columns exist.
                this.InitVars();
            }
            else {
                // ExcludeSchema: the schema string is read directly into this dataset instead of
                // going through a temporary one.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables that now exist. It must follow the schema
            // setup above, or the incoming values would have no columns to land in.
            this.GetSerializationData(info, context);

            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        /// <summary>
        /// DataSet hook for building the schema of a derived instance. It runs the same InitClass
        /// as the public constructor but attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Returns a copy that has this schema and no rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The copy's schema objects are new ones created by base.Clone. InitVars re-reads them
            // by name; without that, Seznam and the column properties of the copy could still
            // point at objects that are not in the copy.
            GIntsextDataSet cln = ((GIntsextDataSet)(base.Clone()));
            cln.InitVars();
            // Copied explicitly, so the clone serializes with the same schema mode as its source.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        #endregion Konstruktory
        
        #region Implementace interface GIBase
        
        /// <summary>
        /// Returning false stops designer code serialization from writing out Tables, since
        /// InitClass recreates the table each time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// The same holds for Relations; this schema declares no relations, so nothing is lost by
        /// skipping them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// DataSet routes its IXmlSerializable reading here, which is how XmlSerializer fills a
        /// typed dataset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // IncludeSchema input carries its own schema. The current contents are therefore
            // discarded, and the input is read, schema and data together, into a temporary
            // DataSet.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the tables and settings, including the Seznam table built by
                // InitClass, so the incoming schema replaces that table instead of colliding with
                // it.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The inline schema is read first and the rows after it, all into ds.
                ds.ReadXml(reader);
                // If the input has a Seznam table, a typed shell takes its place before the merge.
                // The merged rows then live in a SeznamDataTable, and the Seznam property has a
                // typed table to return.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Here ds holds data as well as schema, so the merge brings rows across along with
                // the columns. With preserveChanges false, the incoming values are taken as they
                // are.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an embedded schema, the XML is read straight into the schema this
                // instance already has, and InitVars then refreshes the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset schema as an XmlSchema object by writing it out and parsing it
        /// back. Both schema-provider methods use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // XmlTextWriter with a null encoding writes UTF-8 and leaves the encoding attribute
            // out of the XML declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing left the stream position at the end. Without rewinding, the reader would see
            // no content.
            stream.Position = 0;
            // With a null validation handler, schema errors surface as exceptions from
            // XmlSchema.Read instead of being reported to a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        #endregion Implementace interface GIBase
        
        /// <summary>
        /// Rebinds the table field and its column fields. It is called after anything that may
        /// replace the schema objects: Clone, schema loads, XML reads and table removal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// initTable false rebinds only the table field. The binary deserialization path uses it,
        /// because there the table's serialization constructor has already re-read its own columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The direct cast throws if a table named Seznam is present but is a plain DataTable.
            // A missing table yields null, which the check below handles.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Builds the schema in code: dataset-level settings first, then the one table, then the
        /// values stored in base-class fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The dataset name and namespace set the XML element name and target namespace used
            // when writing and reading XML. If they change, they no longer match XML written with
            // the old values.
            this.DataSetName = "GIntsextDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.datasets.example/TR/data/Wfl.GWflIntsext/1.0";
            // A fixed en-US locale makes string comparison and sorting inside the dataset
            // independent of the machine's culture.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With constraints off, the primary key, uniqueness and non-null rules declared on the
            // table are not checked as rows are added or changed. They are checked if
            // EnforceConstraints is later set to true.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Creating the table runs its own InitClass, which defines the 35 columns and the key;
            // adding it to Tables then makes it part of this dataset.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // Sets the base-class fields m_ixsxme, m_xmeta_ver and m_xmeta_subver to the string
            // Wfl.GWflIntsext and the numbers 1 and 0. This class only sets these fields and never
            // reads them.
            this.m_ixsxme = "Wfl.GWflIntsext";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps designer code serialization from writing out the Seznam property, for the same
        /// reason as Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only Remove matters here. After a removal, the cached table and column fields may point
        /// at a table no longer in the dataset, so InitVars re-reads them; Seznam becomes null if
        /// that table was the one removed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by XmlSchemaProvider on the class. It returns a complex type that
        /// accepts any element from the dataset's namespace, and makes sure the dataset's own
        /// schema is in the set xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to obtain the schema and namespace that InitClass
            // defines.
            GIntsextDataSet ds = new GIntsextDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The returned type wraps just an any particle in the dataset namespace; the actual
            // element definitions come from dsSchema, which ends up in xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is serialized and
            // compared byte by byte with dsSchema, so an identical schema is not added twice.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // dsSchema is written once into s1. s2 is reused for each candidate and
                    // cleared with SetLength(0) before every write.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
                        // Differing lengths rule a candidate out without reading any bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step until the end of s1 or the first unequal
                            // byte. For two 1000-byte schemas that differ at index 10, the loop
                            // stops with s1.Position at 11, which fails the check below.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken as a match. The type is returned and
                            // xs is left unchanged.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed on every exit, including the early return from
                    // inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No match was found, so this schema is added. A different schema already present for
            // the same namespace stays in xs beside it.
            xs.Add(dsSchema);
            return type;
        }

        #region Declarace vlastnosti

        /// <summary>
        /// Exposes the base table collection under this class's own Tables property, hidden from
        /// designer serialization. It returns the same collection object as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Does the same for the relation collection, which this schema leaves empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        #endregion Declarace vlastnosti
        #region Enums

        /// <summary>
        /// Ordinals of the Seznam columns. Each value equals the position at which InitClass adds
        /// that column and the slot that AddSeznamRow fills, from ixs_ext at 0 to typ_ess at 34.
        /// Reordering or inserting columns without renumbering this enum breaks that
        /// correspondence.
        /// </summary>
        public enum ColSeznam {
            ixs_ext = 0,
            nazev = 1,
            aktivita = 2,
            poznamka = 3,
            dat_zmena = 4,
            zmenu_prov = 5,
            cs_nazev = 6,
            priz_exp_rc = 7,
            mail_chyby = 8,
            priz_test_rc = 9,
            delka_pc = 10,
            delka_ver = 11,
            priz_ico_rc = 12,
            ur_pri = 13,
            priz_maz_fud = 14,
            priz_akt_esu = 15,
            priz_aws = 16,
            priz_test_bu = 17,
            priz_zach_obal = 18,
            priz_st_esu = 19,
            skupina_id_ext = 20,
            priz_vazba_esf = 21,
            priz_ign_orjfun = 22,
            priz_ver_odm = 23,
            priz_msm = 24,
            priz_no_is = 25,
            priz_xml = 26,
            priz_ruc_pre_do_ea = 27,
            uef = 28,
            id_nss = 29,
            url_ws1 = 30,
            url_ws2 = 31,
            url_ws3 = 32,
            priz_ess = 33,
            typ_ess = 34,
        }/* enum ColSeznam */

        #endregion Enums

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            #region Declarace promennych

            /// <summary>
            /// Cached DataColumn objects, one per column. InitClass creates them and InitVars
            /// re-reads them by name after the table is cloned or deserialized. Every row property
            /// reaches its cell through one of these fields.
            /// </summary>
            private global::System.Data.DataColumn columnixs_ext;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columncs_nazev;
            
            private global::System.Data.DataColumn columnpriz_exp_rc;
            
            private global::System.Data.DataColumn columnmail_chyby;
            
            private global::System.Data.DataColumn columnpriz_test_rc;
            
            private global::System.Data.DataColumn columndelka_pc;
            
            private global::System.Data.DataColumn columndelka_ver;
            
            private global::System.Data.DataColumn columnpriz_ico_rc;
            
            private global::System.Data.DataColumn columnur_pri;
            
            private global::System.Data.DataColumn columnpriz_maz_fud;
            
            private global::System.Data.DataColumn columnpriz_akt_esu;
            
            private global::System.Data.DataColumn columnpriz_aws;
            
            private global::System.Data.DataColumn columnpriz_test_bu;
            
            private global::System.Data.DataColumn columnpriz_zach_obal;
            
            private global::System.Data.DataColumn columnpriz_st_esu;
            
            private global::System.Data.DataColumn columnskupina_id_ext;
            
            private global::System.Data.DataColumn columnpriz_vazba_esf;
            
            private global::System.Data.DataColumn columnpriz_ign_orjfun;
            
            private global::System.Data.DataColumn columnpriz_ver_odm;
            
            private global::System.Data.DataColumn columnpriz_msm;
            
            private global::System.Data.DataColumn columnpriz_no_is;
            
            private global::System.Data.DataColumn columnpriz_xml;
            
            private global::System.Data.DataColumn columnpriz_ruc_pre_do_ea;
            
            private global::System.Data.DataColumn columnuef;
            
            private global::System.Data.DataColumn columnid_nss;
            
            private global::System.Data.DataColumn columnurl_ws1;
            
            private global::System.Data.DataColumn columnurl_ws2;
            
            private global::System.Data.DataColumn columnurl_ws3;
            
            private global::System.Data.DataColumn columnpriz_ess;

            private global::System.Data.DataColumn columntyp_ess;

            #endregion Declarace promennych
            
            #region Declarace vlastnosti
            /// <summary>
            ///Represents the strongly named DataColumn class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_extColumn {
                // Each ...Column property returns its cached field without a lookup, so it can be
                // null if InitVars found no column of that name.
                get {
                    return this.columnixs_ext;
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
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_nazevColumn {
                get {
                    return this.columncs_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_exp_rcColumn {
                get {
                    return this.columnpriz_exp_rc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mail_chybyColumn {
                get {
                    return this.columnmail_chyby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_test_rcColumn {
                get {
                    return this.columnpriz_test_rc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn delka_pcColumn {
                get {
                    return this.columndelka_pc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn delka_verColumn {
                get {
                    return this.columndelka_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_ico_rcColumn {
                get {
                    return this.columnpriz_ico_rc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ur_priColumn {
                get {
                    return this.columnur_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_maz_fudColumn {
                get {
                    return this.columnpriz_maz_fud;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_akt_esuColumn {
                get {
                    return this.columnpriz_akt_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_awsColumn {
                get {
                    return this.columnpriz_aws;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_test_buColumn {
                get {
                    return this.columnpriz_test_bu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_zach_obalColumn {
                get {
                    return this.columnpriz_zach_obal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_st_esuColumn {
                get {
                    return this.columnpriz_st_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skupina_id_extColumn {
                get {
                    return this.columnskupina_id_ext;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vazba_esfColumn {
                get {
                    return this.columnpriz_vazba_esf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_ign_orjfunColumn {
                get {
                    return this.columnpriz_ign_orjfun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_ver_odmColumn {
                get {
                    return this.columnpriz_ver_odm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_msmColumn {
                get {
                    return this.columnpriz_msm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_no_isColumn {
                get {
                    return this.columnpriz_no_is;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_xmlColumn {
                get {
                    return this.columnpriz_xml;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_ruc_pre_do_eaColumn {
                get {
                    return this.columnpriz_ruc_pre_do_ea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uefColumn {
                get {
                    return this.columnuef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_nssColumn {
                get {
                    return this.columnid_nss;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn url_ws1Column {
                get {
                    return this.columnurl_ws1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn url_ws2Column {
                get {
                    return this.columnurl_ws2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn url_ws3Column {
                get {
                    return this.columnurl_ws3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_essColumn {
                get {
                    return this.columnpriz_ess;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_essColumn {
                get {
                    return this.columntyp_ess;
                }
            }
            
            /// <summary>
            /// Row count, read through the Rows wrapper below rather than base.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access through the Rows wrapper. The index counts rows in collection
            /// order; it is not a key value, for which FindByixs_ext exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            #endregion Declarace vlastnosti

            #region Eventy
            /// <summary>
            /// Typed events raised by the On... overrides below, after the matching standard
            /// DataTable event. Subscribers receive the row already cast to SeznamRow, together
            /// with its action.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            #endregion Eventy
            #region Konstuktory
            /// <summary>
            /// Public constructor. It sets the table name first, then builds the columns and key in
            /// InitClass inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Shell constructor used while loading a schema. It copies table-level settings from
            /// the untyped table but adds no columns, leaving those to the later Merge and
            /// InitVars. The table passed in must belong to a DataSet, since its settings are
            /// compared with that DataSet's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are set only where the source table
                // differs from its own dataset. Otherwise the new table keeps following the
                // settings of the dataset it is added to.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names, such as en-US, rather than as objects.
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
            /// Binary deserialization constructor. The base restores the columns, so InitVars must
            /// bind the cached fields to them before any row property is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            #endregion Konstruktory
            #region CustomAccesors
            
            /// <summary>
            /// Adds a row made by NewSeznamRow and filled in by the caller; the row goes in through
            /// the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks a row up by the single-column primary key on ixs_ext declared in InitClass.
            /// The key value is wrapped in a one-element array, the form a key lookup takes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_ext(string ixs_ext) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_ext})));
            }
            
            /// <summary>
            /// Non-generic enumeration returns the wrapper's enumerator, the same source that the
            /// generic GetEnumerator uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The copy's DataColumn objects are new ones made by base.Clone on an instance from
            /// CreateInstance, so InitVars binds the copy's fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable create copies of this table as SeznamDataTable rather than as a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Re-reads every cached column by name. A name that is not present leaves its field
            /// null, and the matching row property then has no column to use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_ext = base.Columns["ixs_ext"];
                this.columnnazev = base.Columns["nazev"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columncs_nazev = base.Columns["cs_nazev"];
                this.columnpriz_exp_rc = base.Columns["priz_exp_rc"];
                this.columnmail_chyby = base.Columns["mail_chyby"];
                this.columnpriz_test_rc = base.Columns["priz_test_rc"];
                this.columndelka_pc = base.Columns["delka_pc"];
                this.columndelka_ver = base.Columns["delka_ver"];
                this.columnpriz_ico_rc = base.Columns["priz_ico_rc"];
                this.columnur_pri = base.Columns["ur_pri"];
                this.columnpriz_maz_fud = base.Columns["priz_maz_fud"];
                this.columnpriz_akt_esu = base.Columns["priz_akt_esu"];
                this.columnpriz_aws = base.Columns["priz_aws"];
                this.columnpriz_test_bu = base.Columns["priz_test_bu"];
                this.columnpriz_zach_obal = base.Columns["priz_zach_obal"];
                this.columnpriz_st_esu = base.Columns["priz_st_esu"];
                this.columnskupina_id_ext = base.Columns["skupina_id_ext"];
                this.columnpriz_vazba_esf = base.Columns["priz_vazba_esf"];
                this.columnpriz_ign_orjfun = base.Columns["priz_ign_orjfun"];
                this.columnpriz_ver_odm = base.Columns["priz_ver_odm"];
                this.columnpriz_msm = base.Columns["priz_msm"];
                this.columnpriz_no_is = base.Columns["priz_no_is"];
                this.columnpriz_xml = base.Columns["priz_xml"];
                this.columnpriz_ruc_pre_do_ea = base.Columns["priz_ruc_pre_do_ea"];
                this.columnuef = base.Columns["uef"];
                this.columnid_nss = base.Columns["id_nss"];
                this.columnurl_ws1 = base.Columns["url_ws1"];
                this.columnurl_ws2 = base.Columns["url_ws2"];
                this.columnurl_ws3 = base.Columns["url_ws3"];
                this.columnpriz_ess = base.Columns["priz_ess"];
                this.columntyp_ess = base.Columns["typ_ess"];
            }
            
            /// <summary>
            /// Defines the 35 columns in a fixed order that matches ColSeznam and AddSeznamRow,
            /// then the key and the per-column rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column uses MappingType.Element, so each value is written as a child
                // element, not an attribute, in XML output.
                this.columnixs_ext = new global::System.Data.DataColumn("ixs_ext", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ext);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                // Columns typed short pair with GInt16 properties in the row class, string columns
                // with GString, and the single DateTime column with GDateTime.
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columncs_nazev = new global::System.Data.DataColumn("cs_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_nazev);
                this.columnpriz_exp_rc = new global::System.Data.DataColumn("priz_exp_rc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_exp_rc);
                this.columnmail_chyby = new global::System.Data.DataColumn("mail_chyby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_chyby);
                this.columnpriz_test_rc = new global::System.Data.DataColumn("priz_test_rc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_test_rc);
                this.columndelka_pc = new global::System.Data.DataColumn("delka_pc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndelka_pc);
                this.columndelka_ver = new global::System.Data.DataColumn("delka_ver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndelka_ver);
                this.columnpriz_ico_rc = new global::System.Data.DataColumn("priz_ico_rc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ico_rc);
                this.columnur_pri = new global::System.Data.DataColumn("ur_pri", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnur_pri);
                this.columnpriz_maz_fud = new global::System.Data.DataColumn("priz_maz_fud", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_maz_fud);
                this.columnpriz_akt_esu = new global::System.Data.DataColumn("priz_akt_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_akt_esu);
                this.columnpriz_aws = new global::System.Data.DataColumn("priz_aws", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_aws);
                this.columnpriz_test_bu = new global::System.Data.DataColumn("priz_test_bu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_test_bu);
                this.columnpriz_zach_obal = new global::System.Data.DataColumn("priz_zach_obal", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zach_obal);
                this.columnpriz_st_esu = new global::System.Data.DataColumn("priz_st_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_st_esu);
                this.columnskupina_id_ext = new global::System.Data.DataColumn("skupina_id_ext", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskupina_id_ext);
                this.columnpriz_vazba_esf = new global::System.Data.DataColumn("priz_vazba_esf", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vazba_esf);
                this.columnpriz_ign_orjfun = new global::System.Data.DataColumn("priz_ign_orjfun", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ign_orjfun);
                this.columnpriz_ver_odm = new global::System.Data.DataColumn("priz_ver_odm", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ver_odm);
                this.columnpriz_msm = new global::System.Data.DataColumn("priz_msm", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_msm);
                this.columnpriz_no_is = new global::System.Data.DataColumn("priz_no_is", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_no_is);
                this.columnpriz_xml = new global::System.Data.DataColumn("priz_xml", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_xml);
                this.columnpriz_ruc_pre_do_ea = new global::System.Data.DataColumn("priz_ruc_pre_do_ea", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ruc_pre_do_ea);
                this.columnuef = new global::System.Data.DataColumn("uef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef);
                this.columnid_nss = new global::System.Data.DataColumn("id_nss", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_nss);
                this.columnurl_ws1 = new global::System.Data.DataColumn("url_ws1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnurl_ws1);
                this.columnurl_ws2 = new global::System.Data.DataColumn("url_ws2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnurl_ws2);
                this.columnurl_ws3 = new global::System.Data.DataColumn("url_ws3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnurl_ws3);
                this.columnpriz_ess = new global::System.Data.DataColumn("priz_ess", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ess);
                this.columntyp_ess = new global::System.Data.DataColumn("typ_ess", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ess);
                // Declares ixs_ext as the primary key through a UniqueConstraint named PrimaryKey;
                // FindByixs_ext depends on this key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] { this.columnixs_ext }, true));
                // ixs_ext may not be DBNull, and with Unique also set, a missing or duplicate key
                // fails once constraints are enforced.
                this.columnixs_ext.AllowDBNull = false;
                this.columnixs_ext.Unique = true;
                // These MaxLength values match the GLengthAttribute on each string row property,
                // and the getters pass them to GString.Parse. For example, ixs_ext and zmenu_prov
                // each allow 12 characters.
                this.columnixs_ext.MaxLength = 12;
                this.columnnazev.MaxLength = 50;
                // Non-null rules cover every short column except priz_xml, plus the dat_zmena date
                // and the strings ixs_ext and zmenu_prov. All other string columns may hold
                // DBNull.
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 50;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columncs_nazev.MaxLength = 25;
                this.columnpriz_exp_rc.AllowDBNull = false;
                this.columnmail_chyby.MaxLength = 254;
                this.columnpriz_test_rc.AllowDBNull = false;
                this.columndelka_pc.AllowDBNull = false;
                this.columndelka_ver.AllowDBNull = false;
                this.columnpriz_ico_rc.AllowDBNull = false;
                this.columnur_pri.AllowDBNull = false;
                this.columnpriz_maz_fud.AllowDBNull = false;
                this.columnpriz_akt_esu.AllowDBNull = false;
                this.columnpriz_aws.AllowDBNull = false;
                this.columnpriz_test_bu.AllowDBNull = false;
                this.columnpriz_zach_obal.AllowDBNull = false;
                this.columnpriz_st_esu.AllowDBNull = false;
                this.columnskupina_id_ext.AllowDBNull = false;
                this.columnpriz_vazba_esf.AllowDBNull = false;
                this.columnpriz_ign_orjfun.AllowDBNull = false;
                this.columnpriz_ver_odm.AllowDBNull = false;
                this.columnpriz_msm.AllowDBNull = false;
                this.columnpriz_no_is.AllowDBNull = false;
                this.columnpriz_ruc_pre_do_ea.AllowDBNull = false;
                // uef is the shortest string column at 3 characters. mail_chyby and the three
                // url_ws columns allow 254, and id_nss allows 200.
                this.columnuef.MaxLength = 3;
                this.columnid_nss.MaxLength = 200;
                this.columnurl_ws1.MaxLength = 254;
                this.columnurl_ws2.MaxLength = 254;
                this.columnurl_ws3.MaxLength = 254;
                this.columnpriz_ess.AllowDBNull = false;
                this.columntyp_ess.MaxLength = 20;
            }
            #endregion CustomAccesors
            #region SeznamRowMethods
            
            /// <summary>
            /// Creates a detached row with this table's columns. The row is not in the table until
            /// AddSeznamRow adds it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable builds the rows of this table through this factory, which is what makes
            /// them SeznamRow objects. The casts in the typed accessors and events rely on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            #endregion SeznamRowMethods
            #region SeznamRowEventMethods
            
            /// <summary>
            /// The base call comes first, so standard RowChanged handlers run before the typed
            /// SeznamRowChanged handlers. The typed event is skipped when it has no subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering for RowChanging; an exception thrown by a typed handler propagates to
            /// the code that changed the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// RowDeleted is raised after the row has been marked deleted, so the typed handler
            /// receives a row in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// RowDeleting is raised before the delete takes effect, while the row's current values
            /// can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removal goes through the Rows wrapper with the given row, not through
            /// DataRow.Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            #endregion SeznamRowEventMethods
            #region Serializace
            /// <summary>
            /// Schema provider for the table on its own. The type expects optional schema elements
            /// followed by a diffgram element, and fixes two attributes that name the dataset
            /// namespace and this table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GIntsextDataSet ds = new GIntsextDataSet();
                // First particle: zero to unbounded elements in the XML Schema namespace, with
                // decimal.MaxValue standing for unbounded. Lax processing means elements without a
                // known declaration are not rejected.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: at least one element in the ADO.NET diffgram namespace, the
                // format in which DataSet writes row data.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace attribute is fixed to the dataset namespace from InitClass, read
                // from the freshly built dataset ds.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on, the method matches GetTypedDataSetSchema: the dataset schema is
                // added to xs unless a byte-identical copy is already there for the same target
                // namespace.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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
            #endregion Serializace

            /// <summary>
            /// Each access wraps base.Rows in a new GDataRowCollection, so two reads return
            /// different wrapper objects over the same rows. Every this.Rows call inside this class
            /// goes through such a wrapper.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            /// <summary>
            /// Adds a fully specified row in one call. Each argument fills the column at the same
            /// position; a null argument leaves that column at its default. The finished row is
            /// added to the table and returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_ext, Telvovio.General.GString nazev, Telvovio.General.GInt16 aktivita, Telvovio.General.GString poznamka, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString cs_nazev, Telvovio.General.GInt16 priz_exp_rc, Telvovio.General.GString mail_chyby, Telvovio.General.GInt16 priz_test_rc, Telvovio.General.GInt16 delka_pc, Telvovio.General.GInt16 delka_ver, Telvovio.General.GInt16 priz_ico_rc, Telvovio.General.GInt16 ur_pri, Telvovio.General.GInt16 priz_maz_fud, Telvovio.General.GInt16 priz_akt_esu, Telvovio.General.GInt16 priz_aws, Telvovio.General.GInt16 priz_test_bu, Telvovio.General.GInt16 priz_zach_obal, Telvovio.General.GInt16 priz_st_esu, Telvovio.General.GInt16 skupina_id_ext, Telvovio.General.GInt16 priz_vazba_esf, Telvovio.General.GInt16 priz_ign_orjfun, Telvovio.General.GInt16 priz_ver_odm, Telvovio.General.GInt16 priz_msm, Telvovio.General.GInt16 priz_no_is, Telvovio.General.GInt16 priz_xml, Telvovio.General.GInt16 priz_ruc_pre_do_ea, Telvovio.General.GString uef, Telvovio.General.GString id_nss, Telvovio.General.GString url_ws1, Telvovio.General.GString url_ws2, Telvovio.General.GString url_ws3, Telvovio.General.GInt16 priz_ess, Telvovio.General.GString typ_ess) {
                // The row is created detached, filled through ItemArray, and added once at the
                // end.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // 35 slots, one per column in ColSeznam order. A slot left null leaves its column
                // at the default, which is DBNull here because InitClass sets no DefaultValue.
                object[] columnValuesArray = new object[35];
                // Each non-null wrapper contributes its DbValue. For example, passing a GString
                // for ixs_ext fills slot 0, and passing null for nazev leaves slot 1 empty.
                if ((ixs_ext != null)) {
                    columnValuesArray[0] = ixs_ext.DbValue;
                }
                if ((nazev != null)) {
                    columnValuesArray[1] = nazev.DbValue;
                }
                if ((aktivita != null)) {
                    columnValuesArray[2] = aktivita.DbValue;
                }
                if ((poznamka != null)) {
                    columnValuesArray[3] = poznamka.DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[4] = dat_zmena.DbValue;
                }
                if ((zmenu_prov != null)) {
                    columnValuesArray[5] = zmenu_prov.DbValue;
                }
                if ((cs_nazev != null)) {
                    columnValuesArray[6] = cs_nazev.DbValue;
                }
                if ((priz_exp_rc != null)) {
                    columnValuesArray[7] = priz_exp_rc.DbValue;
                }
                if ((mail_chyby != null)) {
                    columnValuesArray[8] = mail_chyby.DbValue;
                }
                if ((priz_test_rc != null)) {
                    columnValuesArray[9] = priz_test_rc.DbValue;
                }
                if ((delka_pc != null)) {
                    columnValuesArray[10] = delka_pc.DbValue;
                }
                if ((delka_ver != null)) {
                    columnValuesArray[11] = delka_ver.DbValue;
                }
                if ((priz_ico_rc != null)) {
                    columnValuesArray[12] = priz_ico_rc.DbValue;
                }
                if ((ur_pri != null)) {
                    columnValuesArray[13] = ur_pri.DbValue;
                }
                if ((priz_maz_fud != null)) {
                    columnValuesArray[14] = priz_maz_fud.DbValue;
                }
                if ((priz_akt_esu != null)) {
                    columnValuesArray[15] = priz_akt_esu.DbValue;
                }
                if ((priz_aws != null)) {
                    columnValuesArray[16] = priz_aws.DbValue;
                }
                if ((priz_test_bu != null)) {
                    columnValuesArray[17] = priz_test_bu.DbValue;
                }
                if ((priz_zach_obal != null)) {
                    columnValuesArray[18] = priz_zach_obal.DbValue;
                }
                if ((priz_st_esu != null)) {
                    columnValuesArray[19] = priz_st_esu.DbValue;
                }
                if ((skupina_id_ext != null)) {
                    columnValuesArray[20] = skupina_id_ext.DbValue;
                }
                if ((priz_vazba_esf != null)) {
                    columnValuesArray[21] = priz_vazba_esf.DbValue;
                }
                if ((priz_ign_orjfun != null)) {
                    columnValuesArray[22] = priz_ign_orjfun.DbValue;
                }
                if ((priz_ver_odm != null)) {
                    columnValuesArray[23] = priz_ver_odm.DbValue;
                }
                if ((priz_msm != null)) {
                    columnValuesArray[24] = priz_msm.DbValue;
                }
                if ((priz_no_is != null)) {
                    columnValuesArray[25] = priz_no_is.DbValue;
                }
                if ((priz_xml != null)) {
                    columnValuesArray[26] = priz_xml.DbValue;
                }
                if ((priz_ruc_pre_do_ea != null)) {
                    columnValuesArray[27] = priz_ruc_pre_do_ea.DbValue;
                }
                if ((uef != null)) {
                    columnValuesArray[28] = uef.DbValue;
                }
                if ((id_nss != null)) {
                    columnValuesArray[29] = id_nss.DbValue;
                }
                if ((url_ws1 != null)) {
                    columnValuesArray[30] = url_ws1.DbValue;
                }
                if ((url_ws2 != null)) {
                    columnValuesArray[31] = url_ws2.DbValue;
                }
                if ((url_ws3 != null)) {
                    columnValuesArray[32] = url_ws3.DbValue;
                }
                if ((priz_ess != null)) {
                    columnValuesArray[33] = priz_ess.DbValue;
                }
                if ((typ_ess != null)) {
                    columnValuesArray[34] = typ_ess.DbValue;
                }
                // Assigning ItemArray converts each value to its column's type. A value that
                // cannot be converted throws here, before the row is added.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            } /* AddSeznamRow(...) */

            /// <summary>
            /// Adds a row with every column at its default, DBNull. While the dataset's
            /// EnforceConstraints is false, as InitClass sets it, the non-null and key rules are
            /// not checked at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            } /* AddSeznamRow() */

            #region IEnumerator<TDataRow> Members
            /// <summary>
            /// Generic enumeration over the rows as SeznamRow, through the same wrapper. It is
            /// virtual, so a subclass may change what enumeration yields.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            #endregion IEnumerator<TDataRow> Members
        }
        
        #region SeznamRowClass
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// The owning table, cached once, so that each property can reach its column objects
            /// without casting Table again.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Rows are made by SeznamDataTable.NewRowFromBuilder, which passes the builder.
            /// base(rb) ties the row to that table, which the cast then reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Primary key ixs_ext: a string of at most 12 characters that may not be DBNull once
            /// constraints are enforced. GLengthAttribute(12, 0) repeats the column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_ext {
                get {
                    // The getter hands the raw cell, which may be DBNull, to GString.Parse
                    // together with the column's MaxLength cast to ushort, 12 here. Conversion and
                    // null handling happen inside Parse.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_extColumn], ((ushort)(this.tableSeznam.ixs_extColumn.MaxLength)), true);
                }
                set {
                    // The current cell is read first, so the setter can skip writes that change
                    // nothing.
                    object typedValue = this[this.tableSeznam.ixs_extColumn];
                    // A null wrapper and a wrapper whose IsNull is true both mean DBNull. The cell
                    // is written only if it does not already hold DBNull.
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_extColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        // A string is written when the cell holds something else, such as DBNull,
                        // or a different string. The comparison is ordinal and case-sensitive:
                        // setting abc over abc writes nothing, while setting ABC over abc writes.
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.ixs_extColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev: nullable string of at most 50 characters. It follows the same getter and
            /// setter pattern as ixs_ext, and assigning null or an IsNull wrapper stores DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], ((ushort)(this.tableSeznam.nazevColumn.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.nazevColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita: short column at position 2 that must not be DBNull once constraints are
            /// enforced. Its getter passes the raw cell to GInt16.Parse with no length, and setting
            /// 1 over a stored 1 writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        // The GetType test comes first because the cell can hold DBNull, which
                        // cannot be unboxed as short. The || stops before the cast unless the cell
                        // really holds a short.
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.aktivitaColumn] = newVal;
                        }
                    }
                }
            }
            
            /// <summary>
            /// poznamka: nullable string of up to 50 characters, the same limit as nazev, with the
            /// same string setter rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], ((ushort)(this.tableSeznam.poznamkaColumn.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.poznamkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.poznamkaColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// dat_zmena: the only DateTime column, and non-nullable. GDateTime.Parse builds the
            /// wrapper from the raw cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newVal = value.BaseValue;
                        // DateTime inequality compares ticks and ignores Kind, so a value with the
                        // same ticks but a different Kind counts as unchanged and is not written.
                        if ((typedValue.GetType() != typeof(global::System.DateTime))
                                    || (newVal != ((global::System.DateTime)(typedValue)))) {
                            this[this.tableSeznam.dat_zmenaColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// zmenu_prov: non-nullable string of at most 12 characters, the same limit as ixs_ext.
            /// The setter can still store DBNull, which the non-null rule rejects only while
            /// constraints are enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.zmenu_provColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// cs_nazev: nullable string capped at 25 characters, the MaxLength that the getter
            /// passes to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25, 0)]
            public global::Telvovio.General.GString cs_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.cs_nazevColumn], ((ushort)(this.tableSeznam.cs_nazevColumn.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.cs_nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.cs_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.cs_nazevColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_exp_rc: non-nullable short at position 7. Like every GInt16 property here it
            /// has no GLengthAttribute; that attribute appears only on the string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_exp_rc {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_exp_rcColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_exp_rcColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_exp_rcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_exp_rcColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// mail_chyby: nullable string of up to 254 characters, the widest limit in the table,
            /// which it shares with the three url_ws columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString mail_chyby {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.mail_chybyColumn], ((ushort)(this.tableSeznam.mail_chybyColumn.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.mail_chybyColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.mail_chybyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.mail_chybyColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_test_rc: non-nullable short at position 9. A null wrapper clears the cell to
            /// DBNull; otherwise the short is written only when it differs from the stored value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_test_rc {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_test_rcColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_test_rcColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_test_rcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_test_rcColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// delka_pc: non-nullable short at position 10. GInt16.Parse receives the boxed short,
            /// or DBNull, exactly as the cell holds it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 delka_pc {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.delka_pcColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.delka_pcColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.delka_pcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.delka_pcColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// delka_ver: non-nullable short at position 11. Setting 5 over a stored 4 writes 5;
            /// setting 5 again writes nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 delka_ver {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.delka_verColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.delka_verColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.delka_verColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.delka_verColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_ico_rc: non-nullable short at position 12, with the same short getter and
            /// setter as aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_ico_rc {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_ico_rcColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_ico_rcColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_ico_rcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_ico_rcColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// ur_pri: non-nullable short at position 13. Setting a null wrapper over a stored
            /// value writes DBNull, which the non-null rule rejects only while constraints are
            /// enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ur_pri {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ur_priColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.ur_priColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ur_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.ur_priColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_maz_fud: non-nullable short at position 14. On a row freshly made by
            /// NewSeznamRow, the cell holds DBNull until it is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_maz_fud {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_maz_fudColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_maz_fudColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_maz_fudColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_maz_fudColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_akt_esu: non-nullable short at position 15. Because the cell starts as DBNull,
            /// the first assignment of any value always writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_akt_esu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_akt_esuColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_akt_esuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_akt_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_akt_esuColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_aws: non-nullable short at position 16, handled like the other short
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_aws {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_awsColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_awsColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_awsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_awsColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_test_bu: non-nullable short at position 17. Reassigning the stored value leaves
            /// the row untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_test_bu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_test_buColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_test_buColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_test_buColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_test_buColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_zach_obal: non-nullable short at position 18.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_zach_obal {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_zach_obalColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_zach_obalColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_zach_obalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_zach_obalColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_st_esu: non-nullable short at position 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_st_esu {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_st_esuColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_st_esuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_st_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_st_esuColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// skupina_id_ext: stored as a non-nullable short at position 20, not as a string like
            /// ixs_ext, so it goes through GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 skupina_id_ext {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.skupina_id_extColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.skupina_id_extColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.skupina_id_extColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.skupina_id_extColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_vazba_esf: non-nullable short at position 21.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_vazba_esf {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vazba_esfColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_vazba_esfColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_vazba_esfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_vazba_esfColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_ign_orjfun: non-nullable short at position 22.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_ign_orjfun {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_ign_orjfunColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_ign_orjfunColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_ign_orjfunColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_ign_orjfunColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_ver_odm: non-nullable short at position 23.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_ver_odm {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_ver_odmColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_ver_odmColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_ver_odmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_ver_odmColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_msm: non-nullable short at position 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_msm {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_msmColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_msmColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_msmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_msmColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_no_is: non-nullable short at position 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_no_is {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_no_isColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_no_isColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_no_isColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_no_isColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_xml: short at position 26, and the one short column with no non-null rule.
            /// DBNull stored through this setter stays valid even when constraints are enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_xml {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_xmlColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_xmlColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_xmlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_xmlColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_ruc_pre_do_ea: non-nullable short at position 27, the last of the consecutive
            /// short columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_ruc_pre_do_ea {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_ruc_pre_do_eaColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_ruc_pre_do_eaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_ruc_pre_do_eaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_ruc_pre_do_eaColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// uef: nullable string at position 28, limited to 3 characters; the getter passes 3 to
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public global::Telvovio.General.GString uef {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uefColumn], ((ushort)(this.tableSeznam.uefColumn.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.uefColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uefColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.uefColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// id_nss: nullable string at position 29 of up to 200 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString id_nss {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.id_nssColumn], ((ushort)(this.tableSeznam.id_nssColumn.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.id_nssColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.id_nssColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.id_nssColumn] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// url_ws1: nullable string at position 30 of up to 254 characters; url_ws2 and url_ws3
            /// follow with the same limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString url_ws1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.url_ws1Column], ((ushort)(this.tableSeznam.url_ws1Column.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.url_ws1Column];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.url_ws1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.url_ws1Column] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// url_ws2: nullable string at position 31, same rules as url_ws1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString url_ws2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.url_ws2Column], ((ushort)(this.tableSeznam.url_ws2Column.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.url_ws2Column];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.url_ws2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.url_ws2Column] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// url_ws3: nullable string at position 32, same rules as url_ws1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString url_ws3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.url_ws3Column], ((ushort)(this.tableSeznam.url_ws3Column.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.url_ws3Column];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.url_ws3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.url_ws3Column] = newVal;
                        }
                    }
                }
                
            }
            
            /// <summary>
            /// priz_ess: non-nullable short at position 33, placed after the url columns rather
            /// than with the other short columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_ess {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_essColumn]);
                }
                set {
                    object typedValue = this[this.tableSeznam.priz_essColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.priz_essColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(short))
                                    || (newVal != ((short)(typedValue)))) {
                            this[this.tableSeznam.priz_essColumn] = newVal;
                        }
                    }
                }
                
            }

            /// <summary>
            /// typ_ess: nullable string at position 34, the last column, limited to 20 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(20, 0)]
            public global::Telvovio.General.GString typ_ess {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.typ_essColumn], ((ushort)(this.tableSeznam.typ_essColumn.MaxLength)), true);
                }
                set {
                    object typedValue = this[this.tableSeznam.typ_essColumn];
                    if ((value == null || value.IsNull)) {
                        if ((typedValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.typ_essColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newVal = value.BaseValue;
                        if ((typedValue.GetType() != typeof(string))
                                    || (newVal != ((string)(typedValue)))) {
                            this[this.tableSeznam.typ_essColumn] = newVal;
                        }
                    }
                }
                
            }
        } /* SeznamRow */
        
        #endregion SeznamRowClass
        
        #region SeznamRowChangeEvent
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row this event refers to, fixed at construction and reached through Row.
            /// </summary>
            private SeznamRow eventRow;
            
            /// <summary>
            /// The action copied from the DataRowChangeEventArgs, such as Add, Change or Delete,
            /// telling handlers what happened to the row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Each On... override of the table builds a new instance per raised event. With no
            /// setters, handlers cannot swap the row or the action that other handlers see.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row is the same object that is in the table, so changes a handler makes to it
            /// affect the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            } /* Row */
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            } /* Action */ 
            
        } /* class SeznamRowChangeEvent */
        #endregion SeznamRowChangeEvent
        #region SeznamRowChangeEventHandler
        /// <summary>
        ///Represents the method that will handle the <see cref="SeznamDataTable.SeznamRowChanged"/>, <see cref="SeznamDataTable.SeznamRowChanging"/>, <see cref="SeznamDataTable.SeznamRowDeleted"/>, <see cref="SeznamDataTable.SeznamRowDeleting"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        #endregion SeznamRowChangeEventHandler
    }
}
#pragma warning restore 1591
