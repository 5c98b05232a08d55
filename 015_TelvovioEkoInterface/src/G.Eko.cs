/*
 * Holds a typed ADO.NET dataset with one table, Bucsscp, of 21 columns, plus a typed row class
 * whose properties read and write each cell through the GString, GInt32 and GDateTime wrappers.
 * GBucsscpDataSet builds the schema in InitClass and keeps its tableBucsscp field pointing at the
 * live table through InitVars. InitVars runs again after cloning, deserialization, XML reading and
 * any table or relation removal. BucsscpDataTable creates the columns and constraints, caches the
 * column objects that BucsscpRow reads through, and re-raises the base row events as typed events.
 * The static GetTypedDataSetSchema and GetTypedTableSchema methods serve XmlSerializer, adding the
 * dataset schema to the given schema set unless an identical one is already there.
 */
namespace Telvovio.Eko.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.Runtime.Serialization.Formatters;
    using System.ComponentModel;
    using System.Diagnostics;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
    [System.SerializableAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GBucsscpDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GBucsscpDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the Bucsscp entry of base.Tables. InitClass sets it to the table it
        /// creates, and InitVars looks it up again by name, so it is null whenever no table of that
        /// name is present.
        /// </summary>
        private BucsscpDataTable tableBucsscp;
        
        /// <summary>
        /// Returns the cached field instead of searching Tables, so the result is whatever the last
        /// InitClass or InitVars run stored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public BucsscpDataTable Bucsscp {
            get {
                return this.tableBucsscp;
            }
        }
        
        /// <summary>
        /// Starts as IncludeSchema, and InitClass sets the same value again. The serialization
        /// constructor and ReadXmlSerializable choose their load path from the mode found in the
        /// incoming data, not from this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// A plain stored value with no side effects; Clone copies it to the new instance by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Builds the schema between BeginInit and EndInit, then attaches SchemaChanged to both
        /// Tables and Relations, so removing a table or relation refreshes tableBucsscp. The
        /// handler is attached after InitClass, so the table added there does not pass through it;
        /// SchemaChanged acts only on Remove in any case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GBucsscpDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance is shared by both collections; each constructor path attaches
            // the same pair of subscriptions.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Rebuilds the dataset from serialized data. With binary data, only the table field is
        /// re-cached from the tables present, and the method returns early. Otherwise the schema
        /// text stored under XmlSchema is applied in one of two ways, and then GetSerializationData
        /// loads the rows. The SchemaChanged hook is attached at the end of both paths.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GBucsscpDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passing false skips tableBucsscp.InitVars, because BucsscpDataTable's own
                // serialization constructor already runs its InitVars.
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With an included schema, the text is first loaded into a throwaway plain DataSet, so
            // the typed table can be in place before any columns arrive. An empty BucsscpDataTable
            // that copies only table-level settings is added, and the dataset-level settings are
            // copied over. Merge with MissingSchemaAction.Add then brings in the columns and
            // constraints the typed table lacks. InitVars runs last, so the column cache sees the
            // merged columns.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                // The table is matched by its fixed name. If the schema has no Bucsscp table, no
                // typed table is added, and tableBucsscp ends up null after InitVars.
                if ((ds.Tables["Bucsscp"] != null)) {
                    base.Tables.Add(new BucsscpDataTable(ds.Tables["Bucsscp"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints is taken from the incoming schema before Merge runs, so the
                // merge happens under the incoming setting rather than the one from construction.
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an included schema, the stored schema text is read straight into this
                // dataset.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Rows are loaded only after the schema is in place on either path, since the data is
            // applied against the columns the schema defined.
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// When this override runs, it repeats the public constructor's BeginInit, InitClass and
        /// EndInit sequence, but it attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// InitVars makes the clone's tableBucsscp, and through it the column fields, point at the
        /// clone's own Tables entry. SchemaSerializationMode is copied from this instance by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            GBucsscpDataSet cln = ((GBucsscpDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false tells designer code serialization not to persist the Tables collection;
        /// InitClass rebuilds the schema at construction instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables, for Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Runs when the dataset is read through IXmlSerializable. With an included schema, Reset
        /// first clears this dataset, and the table is then rebuilt the same way the serialization
        /// constructor does it. That means reading into a plain DataSet, adding an empty typed
        /// table, copying the settings, merging with MissingSchemaAction.Add, and finishing with
        /// InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                // The plain DataSet reads both schema and data from the reader, so the Merge below
                // brings rows as well as columns.
                ds.ReadXml(reader);
                if ((ds.Tables["Bucsscp"] != null)) {
                    base.Tables.Add(new BucsscpDataTable(ds.Tables["Bucsscp"]));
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
                // Otherwise the document is read into the existing schema, and InitVars refreshes
                // the table and column caches afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the dataset schema as an XmlSchema object by writing it as XML to an in-memory
        /// stream and parsing it back. The stream is rewound to 0 first, because reading from where
        /// the write left off would find nothing. Both GetTyped*Schema methods call this to get the
        /// schema they add to the schema set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that refreshes the dataset's table field and the table's column fields
        /// together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name and casts it to BucsscpDataTable, so a Bucsscp table of
        /// another type makes the cast throw, and a missing one leaves the field null. With
        /// initTable true, the table's column fields are refreshed too. UpdateFromNamespace(true)
        /// runs on every call, whatever the argument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableBucsscp = ((BucsscpDataTable)(base.Tables["Bucsscp"]));
            if ((initTable == true)) {
                if ((this.tableBucsscp != null)) {
                    this.tableBucsscp.InitVars();
                }
            }
            UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset-level schema: name, empty prefix, XML namespace, a fixed en-US locale,
        /// and EnforceConstraints off. The locale governs culture-dependent string comparison
        /// inside the dataset, so that comparison does not follow the machine's culture. With
        /// EnforceConstraints false, the table's unique constraints are not checked while it sits
        /// in this dataset, until the flag is set to true. The table is then created and added, and
        /// the three inherited fields below are set last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GBucsscpDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.GEkoBucsscp/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBucsscp = new BucsscpDataTable();
            base.Tables.Add(this.tableBucsscp);
            // m_ixsxme holds the same text as the last path segment of the namespace above, and
            // m_xmeta_ver and m_xmeta_subver hold 1 and 0, matching that namespace's trailing
            // version; change them together.
            this.m_ixsxme = "Eko.GEkoBucsscp";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false keeps designers from persisting the content of the Bucsscp property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBucsscp() {
            return false;
        }
        
        /// <summary>
        /// Only Remove actions re-run InitVars, which finds the table again by name. After Bucsscp
        /// is removed, tableBucsscp becomes null, so the Bucsscp property returns null instead of
        /// the detached table. Other actions are ignored, including removals from Relations that
        /// leave tables untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named in XmlSchemaProviderAttribute, so XmlSerializer calls it to describe this type. It
        /// returns a complex type whose content is one xs:any element limited to the dataset's
        /// namespace. A new instance is created only to supply that namespace and the schema. The
        /// method also makes sure xs holds the dataset schema, adding it only when no
        /// byte-identical schema for the same target namespace is already present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            GBucsscpDataSet ds = new GBucsscpDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas with the same target namespace are candidates. Each is written to s2
            // and compared against dsSchema's bytes in s1.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                    while (schemas.MoveNext()) {
                        schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) drops the previous candidate's bytes, so s2 holds only the
                        // current schema.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths must match before any byte is read. For example, a 1200-byte
                        // candidate against 1180 bytes in s1 is skipped at once.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step and stops at the first differing byte or
                            // at the end of s1. s1 reaching its end counts as a match, and the
                            // method returns without adding dsSchema, so the set keeps a single
                            // copy.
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
                    // The streams are closed on every exit, including the early return from inside
                    // the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for the namespace, or when no candidate reached a
            // match, so dsSchema is added.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property only to mark it hidden from designer serialization; it returns
        /// the same base collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same as Tables: the same base collection, hidden from designer serialization.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        [System.SerializableAttribute()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class BucsscpDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<BucsscpRow> {
            
            /// <summary>
            /// Column objects stored by InitClass and re-cached by name in InitVars. BucsscpRow
            /// reaches every cell through these, so a field left null by InitVars makes the
            /// matching row property fail when the null column is used as an indexer key.
            /// </summary>
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnico;
            
            private global::System.Data.DataColumn columnucs;
            
            private global::System.Data.DataColumn columnuus;
            
            private global::System.Data.DataColumn columntyp_sif;
            
            private global::System.Data.DataColumn columnuzivatel;
            
            private global::System.Data.DataColumn columnheslo;
            
            private global::System.Data.DataColumn columnsou_hes;
            
            private global::System.Data.DataColumn columnzpu_pod;
            
            private global::System.Data.DataColumn columnfor_sou;
            
            private global::System.Data.DataColumn columnvst_adr_sif;
            
            private global::System.Data.DataColumn columnvst_mas_sif;
            
            private global::System.Data.DataColumn columnvys_sou_sif;
            
            private global::System.Data.DataColumn columnadresati;
            
            private global::System.Data.DataColumn columnvst_sou_des;
            
            private global::System.Data.DataColumn columnvys_adr_des;
            
            private global::System.Data.DataColumn columnarchivace;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            /// <summary>
            /// Each *Column property returns its cached field, so it reflects the last InitClass or
            /// InitVars and is null if InitVars ran against a table without that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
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
            public global::System.Data.DataColumn uusColumn {
                get {
                    return this.columnuus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_sifColumn {
                get {
                    return this.columntyp_sif;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzivatelColumn {
                get {
                    return this.columnuzivatel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hesloColumn {
                get {
                    return this.columnheslo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sou_hesColumn {
                get {
                    return this.columnsou_hes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpu_podColumn {
                get {
                    return this.columnzpu_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn for_souColumn {
                get {
                    return this.columnfor_sou;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vst_adr_sifColumn {
                get {
                    return this.columnvst_adr_sif;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vst_mas_sifColumn {
                get {
                    return this.columnvst_mas_sif;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vys_sou_sifColumn {
                get {
                    return this.columnvys_sou_sif;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adresatiColumn {
                get {
                    return this.columnadresati;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vst_sou_desColumn {
                get {
                    return this.columnvst_sou_des;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vys_adr_desColumn {
                get {
                    return this.columnvys_adr_des;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn archivaceColumn {
                get {
                    return this.columnarchivace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            
            /// <summary>
            /// Counts through the typed Rows property below, which builds a new wrapper over
            /// base.Rows on each read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at that position to BucsscpRow; rows made by this table have that type
            /// because NewRowFromBuilder creates them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsscpRow this[int index] {
                get {
                    return ((BucsscpRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row events, raised by the On* overrides below after
            /// the base handling has run.
            /// </summary>
            public event BucsscpRowChangeEventHandler BucsscpRowChanging;
            
            public event BucsscpRowChangeEventHandler BucsscpRowChanged;
            
            public event BucsscpRowChangeEventHandler BucsscpRowDeleting;
            
            public event BucsscpRowChangeEventHandler BucsscpRowDeleted;
            
            /// <summary>
            /// Fixes the table name to Bucsscp, the key the dataset uses in InitVars and in both
            /// load paths, then builds columns and constraints between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsscpDataTable() {
                this.TableName = "Bucsscp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used by the dataset's load paths to create an empty typed table from a plain one.
            /// Only the name, Prefix and MinimumCapacity are always copied, and no columns are.
            /// CaseSensitive, Locale and Namespace are copied only when they differ from the
            /// source's dataset, so matching values stay inherited from the dataset this table
            /// joins. The source table must belong to a dataset, since table.DataSet is
            /// dereferenced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BucsscpDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names as text, so two separate en-US
                // culture objects count as equal.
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
            /// The base restores the table, then InitVars re-caches the 21 column fields from the
            /// restored Columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BucsscpDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing row, for example one from NewBucsscpRow, through the typed Rows
            /// wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBucsscpRow(BucsscpRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The non-generic enumeration also goes through the typed Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone produces the copy through CreateInstance, so the cast holds. InitVars
            /// then points the copy's column fields at its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                BucsscpDataTable cln = ((BucsscpDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Base DataTable cloning creates its copy through this method, so the copy is a
            /// BucsscpDataTable rather than a plain DataTable, and Clone above relies on that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BucsscpDataTable();
            }
            
            /// <summary>
            /// Re-caches all 21 column fields by name, and a name missing from Columns leaves its
            /// field null. The names here must stay identical to those given in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnlic = ((global::System.Data.DataColumn)(base.Columns["lic"]));
                this.columnico = ((global::System.Data.DataColumn)(base.Columns["ico"]));
                this.columnucs = ((global::System.Data.DataColumn)(base.Columns["ucs"]));
                this.columnuus = ((global::System.Data.DataColumn)(base.Columns["uus"]));
                this.columntyp_sif = ((global::System.Data.DataColumn)(base.Columns["typ_sif"]));
                this.columnuzivatel = ((global::System.Data.DataColumn)(base.Columns["uzivatel"]));
                this.columnheslo = ((global::System.Data.DataColumn)(base.Columns["heslo"]));
                this.columnsou_hes = ((global::System.Data.DataColumn)(base.Columns["sou_hes"]));
                this.columnzpu_pod = ((global::System.Data.DataColumn)(base.Columns["zpu_pod"]));
                this.columnfor_sou = ((global::System.Data.DataColumn)(base.Columns["for_sou"]));
                this.columnvst_adr_sif = ((global::System.Data.DataColumn)(base.Columns["vst_adr_sif"]));
                this.columnvst_mas_sif = ((global::System.Data.DataColumn)(base.Columns["vst_mas_sif"]));
                this.columnvys_sou_sif = ((global::System.Data.DataColumn)(base.Columns["vys_sou_sif"]));
                this.columnadresati = ((global::System.Data.DataColumn)(base.Columns["adresati"]));
                this.columnvst_sou_des = ((global::System.Data.DataColumn)(base.Columns["vst_sou_des"]));
                this.columnvys_adr_des = ((global::System.Data.DataColumn)(base.Columns["vys_adr_des"]));
                this.columnarchivace = ((global::System.Data.DataColumn)(base.Columns["archivace"]));
                this.columnpoznamka = ((global::System.Data.DataColumn)(base.Columns["poznamka"]));
                this.columnaktivita = ((global::System.Data.DataColumn)(base.Columns["aktivita"]));
                this.columndat_zmena = ((global::System.Data.DataColumn)(base.Columns["dat_zmena"]));
                this.columnzmenu_prov = ((global::System.Data.DataColumn)(base.Columns["zmenu_prov"]));
            }
            
            /// <summary>
            /// Adds the 21 columns in a fixed order: five int columns, one DateTime column
            /// (dat_zmena), and fifteen string columns. The order matters, because AddBucsscpRow's
            /// value array and the ColBucsscp enum follow it position by position. The constraints
            /// and per-column limits are set after all columns exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnucs = new global::System.Data.DataColumn("ucs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnucs);
                this.columnuus = new global::System.Data.DataColumn("uus", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuus);
                this.columntyp_sif = new global::System.Data.DataColumn("typ_sif", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_sif);
                this.columnuzivatel = new global::System.Data.DataColumn("uzivatel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzivatel);
                this.columnheslo = new global::System.Data.DataColumn("heslo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnheslo);
                this.columnsou_hes = new global::System.Data.DataColumn("sou_hes", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsou_hes);
                this.columnzpu_pod = new global::System.Data.DataColumn("zpu_pod", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpu_pod);
                this.columnfor_sou = new global::System.Data.DataColumn("for_sou", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfor_sou);
                this.columnvst_adr_sif = new global::System.Data.DataColumn("vst_adr_sif", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvst_adr_sif);
                this.columnvst_mas_sif = new global::System.Data.DataColumn("vst_mas_sif", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvst_mas_sif);
                this.columnvys_sou_sif = new global::System.Data.DataColumn("vys_sou_sif", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvys_sou_sif);
                this.columnadresati = new global::System.Data.DataColumn("adresati", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresati);
                this.columnvst_sou_des = new global::System.Data.DataColumn("vst_sou_des", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvst_sou_des);
                this.columnvys_adr_des = new global::System.Data.DataColumn("vys_adr_des", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvys_adr_des);
                this.columnarchivace = new global::System.Data.DataColumn("archivace", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnarchivace);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // Five separate single-column unique constraints, none of them a primary key (the
                // false argument). Each of lic, ico, ucs, uus and typ_sif must be distinct on its
                // own across rows, not only in combination.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnlic}, false));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint2", new global::System.Data.DataColumn[] {
                                this.columnico}, false));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint3", new global::System.Data.DataColumn[] {
                                this.columnucs}, false));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint4", new global::System.Data.DataColumn[] {
                                this.columnuus}, false));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint5", new global::System.Data.DataColumn[] {
                                this.columntyp_sif}, false));
                this.columnlic.Unique = true;
                // MaxLength limits the stored text. For example, assigning the five-character
                // string ABCDE to lic, limited to 4, makes the row reject the value with an
                // ArgumentException. The row getters pass these limits to GString.Parse, and the
                // GLength attributes repeat them.
                this.columnlic.MaxLength = 4;
                this.columnico.Unique = true;
                this.columnico.MaxLength = 10;
                this.columnucs.Unique = true;
                this.columnucs.MaxLength = 10;
                this.columnuus.Unique = true;
                // New rows get this uus default when none is given. Because uus is unique, two
                // rows both left at the default clash once constraints are enforced.
                this.columnuus.DefaultValue = "HU";
                this.columnuus.MaxLength = 10;
                // typ_sif is non-null, unique and defaults to 0. Two rows that both keep the
                // default therefore collide under Constraint5 whenever constraints are enforced.
                this.columntyp_sif.AllowDBNull = false;
                this.columntyp_sif.Unique = true;
                this.columntyp_sif.DefaultValue = 0;
                this.columnuzivatel.MaxLength = 30;
                this.columnheslo.MaxLength = 30;
                this.columnsou_hes.MaxLength = 25;
                // The remaining int columns, zpu_pod, for_sou, archivace and aktivita, are
                // non-null with defaults of 0, 0, 0 and 100, so new rows satisfy them without
                // explicit values.
                this.columnzpu_pod.AllowDBNull = false;
                this.columnzpu_pod.DefaultValue = 0;
                this.columnfor_sou.AllowDBNull = false;
                this.columnfor_sou.DefaultValue = 0;
                this.columnvst_adr_sif.MaxLength = 254;
                this.columnvst_mas_sif.MaxLength = 254;
                this.columnvys_sou_sif.MaxLength = 254;
                this.columnadresati.MaxLength = 254;
                this.columnvst_sou_des.MaxLength = 254;
                this.columnvys_adr_des.MaxLength = 254;
                this.columnarchivace.AllowDBNull = false;
                this.columnarchivace.DefaultValue = 0;
                this.columnpoznamka.MaxLength = 254;
                this.columnaktivita.AllowDBNull = false;
                this.columnaktivita.DefaultValue = 100;
                // dat_zmena is non-null but has no default, so a fresh row holds DBNull there
                // until a value is assigned.
                this.columndat_zmena.AllowDBNull = false;
                // zmenu_prov is non-null, with a 12-character default that exactly fills its
                // MaxLength of 12.
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.DefaultValue = "0000SZ000007";
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            /// <summary>
            /// The cast holds because NewRow builds rows through NewRowFromBuilder below. The
            /// returned row is detached and holds the column defaults until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsscpRow NewBucsscpRow() {
                return ((BucsscpRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook the base NewRow uses to construct rows, which makes every row this table
            /// creates a BucsscpRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BucsscpRow(builder);
            }
            
            /// <summary>
            /// Each of the four overrides calls the base first, so untyped handlers run before the
            /// typed event. The typed event is raised only when it has subscribers, wrapping the
            /// same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BucsscpRowChanged != null)) {
                    this.BucsscpRowChanged(this, new BucsscpRowChangeEvent(((BucsscpRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before a change is applied, so a typed handler that throws here stops the
            /// change, as with RowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BucsscpRowChanging != null)) {
                    this.BucsscpRowChanging(this, new BucsscpRowChangeEvent(((BucsscpRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted; the event carries the row as passed in by the base
            /// arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BucsscpRowDeleted != null)) {
                    this.BucsscpRowDeleted(this, new BucsscpRowChangeEvent(((BucsscpRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, after the base OnRowDeleting has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BucsscpRowDeleting != null)) {
                    this.BucsscpRowDeleting(this, new BucsscpRowChangeEvent(((BucsscpRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the typed Rows wrapper, the same path AddBucsscpRow uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBucsscpRow(BucsscpRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed collection over base.Rows. A new wrapper object is
            /// created on each read, and all typed members of this class go through it.
            /// </summary>
            public Telvovio.General.GDataRowCollection<BucsscpRow> Rows {
                get { return new Telvovio.General.GDataRowCollection<BucsscpRow>(base.Rows); }
            }

            /// <summary>
            /// Builds a detached row, fills every column from the arguments in InitClass order, and
            /// only then attaches it. A null argument becomes a null entry in the value array; any
            /// other argument is cast to GDbType, and its DbValue is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsscpRow AddBucsscpRow(Telvovio.General.GString lic, Telvovio.General.GString ico, Telvovio.General.GString ucs, Telvovio.General.GString uus, Telvovio.General.GInt32 typ_sif, Telvovio.General.GString uzivatel, Telvovio.General.GString heslo, Telvovio.General.GString sou_hes, Telvovio.General.GInt32 zpu_pod, Telvovio.General.GInt32 for_sou, Telvovio.General.GString vst_adr_sif, Telvovio.General.GString vst_mas_sif, Telvovio.General.GString vys_sou_sif, Telvovio.General.GString adresati, Telvovio.General.GString vst_sou_des, Telvovio.General.GString vys_adr_des, Telvovio.General.GInt32 archivace, Telvovio.General.GString poznamka, Telvovio.General.GInt32 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov) {
                BucsscpRow rowBucsscpRow = ((BucsscpRow)(this.NewRow()));
                object[] columnValuesArray = new object [] {
                        ((lic != null)
                            ? ((GDbType)lic).DbValue
                            : null),
                        ((ico != null)
                            ? ((GDbType)ico).DbValue
                            : null),
                        ((ucs != null)
                            ? ((GDbType)ucs).DbValue
                            : null),
                        ((uus != null)
                            ? ((GDbType)uus).DbValue
                            : null),
                        ((typ_sif != null)
                            ? ((GDbType)typ_sif).DbValue
                            : null),
                        ((uzivatel != null)
                            ? ((GDbType)uzivatel).DbValue
                            : null),
                        ((heslo != null)
                            ? ((GDbType)heslo).DbValue
                            : null),
                        ((sou_hes != null)
                            ? ((GDbType)sou_hes).DbValue
                            : null),
                        ((zpu_pod != null)
                            ? ((GDbType)zpu_pod).DbValue
                            : null),
                        ((for_sou != null)
                            ? ((GDbType)for_sou).DbValue
                            : null),
                        ((vst_adr_sif != null)
                            ? ((GDbType)vst_adr_sif).DbValue
                            : null),
                        ((vst_mas_sif != null)
                            ? ((GDbType)vst_mas_sif).DbValue
                            : null),
                        ((vys_sou_sif != null)
                            ? ((GDbType)vys_sou_sif).DbValue
                            : null),
                        ((adresati != null)
                            ? ((GDbType)adresati).DbValue
                            : null),
                        ((vst_sou_des != null)
                            ? ((GDbType)vst_sou_des).DbValue
                            : null),
                        ((vys_adr_des != null)
                            ? ((GDbType)vys_adr_des).DbValue
                            : null),
                        ((archivace != null)
                            ? ((GDbType)archivace).DbValue
                            : null),
                        ((poznamka != null)
                            ? ((GDbType)poznamka).DbValue
                            : null),
                        ((aktivita != null)
                            ? ((GDbType)aktivita).DbValue
                            : null),
                        ((dat_zmena != null)
                            ? ((GDbType)dat_zmena).DbValue
                            : null),
                        ((zmenu_prov != null)
                            ? ((GDbType)zmenu_prov).DbValue
                            : null)};
                // ItemArray assigns the columns by position, so this array must keep InitClass
                // order. A null entry leaves that column as it is; for example, passing null for
                // aktivita keeps its default of 100.
                rowBucsscpRow.ItemArray = columnValuesArray;
                // The row is attached only after its values are set, so the add-time checks and
                // the typed Changing and Changed events see the final values.
                this.Rows.Add(rowBucsscpRow);
                return rowBucsscpRow;
            }
            
            /// <summary>
            /// Adds a row holding only the column defaults; dat_zmena stays DBNull because it has
            /// no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsscpRow AddBucsscpRow() {
                BucsscpRow rowBucsscpRow = ((BucsscpRow)(this.NewRow()));
                this.Rows.Add(rowBucsscpRow);
                return rowBucsscpRow;
            }
            
            /// <summary>
            /// Typed enumeration over the same Rows wrapper, backing the
            /// IEnumerable&lt;BucsscpRow&gt; interface.
            /// </summary>
            public virtual new IEnumerator<BucsscpRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Named in XmlSchemaProviderAttribute on the table class, so XmlSerializer calls it to
            /// describe the table. The returned type allows any number of XML Schema elements,
            /// followed by at least one diffgram element, both processed laxly. It also carries two
            /// fixed attributes. Registration of the dataset schema in xs follows the same
            /// byte-compare rule as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GBucsscpDataSet ds = new GBucsscpDataSet();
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
                // namespace is fixed to the dataset's namespace and tableTypeName to this class's
                // name, so the schema records which typed table the content maps to.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BucsscpDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The whole dataset schema, not just this table's, is what gets compared against
                // and added to xs.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            schema = ((XmlSchema)(schemas.Current));
                            // Clearing s2 before each write keeps bytes of a longer earlier
                            // candidate from trailing into the comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop stops on the first differing byte or at the end of s1,
                                // and s1 reaching its end is treated as an identical schema
                                // already in xs.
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
                // Reached when no schema with this target namespace reached a match, so the
                // dataset schema is added once here.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class BucsscpRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Owning table, cached at construction; every property reaches its column through it.
            /// </summary>
            private BucsscpDataTable tableBucsscp;
            
            /// <summary>
            /// Only NewRowFromBuilder in this table calls this. The cast ties the row to
            /// BucsscpDataTable so the column fields are at hand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BucsscpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBucsscp = ((BucsscpDataTable)(this.Table));
            }
            
            /// <summary>
            /// Each string property follows this pattern. The getter wraps the raw cell, DBNull
            /// included, with GString.Parse, passing the column's MaxLength cast to UInt16 (4
            /// here). The setter compares before writing, so unchanged values cause no cell write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4, CheckOption.Error)]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.licColumn], (UInt16)this.tableBucsscp.licColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so the write can be skipped when nothing
                    // changes.
                    object rowVal = this[this.tableBucsscp.licColumn];
                    // A null reference and a GString whose IsNull is true are handled alike: both
                    // clear the cell to DBNull, and a cell that already holds DBNull is left
                    // alone, so no change events fire.
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.licColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    // Writes only when the cell is not a string, or differs by ordinal comparison.
                    // For example, a cell holding AB given AB stays untouched, while a DBNull cell
                    // fails the type test and is written.
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.licColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as lic, with a 10-character limit. The GLength value repeats the
            /// MaxLength set in InitClass, so change both together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, CheckOption.Error)]
            public Telvovio.General.GString ico {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.icoColumn], (UInt16)this.tableBucsscp.icoColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.icoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.icoColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.icoColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// ucs carries a unique constraint. Writing a value another row already holds is
            /// rejected by the table when constraints are enforced, not by this setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, CheckOption.Error)]
            public Telvovio.General.GString ucs {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.ucsColumn], (UInt16)this.tableBucsscp.ucsColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.ucsColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.ucsColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.ucsColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// A fresh row already holds the uus column default, so reading it before any write
            /// returns that default rather than a null wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(10, CheckOption.Error)]
            public Telvovio.General.GString uus {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.uusColumn], (UInt16)this.tableBucsscp.uusColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.uusColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.uusColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.uusColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Int columns follow the same pattern without a length. Because || short-circuits,
            /// (int)rowVal is unboxed only when the cell really holds an int, so DBNull goes
            /// straight to the write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 typ_sif {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableBucsscp.typ_sifColumn]);
                }
                set {
                    object rowVal = this[this.tableBucsscp.typ_sifColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.typ_sifColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(int) || val != (int)rowVal)) {
                        this[this.tableBucsscp.typ_sifColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Same pattern with a 30-character limit that matches uzivatelColumn.MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(30, CheckOption.Error)]
            public Telvovio.General.GString uzivatel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.uzivatelColumn], (UInt16)this.tableBucsscp.uzivatelColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.uzivatelColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.uzivatelColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.uzivatelColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as uzivatel, with the same 30-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(30, CheckOption.Error)]
            public Telvovio.General.GString heslo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.hesloColumn], (UInt16)this.tableBucsscp.hesloColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.hesloColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.hesloColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.hesloColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Same pattern with a 25-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(25, CheckOption.Error)]
            public Telvovio.General.GString sou_hes {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.sou_hesColumn], (UInt16)this.tableBucsscp.sou_hesColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.sou_hesColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.sou_hesColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.sou_hesColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Assigning null writes DBNull even though zpu_pod is declared non-null; the column
            /// rules decide what follows, not this setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 zpu_pod {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableBucsscp.zpu_podColumn]);
                }
                set {
                    object rowVal = this[this.tableBucsscp.zpu_podColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.zpu_podColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(int) || val != (int)rowVal)) {
                        this[this.tableBucsscp.zpu_podColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// for_sou defaults to 0, so a fresh row reads 0 here until it is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 for_sou {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableBucsscp.for_souColumn]);
                }
                set {
                    object rowVal = this[this.tableBucsscp.for_souColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.for_souColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(int) || val != (int)rowVal)) {
                        this[this.tableBucsscp.for_souColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// The six 254-character text columns, from vst_adr_sif through vys_adr_des, share this
            /// exact pattern; only the column field differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, CheckOption.Error)]
            public Telvovio.General.GString vst_adr_sif {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.vst_adr_sifColumn], (UInt16)this.tableBucsscp.vst_adr_sifColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.vst_adr_sifColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.vst_adr_sifColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.vst_adr_sifColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Second of the 254-character columns; it writes only when the text actually changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, CheckOption.Error)]
            public Telvovio.General.GString vst_mas_sif {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.vst_mas_sifColumn], (UInt16)this.tableBucsscp.vst_mas_sifColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.vst_mas_sifColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.vst_mas_sifColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.vst_mas_sifColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Same 254-character pattern; assigning null clears the cell to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, CheckOption.Error)]
            public Telvovio.General.GString vys_sou_sif {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.vys_sou_sifColumn], (UInt16)this.tableBucsscp.vys_sou_sifColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.vys_sou_sifColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.vys_sou_sifColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.vys_sou_sifColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Same 254-character pattern over adresatiColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, CheckOption.Error)]
            public Telvovio.General.GString adresati {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.adresatiColumn], (UInt16)this.tableBucsscp.adresatiColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.adresatiColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.adresatiColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.adresatiColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Same 254-character pattern over vst_sou_desColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, CheckOption.Error)]
            public Telvovio.General.GString vst_sou_des {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.vst_sou_desColumn], (UInt16)this.tableBucsscp.vst_sou_desColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.vst_sou_desColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.vst_sou_desColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.vst_sou_desColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Last of the six 254-character columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, CheckOption.Error)]
            public Telvovio.General.GString vys_adr_des {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.vys_adr_desColumn], (UInt16)this.tableBucsscp.vys_adr_desColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.vys_adr_desColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.vys_adr_desColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.vys_adr_desColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// archivace is non-null with default 0; the setter writes only when the stored int
            /// differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 archivace {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableBucsscp.archivaceColumn]);
                }
                set {
                    object rowVal = this[this.tableBucsscp.archivaceColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.archivaceColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(int) || val != (int)rowVal)) {
                        this[this.tableBucsscp.archivaceColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Free text up to 254 characters; the column has no default, so a fresh row reads as
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, CheckOption.Error)]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.poznamkaColumn], (UInt16)this.tableBucsscp.poznamkaColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.poznamkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.poznamkaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.poznamkaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// aktivita defaults to 100, so an unset fresh row reads 100, and assigning 100 to such
            /// a row causes no write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 aktivita {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableBucsscp.aktivitaColumn]);
                }
                set {
                    object rowVal = this[this.tableBucsscp.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.aktivitaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(int) || val != (int)rowVal)) {
                        this[this.tableBucsscp.aktivitaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// DateTime values are compared with !=, which looks only at ticks and ignores Kind. A
            /// value equal in ticks but different in Kind is therefore not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableBucsscp.dat_zmenaColumn]);
                }
                set {
                    object rowVal = this[this.tableBucsscp.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.dat_zmenaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    DateTime val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(DateTime) || val != (DateTime)rowVal)) {
                        this[this.tableBucsscp.dat_zmenaColumn] = val;
                    }
                }
            }
            
            /// <summary>
            /// Same string pattern with a 12-character limit. A fresh row already holds the
            /// 12-character column default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, CheckOption.Error)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableBucsscp.zmenu_provColumn], (UInt16)this.tableBucsscp.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowVal = this[this.tableBucsscp.zmenu_provColumn];
                    if ((value == null || value.IsNull)) {
                        if ((rowVal != System.DBNull.Value)) {
                            this[this.tableBucsscp.zmenu_provColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string val = value.BaseValue;
                    if ((rowVal.GetType() != typeof(string) || val != (string)rowVal)) {
                        this[this.tableBucsscp.zmenu_provColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class BucsscpRowChangeEvent : System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row and action captured when the event is raised; both are read-only afterwards.
            /// </summary>
            private BucsscpRow eventRow;
            
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsscpRowChangeEvent(BucsscpRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucsscpRow Row {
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
        /// Signature shared by the four typed row events of BucsscpDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public delegate void BucsscpRowChangeEventHandler(object sender, BucsscpRowChangeEvent e);

        /// <summary>
        /// Lists the columns in the order InitClass adds them, so each member's value equals its
        /// column's index. For example, (int)ColBucsscp.typ_sif is 4, and typ_sif is the fifth
        /// column added.
        /// </summary>
        public enum ColBucsscp {
            lic,
            ico,
            ucs,
            uus,
            typ_sif,
            uzivatel,
            heslo,
            sou_hes,
            zpu_pod,
            for_sou,
            vst_adr_sif,
            vst_mas_sif,
            vys_sou_sif,
            adresati,
            vst_sou_des,
            vys_adr_des,
            archivace,
            poznamka,
            aktivita,
            dat_zmena,
            zmenu_prov,
        }
    }
}
