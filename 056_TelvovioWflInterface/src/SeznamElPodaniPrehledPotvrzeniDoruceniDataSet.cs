/*
 * Holds one table of 35 typed columns in memory and moves its rows to and from the wrapper value
 * types GString, GDateTime, GInt16 and GInt32. The data set creates its table in InitClass and
 * keeps a field pointing at it. The table in turn keeps one field per column. Cloning, XML
 * reading, binary deserialization, deserialization with an included schema, and table removal each
 * call InitVars afterwards, which rebinds these fields by name. Row properties read and write
 * cells through the table's column fields, so those fields must be bound before a row is used. Two
 * static schema-provider methods give XmlSerializer the schema for the data set and for the table,
 * and add it to the caller's schema set unless an equal-length, byte-matching copy is already
 * there.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    using System.IO;
    using System.Xml;
    using Telvovio.General.GeneratedBy;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Data;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Telvovio.General;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamElPodaniPrehledPotvrzeniDoruceniDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamElPodaniPrehledPotvrzeniDoruceniDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// The single typed table of this data set. InitClass creates it and adds it to Tables.
        /// InitVars later reassigns it by looking the table up by name, so after the table is
        /// removed or replaced this field follows Tables and can become null.
        /// </summary>
        private SeznamElPodaniPrehledPotvrzeniDoruceniDataTable tableSeznamElPodaniPrehledPotvrzeniDoruceni;
        /// <summary>
        /// Starts as IncludeSchema, and InitClass sets the same value again. The overridden
        /// property reads and writes only this field. Clone copies it across by hand, so a mode set
        /// on one instance carries over to its clones.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        
        #region SeznamElPodaniPrehledPotvrzeniDoruceni property accessor

        /// <summary>
        ///Strongly typed collection of SeznamElPodaniPrehledPotvrzeniDoruceniDataTable rows.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamElPodaniPrehledPotvrzeniDoruceniDataTable SeznamElPodaniPrehledPotvrzeniDoruceni {
            get {
                // Returns the cached field, not a fresh lookup in Tables. It is current only after
                // InitClass or InitVars has run, which is why construction, cloning and the load
                // paths call one of them before the table is used.
                return this.tableSeznamElPodaniPrehledPotvrzeniDoruceni;
            }
        }

        #endregion

        #region SchemaSerializationMode property accessor

        /// <summary>
        ///Gets or sets the SchemaSerializationMode for this dataset.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode {
            // Getter and setter touch nothing but _schemaSerializationMode. Setting it changes no
            // tables or rows; it only changes the value this instance reports as its
            // SchemaSerializationMode.
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        ///Initializes a new instance of the SeznamElPodaniPrehledPotvrzeniDoruceniDataSet class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SeznamElPodaniPrehledPotvrzeniDoruceniDataSet() {
            // BeginInit and EndInit bracket the schema build, so the table and its columns are set
            // up as one initialization step. InitClass fills in the data set settings, creates the
            // typed table with all 35 columns, and adds it to Tables.
            this.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass has added the table. One delegate
            // instance serves both Tables and Relations. SchemaChanged ignores additions anyway,
            // and acts only when a table or relation is removed.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        /// <summary>
        ///Initializes a new instance of the SeznamElPodaniPrehledPotvrzeniDoruceniDataSet class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected SeznamElPodaniPrehledPotvrzeniDoruceniDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // For binary-serialized state this path reads no schema or data of its own. It rebinds
            // the table field with InitVars(false). That call skips the table's InitVars, because
            // the table's serialization constructor already calls it. Then it attaches the
            // SchemaChanged handler and returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML path reads the schema text stored under the "XmlSchema" entry of info.
            // SerializationInfo.GetValue throws if that entry is missing, so a payload without it
            // fails here.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With an included schema, the text is first read into a plain scratch DataSet. If
            // that set has a table of the expected name, it is wrapped in a new typed table that
            // copies only table-level settings. Merge with MissingSchemaAction.Add then supplies
            // the columns from the scratch set.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                // If the incoming schema has no table of this name, no typed table is added here.
                // Merge then adds whatever tables the scratch set does have, as plain tables, and
                // InitVars leaves the table field null.
                if ((ds.Tables["SeznamElPodaniPrehledPotvrzeniDoruceni"] != null)) {
                    this.Tables.Add(new SeznamElPodaniPrehledPotvrzeniDoruceniDataTable(ds.Tables["SeznamElPodaniPrehledPotvrzeniDoruceni"]));
                }
                // Data-set-level settings are copied from the scratch set before the merge. This
                // way the merged schema arrives under the serialized name, prefix, namespace,
                // locale, case rule and constraint setting, not the defaults from InitClass.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false, and any column missing from the typed table is added.
                // InitVars then binds the typed column fields to the merged columns by name. A
                // serialized column whose name differs from the InitClass names leaves the
                // matching field null.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the schema text is read straight into this instance
                // instead of going through a scratch set and a merge.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema exists on either branch. The stored data is
            // read against the tables built above, so reversing these steps would leave the data
            // with no columns to land in.
            this.GetSerializationData(info, context);
            // Attached last, after all loading, so tables added during deserialization never reach
            // SchemaChanged. The handler reacts only to removals in any case.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        #endregion

        /// <summary>
        ///Initializes a new instance of the SeznamElPodaniPrehledPotvrzeniDoruceniDataSet class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            // Overrides a DataSet hook with the same BeginInit, InitClass, EndInit sequence as the
            // public constructor. Unlike that constructor, it attaches no SchemaChanged handler.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone copies the schema into a new instance, and the cast confirms that instance is
        /// this typed class. InitVars then points the clone's table and column fields at the
        /// clone's own table, so rows read from the clone use its columns and not this instance's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override System.Data.DataSet Clone() {
                SeznamElPodaniPrehledPotvrzeniDoruceniDataSet cln = ((SeznamElPodaniPrehledPotvrzeniDoruceniDataSet)(base.Clone()));
                cln.InitVars();
                // The schema serialization mode lives in a private field, which base.Clone has no
                // reason to know about, so it is copied explicitly.
                cln.SchemaSerializationMode = this.SchemaSerializationMode;
                return cln;
        }

        /// <summary>
        /// Returning false keeps the Tables collection out of designer serialization. The typed
        /// table is rebuilt by InitClass whenever an instance is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Same rule for Relations. This data set defines no relations of its own in InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML read entry point through IXmlSerializable. DetermineSchemaSerializationMode looks at
        /// the reader to decide whether an inline schema comes with the data, and the two branches
        /// differ in where the schema comes from.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the current tables so that the incoming schema replaces the one
                // InitClass built. The cached table field is stale from here until InitVars runs
                // at the end of this branch.
                this.Reset();
                DataSet ds = new DataSet();
                // Schema and data are read together into the scratch set. A typed table is then
                // made from the scratch table of the expected name, and Merge copies columns and
                // rows into this instance.
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamElPodaniPrehledPotvrzeniDoruceni"] != null)) {
                    this.Tables.Add(new SeznamElPodaniPrehledPotvrzeniDoruceniDataTable(ds.Tables["SeznamElPodaniPrehledPotvrzeniDoruceni"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Excluded schema: the XML is read into the existing typed table, whose columns
                // InitClass defined. InitVars then rebinds the fields in case reading changed the
                // tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Produces the schema that the two schema-provider methods compare and register. The
        /// schema is built by writing this instance's schema out and parsing it back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written into a memory stream. The stream is rewound to position 0
            // before XmlSchema.Read parses it; without the rewind the reader would start at the
            // end of the written bytes and find nothing. A null encoding makes XmlTextWriter write
            // UTF-8.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Short form of InitVars(true). It rebinds the table field and, when the table is present,
        /// the table's column fields too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Protected and virtual, so a derived data set can extend the rebinding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            // The table is looked up by name instead of keeping the old reference, so a removed or
            // replaced table is never kept. If no table of that name exists, the field becomes
            // null. If a plain DataTable holds that name, the cast throws.
            this.tableSeznamElPodaniPrehledPotvrzeniDoruceni = ((SeznamElPodaniPrehledPotvrzeniDoruceniDataTable)(this.Tables["SeznamElPodaniPrehledPotvrzeniDoruceni"]));
            // The binary deserialization path passes false, because there the table's own
            // serialization constructor has already bound its column fields. The null check skips
            // column binding when no typed table is present.
            if ((initTable == true)) {
                if ((this.tableSeznamElPodaniPrehledPotvrzeniDoruceni != null)) {
                    this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.InitVars();
                }
            }
            
            // Runs on every InitVars call, whatever initTable is, and even when the table field is
            // null.
            UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Fixes this data set's identity and schema. GetTypedDataSetSchema and GetTypedTableSchema
        /// build a fresh instance to read exactly these values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            // Sets the name, an empty prefix, the XML namespace, the en-US locale whatever the
            // current culture, and enforced constraints. Deserialization and ReadXmlSerializable
            // can later overwrite these from the incoming data.
            this.DataSetName = "SeznamElPodaniPrehledPotvrzeniDoruceniDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamElPodaniPrehledPotvrzeniDoruceni/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The typed table is fully built, with all columns, before it is added. From then on
            // the field and Tables hold the same object.
            this.tableSeznamElPodaniPrehledPotvrzeniDoruceni = new SeznamElPodaniPrehledPotvrzeniDoruceniDataTable();
            this.Tables.Add(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni);
            // These three base-class members get constant values here, once for each InitClass
            // run.
            m_ixsxme = "Wfl.SeznamElPodaniPrehledPotvrzeniDoruceni";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returns false so the designer does not serialize the content of the table property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznamElPodaniPrehledPotvrzeniDoruceni() {
            return false;
        }
        
        /// <summary>
        /// Handles CollectionChanged for both Tables and Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals matter. When a table or relation is removed, InitVars looks the table
            // up again, so a removed typed table does not linger in the field. Additions and
            // refreshes are ignored.
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named in the class's XmlSchemaProviderAttribute, which XmlSerializer
        /// calls with its schema set. The returned complex type is a sequence with one xs:any
        /// limited to the data set's namespace. The data set's schema is also added to xs unless a
        /// byte-matching copy is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            // A new instance is built only so its namespace and schema can be read. Because the
            // public constructor runs, that schema is the one InitClass defines.
            SeznamElPodaniPrehledPotvrzeniDoruceniDataSet ds = new SeznamElPodaniPrehledPotvrzeniDoruceniDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The comparison runs only when xs already holds some schema for the same target
            // namespace. Otherwise control falls straight through to the Add below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                MemoryStream s1 = new System.IO.MemoryStream();
                MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    // The candidate schema is written once into s1. Each schema already in xs is
                    // written into s2, which SetLength(0) empties before each reuse so old bytes
                    // never mix with new.
                    dsSchema.Write(s1);
                    // xs.Schemas(namespace) yields each schema in the set that has this target
                    // namespace, and the loop visits them in turn.
                    for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Only schemas of equal written length are compared. Both streams are
                        // rewound and read in step, one byte from each per test, stopping at the
                        // end of s1 or at the first unequal pair. When s1's position has reached
                        // its length, the type is returned without adding anything to xs.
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
                    // The finally block closes both memory streams whether the loop returns early
                    // or ends normally.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema for the namespace, or none passed the check. This data
            // set's schema is registered before the type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Redeclared with new only to carry DesignerSerializationVisibility.Hidden. It returns the
        /// base collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables: hides the base property to attach the Hidden designer attribute, and
        /// hands back base.Relations itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new System.Data.DataRelationCollection Relations {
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
        public class SeznamElPodaniPrehledPotvrzeniDoruceniDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, IEnumerable<SeznamElPodaniPrehledPotvrzeniDoruceniRow> {
            /// <summary>
            /// Cached references to the 35 columns, one field per column. InitClass sets them as it
            /// creates the columns, and InitVars resets them by column name after a clone, merge or
            /// deserialization. A column name that is absent leaves its field null, and the row
            /// properties rely on these fields being set.
            /// </summary>
            private System.Data.DataColumn columnixb;
            private System.Data.DataColumn columnmailbox;
            private System.Data.DataColumn columnmail_to;
            private System.Data.DataColumn columnmail_from;
            private System.Data.DataColumn columndat_pod;
            private System.Data.DataColumn columnstav_inb;
            private System.Data.DataColumn columnstav_inb_txt;
            private System.Data.DataColumn columnpoznamka;
            private System.Data.DataColumn columnixs_typ_txt;
            private System.Data.DataColumn columnixp;
            private System.Data.DataColumn columndat_prij;
            private System.Data.DataColumn columndat_zprac;
            private System.Data.DataColumn columndat_odp;
            private System.Data.DataColumn columndat_zmena;
            private System.Data.DataColumn columnlic;
            private System.Data.DataColumn columnpor_cislo;
            private System.Data.DataColumn columnmail_to1;
            private System.Data.DataColumn columnmail_from1;
            private System.Data.DataColumn columnmail_cc;
            private System.Data.DataColumn columnmail_bcc;
            private System.Data.DataColumn columnpredmet;
            private System.Data.DataColumn columnprilohy;
            private System.Data.DataColumn columnpoznamka1;
            private System.Data.DataColumn columnixp1;
            private System.Data.DataColumn columnfaze;
            private System.Data.DataColumn columntyp_zpr;
            private System.Data.DataColumn columntyp_zpr_txt;
            private System.Data.DataColumn columnstav_om;
            private System.Data.DataColumn columns_sign;
            private System.Data.DataColumn columns_crypt;
            private System.Data.DataColumn columndat_zmena1;
            private System.Data.DataColumn columnzmenu_prov;
            private System.Data.DataColumn columnixb1;
            private System.Data.DataColumn columnixs_cer;
            private System.Data.DataColumn columnm_vyber;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mailboxColumn {
                get {
                    return this.columnmailbox;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mail_toColumn {
                get {
                    return this.columnmail_to;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mail_fromColumn {
                get {
                    return this.columnmail_from;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_inbColumn {
                get {
                    return this.columnstav_inb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_inb_txtColumn {
                get {
                    return this.columnstav_inb_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_prijColumn {
                get {
                    return this.columndat_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zpracColumn {
                get {
                    return this.columndat_zprac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_odpColumn {
                get {
                    return this.columndat_odp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mail_to1Column {
                get {
                    return this.columnmail_to1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mail_from1Column {
                get {
                    return this.columnmail_from1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mail_ccColumn {
                get {
                    return this.columnmail_cc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mail_bccColumn {
                get {
                    return this.columnmail_bcc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn predmetColumn {
                get {
                    return this.columnpredmet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn prilohyColumn {
                get {
                    return this.columnprilohy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamka1Column {
                get {
                    return this.columnpoznamka1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixp1Column {
                get {
                    return this.columnixp1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn fazeColumn {
                get {
                    return this.columnfaze;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_zprColumn {
                get {
                    return this.columntyp_zpr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_zpr_txtColumn {
                get {
                    return this.columntyp_zpr_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_omColumn {
                get {
                    return this.columnstav_om;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_signColumn {
                get {
                    return this.columns_sign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_cryptColumn {
                get {
                    return this.columns_crypt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmena1Column {
                get {
                    return this.columndat_zmena1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixb1Column {
                get {
                    return this.columnixb1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }

            /// <summary>
            /// Counts through the typed Rows wrapper around base.Rows. The Browsable(false)
            /// attribute keeps it out of property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes through the same wrapper and casts the row to the typed class. The cast
            /// holds because this table creates its rows through NewRowFromBuilder. The index is
            /// not range-checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamElPodaniPrehledPotvrzeniDoruceniRow this[int index] {
                get {
                    return ((SeznamElPodaniPrehledPotvrzeniDoruceniRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the four DataTable row events. The On* overrides further down
            /// raise them after the base events, each with a new
            /// SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEvent wrapping the row and action.
            /// </summary>
            public event SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEventHandler SeznamElPodaniPrehledPotvrzeniDoruceniRowChanging;
            
            public event SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEventHandler SeznamElPodaniPrehledPotvrzeniDoruceniRowChanged;
            
            public event SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEventHandler SeznamElPodaniPrehledPotvrzeniDoruceniRowDeleting;
            
            public event SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEventHandler SeznamElPodaniPrehledPotvrzeniDoruceniRowDeleted;
            
            /// <summary>
            /// Public constructor used by InitClass of the data set and by CreateInstance. It
            /// builds the full set of 35 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamElPodaniPrehledPotvrzeniDoruceniDataTable() {
                // TableName is set before InitClass. The columns are thus added to a table that
                // already has the name the data set and InitVars use to look it up.
                this.TableName = "SeznamElPodaniPrehledPotvrzeniDoruceni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds an empty typed table from a table read into a scratch DataSet. It copies the
            /// name, prefix and minimum capacity. Case sensitivity, locale and namespace are copied
            /// only when they differ from that DataSet's, so equal values keep following whatever
            /// data set this table joins. No columns are copied here; the Merge that follows adds
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamElPodaniPrehledPotvrzeniDoruceniDataTable(DataTable table) {
                this.TableName = table.TableName;
                // table.DataSet is dereferenced in each of these three checks, so the source table
                // must belong to a data set, as the ones passed in from the scratch set do.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names. Example: a table and data set both
                // at en-US compare equal, so this table's Locale is not set and stays tied to its
                // data set.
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
            /// Serialization constructor. The base class restores the columns and rows from info.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamElPodaniPrehledPotvrzeniDoruceniDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                // After the base class restores the columns, InitVars binds the column fields to
                // them. The data set's binary path relies on this when it passes false to its own
                // InitVars.
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row that was already created, through the typed Rows wrapper.
            /// NewSeznamElPodaniPrehledPotvrzeniDoruceniRow creates such a row for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamElPodaniPrehledPotvrzeniDoruceniRow(SeznamElPodaniPrehledPotvrzeniDoruceniRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Explicit non-generic enumeration. Like the generic GetEnumerator at the end of the
            /// class, it goes through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone makes the copy through CreateInstance, so the copy is this typed class.
            /// InitVars then binds the copy's column fields to the copy's own columns instead of
            /// leaving them unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamElPodaniPrehledPotvrzeniDoruceniDataTable cln = ((SeznamElPodaniPrehledPotvrzeniDoruceniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Factory the base DataTable uses when it needs a new instance of this table, for
            /// example during Clone. It runs the public constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamElPodaniPrehledPotvrzeniDoruceniDataTable();
            }
            
            /// <summary>
            /// Rebinds all 35 column fields by name through base.Columns. Names that match
            /// InitClass return the same columns again. A missing name sets its field to null
            /// without any error here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixb = base.Columns["ixb"];
                this.columnmailbox = base.Columns["mailbox"];
                this.columnmail_to = base.Columns["mail_to"];
                this.columnmail_from = base.Columns["mail_from"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columnstav_inb = base.Columns["stav_inb"];
                this.columnstav_inb_txt = base.Columns["stav_inb_txt"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnixp = base.Columns["ixp"];
                this.columndat_prij = base.Columns["dat_prij"];
                this.columndat_zprac = base.Columns["dat_zprac"];
                this.columndat_odp = base.Columns["dat_odp"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnmail_to1 = base.Columns["mail_to1"];
                this.columnmail_from1 = base.Columns["mail_from1"];
                this.columnmail_cc = base.Columns["mail_cc"];
                this.columnmail_bcc = base.Columns["mail_bcc"];
                this.columnpredmet = base.Columns["predmet"];
                this.columnprilohy = base.Columns["prilohy"];
                this.columnpoznamka1 = base.Columns["poznamka1"];
                this.columnixp1 = base.Columns["ixp1"];
                this.columnfaze = base.Columns["faze"];
                this.columntyp_zpr = base.Columns["typ_zpr"];
                this.columntyp_zpr_txt = base.Columns["typ_zpr_txt"];
                this.columnstav_om = base.Columns["stav_om"];
                this.columns_sign = base.Columns["s_sign"];
                this.columns_crypt = base.Columns["s_crypt"];
                this.columndat_zmena1 = base.Columns["dat_zmena1"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixb1 = base.Columns["ixb1"];
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columnm_vyber = base.Columns["m_vyber"];
            }
            
            /// <summary>
            /// Creates the schema of this table. Columns are built in a fixed order, and
            /// constraints and limits are applied afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column maps to an XML element and has no expression. They are added in a
                // fixed order: position 0 is ixb and position 34 is m_vyber. The long
                // AddSeznamElPodaniPrehledPotvrzeniDoruceniRow overload fills ItemArray in this
                // order, and ColSeznamElPodaniPrehledPotvrzeniDoruceni numbers the columns the
                // same way.
                this.columnixb = new System.Data.DataColumn("ixb", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnmailbox = new System.Data.DataColumn("mailbox", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmailbox);
                this.columnmail_to = new System.Data.DataColumn("mail_to", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_to);
                this.columnmail_from = new System.Data.DataColumn("mail_from", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_from);
                // Of the 35 columns, six hold DateTime, six hold short, one (por_cislo) holds int,
                // and the remaining 22 hold strings.
                this.columndat_pod = new System.Data.DataColumn("dat_pod", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columnstav_inb = new System.Data.DataColumn("stav_inb", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_inb);
                this.columnstav_inb_txt = new System.Data.DataColumn("stav_inb_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_inb_txt);
                this.columnpoznamka = new System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_typ_txt = new System.Data.DataColumn("ixs_typ_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnixp = new System.Data.DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columndat_prij = new System.Data.DataColumn("dat_prij", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij);
                this.columndat_zprac = new System.Data.DataColumn("dat_zprac", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zprac);
                this.columndat_odp = new System.Data.DataColumn("dat_odp", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odp);
                this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnlic = new System.Data.DataColumn("lic", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnpor_cislo = new System.Data.DataColumn("por_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnmail_to1 = new System.Data.DataColumn("mail_to1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_to1);
                this.columnmail_from1 = new System.Data.DataColumn("mail_from1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_from1);
                this.columnmail_cc = new System.Data.DataColumn("mail_cc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_cc);
                this.columnmail_bcc = new System.Data.DataColumn("mail_bcc", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_bcc);
                this.columnpredmet = new System.Data.DataColumn("predmet", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpredmet);
                this.columnprilohy = new System.Data.DataColumn("prilohy", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnprilohy);
                this.columnpoznamka1 = new System.Data.DataColumn("poznamka1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka1);
                this.columnixp1 = new System.Data.DataColumn("ixp1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp1);
                this.columnfaze = new System.Data.DataColumn("faze", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfaze);
                this.columntyp_zpr = new System.Data.DataColumn("typ_zpr", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_zpr);
                this.columntyp_zpr_txt = new System.Data.DataColumn("typ_zpr_txt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_zpr_txt);
                this.columnstav_om = new System.Data.DataColumn("stav_om", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_om);
                this.columns_sign = new System.Data.DataColumn("s_sign", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sign);
                this.columns_crypt = new System.Data.DataColumn("s_crypt", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columns_crypt);
                this.columndat_zmena1 = new System.Data.DataColumn("dat_zmena1", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena1);
                this.columnzmenu_prov = new System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixb1 = new System.Data.DataColumn("ixb1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb1);
                this.columnixs_cer = new System.Data.DataColumn("ixs_cer", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columnm_vyber = new System.Data.DataColumn("m_vyber", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                // Constraints are set once all columns exist. Fifteen columns refuse DBNull: ixb,
                // dat_pod, stav_inb, dat_prij, dat_zmena, lic, por_cislo, mail_from1, typ_zpr,
                // stav_om, s_sign, s_crypt, dat_zmena1, zmenu_prov and m_vyber. All the others
                // accept it.
                this.columnixb.AllowDBNull = false;
                // MaxLength is set on 21 of the 22 string columns; ixs_typ_txt is the one without
                // it. The row getters pass each MaxLength to GString.Parse, for example 12 for
                // ixb, 100 for mailbox, 4 for lic and 8 for faze.
                this.columnixb.MaxLength = 12;
                this.columnmailbox.MaxLength = 100;
                this.columnmail_to.MaxLength = 254;
                this.columnmail_from.MaxLength = 254;
                this.columndat_pod.AllowDBNull = false;
                this.columnstav_inb.AllowDBNull = false;
                this.columnstav_inb_txt.MaxLength = 254;
                this.columnpoznamka.MaxLength = 254;
                this.columnixp.MaxLength = 12;
                this.columndat_prij.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnpor_cislo.AllowDBNull = false;
                this.columnmail_to1.MaxLength = 254;
                this.columnmail_from1.AllowDBNull = false;
                this.columnmail_from1.MaxLength = 254;
                this.columnmail_cc.MaxLength = 254;
                this.columnmail_bcc.MaxLength = 254;
                this.columnpredmet.MaxLength = 254;
                this.columnprilohy.MaxLength = 254;
                this.columnpoznamka1.MaxLength = 254;
                this.columnixp1.MaxLength = 12;
                this.columnfaze.MaxLength = 8;
                this.columntyp_zpr.AllowDBNull = false;
                this.columntyp_zpr_txt.MaxLength = 254;
                this.columnstav_om.AllowDBNull = false;
                this.columns_sign.AllowDBNull = false;
                this.columns_crypt.AllowDBNull = false;
                this.columndat_zmena1.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixb1.MaxLength = 12;
                this.columnixs_cer.MaxLength = 12;
                this.columnm_vyber.AllowDBNull = false;
            }
            
            /// <summary>
            /// Creates a detached typed row with this table's columns. It joins the table only when
            /// passed to AddSeznamElPodaniPrehledPotvrzeniDoruceniRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamElPodaniPrehledPotvrzeniDoruceniRow NewSeznamElPodaniPrehledPotvrzeniDoruceniRow() {
                // NewRow goes through NewRowFromBuilder, so the cast to the typed row succeeds.
                return ((SeznamElPodaniPrehledPotvrzeniDoruceniRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes each row this table builds a SeznamElPodaniPrehledPotvrzeniDoruceniRow. Its
            /// constructor caches this table so the typed properties can find their columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamElPodaniPrehledPotvrzeniDoruceniRow(builder);
            }
            
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base handler runs first, so plain RowChanged subscribers see the change
                // before typed ones. The typed event is raised only when it has a subscriber,
                // which avoids creating event arguments for nobody.
                base.OnRowChanged(e);
                if ((this.SeznamElPodaniPrehledPotvrzeniDoruceniRowChanged != null)) {
                    this.SeznamElPodaniPrehledPotvrzeniDoruceniRowChanged(this, new SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEvent(((SeznamElPodaniPrehledPotvrzeniDoruceniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // Runs before a change is applied. An exception from a base or typed RowChanging
                // subscriber propagates to the code that made the change.
                base.OnRowChanging(e);
                if ((this.SeznamElPodaniPrehledPotvrzeniDoruceniRowChanging != null)) {
                    this.SeznamElPodaniPrehledPotvrzeniDoruceniRowChanging(this, new SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEvent(((SeznamElPodaniPrehledPotvrzeniDoruceniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // Raised after a row is deleted, with the base RowDeleted subscribers notified
                // first, just as in the other row event overrides.
                base.OnRowDeleted(e);
                if ((this.SeznamElPodaniPrehledPotvrzeniDoruceniRowDeleted != null)) {
                    this.SeznamElPodaniPrehledPotvrzeniDoruceniRowDeleted(this, new SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEvent(((SeznamElPodaniPrehledPotvrzeniDoruceniRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // Raised before deletion. The row is cast to the typed class for the typed
                // RowDeleting subscribers.
                base.OnRowDeleting(e);
                if ((this.SeznamElPodaniPrehledPotvrzeniDoruceniRowDeleting != null)) {
                    this.SeznamElPodaniPrehledPotvrzeniDoruceniRowDeleting(this, new SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEvent(((SeznamElPodaniPrehledPotvrzeniDoruceniRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the given row through the typed Rows wrapper. It is the counterpart of the
            /// one-argument add method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamElPodaniPrehledPotvrzeniDoruceniRow(SeznamElPodaniPrehledPotvrzeniDoruceniRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for the table type. It describes a sequence of XML Schema elements,
            /// 0 to unbounded (decimal.MaxValue standing for unbounded), followed by at least one
            /// diffgram element, both processed laxly. It also adds two fixed attributes: the data
            /// set's namespace and the table's type name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A fresh data set supplies the namespace value and the schema. The table's
                // provider therefore registers the whole data set schema, not a schema of the
                // table alone.
                SeznamElPodaniPrehledPotvrzeniDoruceniDataSet ds = new SeznamElPodaniPrehledPotvrzeniDoruceniDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamElPodaniPrehledPotvrzeniDoruceniDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same check as GetTypedDataSetSchema. The candidate is written to s1 and each
                // schema in xs with that target namespace to s2. Equal-length pairs are read in
                // step, and reaching s1's end returns the type without adding anything.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new System.IO.MemoryStream();
                    MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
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
                        // Closes both memory streams on every exit path, including the early
                        // return from inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no schema in xs under the namespace passed the check, or there was
                // none. The data set schema is added, then the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        

            /// <summary>
            /// Returns a new wrapper around base.Rows on each access. It hides the base Rows
            /// member, so this.Rows inside this class, as used by Count, the indexer, the add and
            /// remove methods and enumeration, all goes through the wrapper.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamElPodaniPrehledPotvrzeniDoruceniRow> Rows
            {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamElPodaniPrehledPotvrzeniDoruceniRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a detached row and assigns all 35 values to it as one ItemArray. The row is
            /// added only after that assignment. Each argument is a wrapper value passed in column
            /// order, matching the column order set in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamElPodaniPrehledPotvrzeniDoruceniRow AddSeznamElPodaniPrehledPotvrzeniDoruceniRow(GString ixb, GString mailbox, GString mail_to, GString mail_from, GDateTime dat_pod, GInt16 stav_inb, GString stav_inb_txt, GString poznamka, GString ixs_typ_txt, GString ixp, GDateTime dat_prij, GDateTime dat_zprac, GDateTime dat_odp, GDateTime dat_zmena, GString lic, GInt32 por_cislo, GString mail_to1, GString mail_from1, GString mail_cc, GString mail_bcc, GString predmet, GString prilohy, GString poznamka1, GString ixp1, GString faze, GInt16 typ_zpr, GString typ_zpr_txt, GInt16 stav_om, GInt16 s_sign, GInt16 s_crypt, GDateTime dat_zmena1, GString zmenu_prov, GString ixb1, GString ixs_cer, GInt16 m_vyber) {
                        SeznamElPodaniPrehledPotvrzeniDoruceniRow rowSeznamElPodaniPrehledPotvrzeniDoruceniRow = ((SeznamElPodaniPrehledPotvrzeniDoruceniRow)(this.NewRow()));
                        // The array first holds the wrapper objects themselves; the null checks
                        // below then replace them. Positions follow the column order, for example
                        // por_cislo at 15 and m_vyber at 34.
                        object[] columnValuesArray = new object [] {
                                ixb,
                                mailbox,
                                mail_to,
                                mail_from,
                                dat_pod,
                                stav_inb,
                                stav_inb_txt,
                                poznamka,
                                ixs_typ_txt,
                                ixp,
                                dat_prij,
                                dat_zprac,
                                dat_odp,
                                dat_zmena,
                                lic,
                                por_cislo,
                                mail_to1,
                                mail_from1,
                                mail_cc,
                                mail_bcc,
                                predmet,
                                prilohy,
                                poznamka1,
                                ixp1,
                                faze,
                                typ_zpr,
                                typ_zpr_txt,
                                stav_om,
                                s_sign,
                                s_crypt,
                                dat_zmena1,
                                zmenu_prov,
                                ixb1,
                                ixs_cer,
                                m_vyber};
                        // Each non-null argument is replaced by its DbValue. A null argument
                        // leaves a null entry in its slot; for example, ixb passed as null keeps
                        // slot 0 null.
                        if ((ixb != null)) {
                            columnValuesArray[0] = ixb.DbValue;
                        }
                        if ((mailbox != null)) {
                            columnValuesArray[1] = mailbox.DbValue;
                        }
                        if ((mail_to != null)) {
                            columnValuesArray[2] = mail_to.DbValue;
                        }
                        if ((mail_from != null)) {
                            columnValuesArray[3] = mail_from.DbValue;
                        }
                        if ((dat_pod != null)) {
                            columnValuesArray[4] = dat_pod.DbValue;
                        }
                        if ((stav_inb != null)) {
                            columnValuesArray[5] = stav_inb.DbValue;
                        }
                        if ((stav_inb_txt != null)) {
                            columnValuesArray[6] = stav_inb_txt.DbValue;
                        }
                        if ((poznamka != null)) {
                            columnValuesArray[7] = poznamka.DbValue;
                        }
                        if ((ixs_typ_txt != null)) {
                            columnValuesArray[8] = ixs_typ_txt.DbValue;
                        }
                        if ((ixp != null)) {
                            columnValuesArray[9] = ixp.DbValue;
                        }
                        if ((dat_prij != null)) {
                            columnValuesArray[10] = dat_prij.DbValue;
                        }
                        if ((dat_zprac != null)) {
                            columnValuesArray[11] = dat_zprac.DbValue;
                        }
                        if ((dat_odp != null)) {
                            columnValuesArray[12] = dat_odp.DbValue;
                        }
                        if ((dat_zmena != null)) {
                            columnValuesArray[13] = dat_zmena.DbValue;
                        }
                        if ((lic != null)) {
                            columnValuesArray[14] = lic.DbValue;
                        }
                        if ((por_cislo != null)) {
                            // por_cislo, the only GInt32 argument, fills slot 15, which lines up
                            // with the int column.
                            columnValuesArray[15] = por_cislo.DbValue;
                        }
                        if ((mail_to1 != null)) {
                            columnValuesArray[16] = mail_to1.DbValue;
                        }
                        if ((mail_from1 != null)) {
                            columnValuesArray[17] = mail_from1.DbValue;
                        }
                        if ((mail_cc != null)) {
                            columnValuesArray[18] = mail_cc.DbValue;
                        }
                        if ((mail_bcc != null)) {
                            columnValuesArray[19] = mail_bcc.DbValue;
                        }
                        if ((predmet != null)) {
                            columnValuesArray[20] = predmet.DbValue;
                        }
                        if ((prilohy != null)) {
                            columnValuesArray[21] = prilohy.DbValue;
                        }
                        if ((poznamka1 != null)) {
                            columnValuesArray[22] = poznamka1.DbValue;
                        }
                        if ((ixp1 != null)) {
                            columnValuesArray[23] = ixp1.DbValue;
                        }
                        if ((faze != null)) {
                            columnValuesArray[24] = faze.DbValue;
                        }
                        if ((typ_zpr != null)) {
                            columnValuesArray[25] = typ_zpr.DbValue;
                        }
                        if ((typ_zpr_txt != null)) {
                            columnValuesArray[26] = typ_zpr_txt.DbValue;
                        }
                        if ((stav_om != null)) {
                            columnValuesArray[27] = stav_om.DbValue;
                        }
                        if ((s_sign != null)) {
                            columnValuesArray[28] = s_sign.DbValue;
                        }
                        if ((s_crypt != null)) {
                            columnValuesArray[29] = s_crypt.DbValue;
                        }
                        if ((dat_zmena1 != null)) {
                            columnValuesArray[30] = dat_zmena1.DbValue;
                        }
                        if ((zmenu_prov != null)) {
                            columnValuesArray[31] = zmenu_prov.DbValue;
                        }
                        if ((ixb1 != null)) {
                            columnValuesArray[32] = ixb1.DbValue;
                        }
                        if ((ixs_cer != null)) {
                            columnValuesArray[33] = ixs_cer.DbValue;
                        }
                        if ((m_vyber != null)) {
                            columnValuesArray[34] = m_vyber.DbValue;
                        }
                        // ItemArray assigns all slots in one call. A value that cannot be stored
                        // in its column's type makes this assignment throw, and the row is then
                        // never added.
                        rowSeznamElPodaniPrehledPotvrzeniDoruceniRow.ItemArray = columnValuesArray;
                        // The row joins the table only here, through the typed Rows wrapper, after
                        // its values are in place.
                        this.Rows.Add(rowSeznamElPodaniPrehledPotvrzeniDoruceniRow);
                        return rowSeznamElPodaniPrehledPotvrzeniDoruceniRow;
            }
            
            /// <summary>
            /// Adds a row holding only column defaults. Those are DBNull, because InitClass gives
            /// no column a DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamElPodaniPrehledPotvrzeniDoruceniRow AddSeznamElPodaniPrehledPotvrzeniDoruceniRow() {
                SeznamElPodaniPrehledPotvrzeniDoruceniRow rowSeznamElPodaniPrehledPotvrzeniDoruceniRow = ((SeznamElPodaniPrehledPotvrzeniDoruceniRow)(this.NewRow()));
                this.Rows.Add(rowSeznamElPodaniPrehledPotvrzeniDoruceniRow);
                return rowSeznamElPodaniPrehledPotvrzeniDoruceniRow;
            }

            // --- IEnumerable<> implementace pro C# foreach ---
            public virtual System.Collections.Generic.IEnumerator<SeznamElPodaniPrehledPotvrzeniDoruceniRow> GetEnumerator() {
                        // Enumerates through the typed Rows wrapper. The method is virtual, so a
                        // derived table can change what foreach yields.
                        return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamElPodaniPrehledPotvrzeniDoruceniRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The typed table, cached once in the constructor. Each property reads its column
            /// through it, so the table's column fields must already be bound when a property is
            /// used.
            /// </summary>
            private SeznamElPodaniPrehledPotvrzeniDoruceniDataTable tableSeznamElPodaniPrehledPotvrzeniDoruceni;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamElPodaniPrehledPotvrzeniDoruceniRow(DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor sets Table from the builder. The cast holds because rows of
                // this type come from this table's NewRowFromBuilder.
                this.tableSeznamElPodaniPrehledPotvrzeniDoruceni = ((SeznamElPodaniPrehledPotvrzeniDoruceniDataTable)(this.Table));
            }
            
            /// <summary>
            /// String column with a 12-character limit that refuses DBNull. The property pattern
            /// here is shared by all 22 string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString ixb {
                get {
                    // Passes the raw cell, a string or DBNull, to GString.Parse together with the
                    // column's MaxLength cast to ushort; for ixb that is 12.
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixbColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixbColumn.MaxLength), true);
                }
                set {
                    // Reads the current cell first and writes only on a real change. A null or
                    // IsNull value becomes DBNull, written only if the cell is not DBNull already.
                    // Example: cell "A1" set to "A1" means no write and no row events. Cell DBNull
                    // set to "A1" means a write, because DBNull is not a string.
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixbColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixbColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        // The type test comes first, so the cast to string on the right runs only
                        // when the cell really holds a string. When the cell holds DBNull, the ||
                        // short-circuits straight to a write.
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixbColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 100-character string column that accepts DBNull. A null or IsNull value clears a
            /// filled cell, and GString.Parse receives 100 as the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(100, 0)]
            public GString mailbox {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mailboxColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mailboxColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mailboxColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mailboxColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mailboxColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull. It uses the same compare-before-write
            /// setter, so assigning text equal to the stored text leaves the row untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString mail_to {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_toColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_toColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_toColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_toColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_toColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull, handled exactly like mail_to. It is
            /// separate from mail_from1, whose column refuses DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString mail_from {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_fromColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_fromColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_fromColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_fromColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_fromColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime variant. The getter passes only the raw cell to GDateTime.Parse, with no
            /// length. The setter checks that the boxed cell is a DateTime and compares with !=, so
            /// an equal stored value is not rewritten. The column refuses DBNull, so a null value
            /// assigned here tries to store DBNull in a non-null column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_pod {
                get {
                    return GDateTime.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_podColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_podColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_podColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(System.DateTime)) 
                                    || (valueBase != ((System.DateTime)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_podColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// short variant, read through GInt16. The equality test applies only when the cell
            /// holds a boxed short; any other cell content, DBNull included, is overwritten.
            /// Example: cell 2 set to 2 means no write. The column refuses DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stav_inb {
                get {
                    return GInt16.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_inbColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_inbColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_inbColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (valueBase != ((short)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_inbColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull. It uses the string getter and setter
            /// pattern described at ixb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString stav_inb_txt {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_inb_txtColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_inb_txtColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_inb_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_inb_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_inb_txtColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull. Clearing it with null writes DBNull only
            /// when the cell was not already DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString poznamka {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.poznamkaColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.poznamkaColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.poznamkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.poznamkaColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Unlike the other string properties, this one has no GLengthAttribute, and InitClass
            /// sets no MaxLength for its column. GString.Parse therefore receives the column's
            /// default MaxLength cast to ushort.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_typ_txt {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixs_typ_txtColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixs_typ_txtColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixs_typ_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixs_typ_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixs_typ_txtColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 12-character column that accepts DBNull. ixb has the same limit but its column
            /// refuses DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString ixp {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixpColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixpColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixpColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixpColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column that refuses DBNull. It uses the same compare-before-write rule as
            /// dat_pod.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_prij {
                get {
                    return GDateTime.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_prijColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_prijColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_prijColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(System.DateTime)) 
                                    || (valueBase != ((System.DateTime)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_prijColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column that accepts DBNull, so null or an IsNull value clears it without
            /// conflicting with a column rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zprac {
                get {
                    return GDateTime.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zpracColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zpracColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zpracColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(System.DateTime)) 
                                    || (valueBase != ((System.DateTime)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zpracColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column that accepts DBNull, handled like dat_zprac.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_odp {
                get {
                    return GDateTime.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_odpColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_odpColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_odpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(System.DateTime)) 
                                    || (valueBase != ((System.DateTime)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_odpColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column that refuses DBNull. It is separate from dat_zmena1, which also
            /// refuses DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zmenaColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(System.DateTime)) 
                                    || (valueBase != ((System.DateTime)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zmenaColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The shortest string column, 4 characters, and it refuses DBNull. GString.Parse
            /// receives 4 as the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(4, 0)]
            public GString lic {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.licColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.licColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.licColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.licColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.licColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The only int property, read through GInt32. Equality is tested on a boxed int; for
            /// example, cell 7 set to 7 means no write. The column refuses DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 por_cislo {
                get {
                    return GInt32.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.por_cisloColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.por_cisloColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.por_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        int valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(int)) 
                                    || (valueBase != ((int)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.por_cisloColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull. It follows the string setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString mail_to1 {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_to1Column]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_to1Column.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_to1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_to1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_to1Column] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that refuses DBNull, unlike the mail_from column with the same
            /// limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString mail_from1 {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_from1Column]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_from1Column.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_from1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_from1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_from1Column] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull. It follows the string setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString mail_cc {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_ccColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_ccColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_ccColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_ccColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_ccColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull, handled like mail_cc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString mail_bcc {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_bccColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_bccColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_bccColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_bccColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.mail_bccColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull. Equal text is not rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString predmet {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.predmetColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.predmetColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.predmetColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.predmetColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.predmetColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull, handled like the other 254-character
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString prilohy {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.prilohyColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.prilohyColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.prilohyColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.prilohyColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.prilohyColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull. It is separate from poznamka, which has
            /// the same limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString poznamka1 {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.poznamka1Column]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.poznamka1Column.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.poznamka1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.poznamka1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.poznamka1Column] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 12-character column that accepts DBNull, like ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString ixp1 {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixp1Column]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixp1Column.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixp1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixp1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixp1Column] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 8-character column that accepts DBNull. GString.Parse receives 8 as the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(8, 0)]
            public GString faze {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.fazeColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.fazeColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.fazeColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.fazeColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.fazeColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// short column that refuses DBNull. It uses the GInt16 pattern described at stav_inb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_zpr {
                get {
                    return GInt16.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.typ_zprColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.typ_zprColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.typ_zprColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (valueBase != ((short)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.typ_zprColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 254-character column that accepts DBNull. It follows the string setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254, 0)]
            public GString typ_zpr_txt {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.typ_zpr_txtColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.typ_zpr_txtColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.typ_zpr_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.typ_zpr_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.typ_zpr_txtColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// short column that refuses DBNull. A cell that is not a boxed short is always
            /// overwritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 stav_om {
                get {
                    return GInt16.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_omColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_omColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_omColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (valueBase != ((short)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.stav_omColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// short column that refuses DBNull, using the same GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_sign {
                get {
                    return GInt16.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.s_signColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.s_signColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.s_signColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (valueBase != ((short)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.s_signColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// short column that refuses DBNull, using the same GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 s_crypt {
                get {
                    return GInt16.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.s_cryptColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.s_cryptColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.s_cryptColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (valueBase != ((short)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.s_cryptColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column that refuses DBNull, handled like dat_zmena.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena1 {
                get {
                    return GDateTime.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zmena1Column]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zmena1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zmena1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        DateTime valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(System.DateTime)) 
                                    || (valueBase != ((System.DateTime)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.dat_zmena1Column] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 12-character column that refuses DBNull. It is one of two such 12-character columns,
            /// the other being ixb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.zmenu_provColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.zmenu_provColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.zmenu_provColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.zmenu_provColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 12-character column that accepts DBNull, unlike ixb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString ixb1 {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixb1Column]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixb1Column.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixb1Column];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixb1Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixb1Column] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// 12-character column that accepts DBNull. It follows the string setter pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString ixs_cer {
                get {
                    return GString.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixs_cerColumn]), (ushort)(this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixs_cerColumn.MaxLength), true);
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixs_cerColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixs_cerColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(string)) 
                                    || (valueBase != ((string)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.ixs_cerColumn] = valueBase;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The last column, position 34: a short that refuses DBNull, using the GInt16 pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 m_vyber {
                get {
                    return GInt16.Parse((this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.m_vyberColumn]));
                }
                set {
                    object value2 = this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.m_vyberColumn];
                    if ((value == null || value.IsNull)) {
                        if ((value2 != System.DBNull.Value)) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.m_vyberColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short valueBase = value.BaseValue;
                        if (((value2.GetType() != typeof(short)) 
                                    || (valueBase != ((short)(value2))))) {
                            this[this.tableSeznamElPodaniPrehledPotvrzeniDoruceni.m_vyberColumn] = valueBase;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row and action are captured when the object is constructed. Afterwards they can
            /// only be read, through Row and Action.
            /// </summary>
            private SeznamElPodaniPrehledPotvrzeniDoruceniRow eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            /// The On* overrides in the table create one of these for each typed event they raise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEvent(SeznamElPodaniPrehledPotvrzeniDoruceniRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamElPodaniPrehledPotvrzeniDoruceniRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Numbers the 35 columns in the order InitClass adds them, from 0 for ixb to 34 for
        /// m_vyber. These are the same positions used for the ItemArray in the long
        /// AddSeznamElPodaniPrehledPotvrzeniDoruceniRow overload.
        /// </summary>
        public enum ColSeznamElPodaniPrehledPotvrzeniDoruceni {
            ixb = 0,
            mailbox = 1,
            mail_to = 2,
            mail_from = 3,
            dat_pod = 4,
            stav_inb = 5,
            stav_inb_txt = 6,
            poznamka = 7,
            ixs_typ_txt = 8,
            ixp = 9,
            dat_prij = 10,
            dat_zprac = 11,
            dat_odp = 12,
            dat_zmena = 13,
            lic = 14,
            por_cislo = 15,
            mail_to1 = 16,
            mail_from1 = 17,
            mail_cc = 18,
            mail_bcc = 19,
            predmet = 20,
            prilohy = 21,
            poznamka1 = 22,
            ixp1 = 23,
            faze = 24,
            typ_zpr = 25,
            typ_zpr_txt = 26,
            stav_om = 27,
            s_sign = 28,
            s_crypt = 29,
            dat_zmena1 = 30,
            zmenu_prov = 31,
            ixb1 = 32,
            ixs_cer = 33,
            m_vyber = 34,
        }
        
        /// <summary>
        ///Row event handler
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEventHandler(object sender, SeznamElPodaniPrehledPotvrzeniDoruceniRowChangeEvent e);
    }
}

#pragma warning restore 1591
