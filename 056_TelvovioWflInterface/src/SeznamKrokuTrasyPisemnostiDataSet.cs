/*
 * Defines a typed DataSet that holds one table, SeznamKrokuTrasyPisemnosti, with thirty fixed
 * columns, together with its typed row, row-change event arguments, a column-ordinal enum and the
 * event delegate. The constructors and InitClass build the schema, and InitVars binds the cached
 * table and column references to whatever table currently sits in Tables; the binary, XML and
 * schema-provider paths all end by rebinding through InitVars. Row properties read and write cells
 * through the table's cached column fields, converting between raw DataRow values and the GString,
 * GInt32, GInt16 and GDateTime wrappers. The column order set in the table's InitClass is shared
 * by the enum and by the array in the many-argument AddSeznamKrokuTrasyPisemnostiRow, so all three
 * must change together.
 */
namespace Telvovio.Wfl.Interface {
    using Telvovio.General;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamKrokuTrasyPisemnostiDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamKrokuTrasyPisemnostiDataSet : GDataSet, GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named SeznamKrokuTrasyPisemnosti in Tables. It is set by
        /// InitClass and rebound by InitVars. It is null when Tables holds no table by that name,
        /// for example after the table is removed or when a loaded schema lacks it.
        /// </summary>
        private SeznamKrokuTrasyPisemnostiDataTable tableSeznamKrokuTrasyPisemnosti;

        /// <summary>
        /// Returns the cached field rather than looking the table up by name, so it reflects the
        /// last InitClass or InitVars call. Callers should check for null after the table
        /// collection has changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamKrokuTrasyPisemnostiDataTable SeznamKrokuTrasyPisemnosti {
            get {
                return this.tableSeznamKrokuTrasyPisemnosti;
            }
        }
        
        /// <summary>
        /// Keeps the mode in a field of this class instead of the base DataSet's storage. Clone
        /// copies it explicitly, and InitClass resets it to IncludeSchema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Starts as IncludeSchema, so a fresh instance embeds its schema when serialized unless a
        /// caller changes the mode.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds the fixed schema between BeginInit and EndInit, then subscribes SchemaChanged.
        /// Because the subscription happens after InitClass, the table added there does not trigger
        /// a rebind; only later removals do.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamKrokuTrasyPisemnostiDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the table and the relation collections, so a
            // removal from either one re-runs InitVars.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Runs during deserialization. It takes one of three routes: the binary format, XML with
        /// an embedded schema, or XML without one. Every route ends with the SchemaChanged handler
        /// attached, so later removals still rebind the cached fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamKrokuTrasyPisemnostiDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // In the binary format the base constructor has already restored the tables.
            // InitVars(false) only re-fetches the table reference and does not call the table's
            // InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returns before GetSerializationData, so that call is made only on the XML routes
                // below.
                return;
            }
            // The schema travels as an XML string under the key XmlSchema; both XML routes read
            // it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With an embedded schema, the schema is loaded into a plain DataSet first, so the
            // typed table can be created from it and take on the typed row class.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                // The copy constructor copies only table-level settings and no columns; the Merge
                // below brings the columns over. If the schema has no table of this name, none is
                // added here.
                if ((ds.Tables["SeznamKrokuTrasyPisemnosti"] != null)) {
                    base.Tables.Add(new SeznamKrokuTrasyPisemnostiDataTable(ds.Tables["SeznamKrokuTrasyPisemnosti"]));
                }
                // Dataset-level settings are copied from the loaded schema, so a stream that used
                // different values (for example a different Locale) overrides the ones InitClass
                // would set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the loaded columns, constraints and
                // relations into this instance. The false argument tells Merge not to keep this
                // instance's existing changes over incoming ones.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Rebinds the table and column fields, because the columns only exist once Merge
                // has finished.
                this.InitVars();
            }
            else {
                // Without an embedded schema, the schema string is read straight into this
                // instance, and the typed table is not re-created.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the schema built above; it must run after the schema
            // steps.
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Rebuilds the fixed schema the same way as the public constructor but does not attach
        /// SchemaChanged. InitClass is only called here and in the public constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone produces a schema-only copy of the same type. The typed fields of that copy
        /// must then be rebound before its typed accessors return anything useful.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamKrokuTrasyPisemnostiDataSet cln = ((SeznamKrokuTrasyPisemnostiDataSet)(base.Clone()));
            cln.InitVars();
            // The mode lives in a field of this class, so it is copied by hand; otherwise the
            // clone keeps whatever InitClass set.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps design-time serialization from writing out the Tables collection,
        /// since the table is rebuilt by InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables, for the Relations collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Handles XML read through the XmlSerializer path. It mirrors the XML routes of the
        /// deserialization constructor, but uses the reader instead of a schema string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current tables, rows and relations first, so the loaded table
                // replaces the one InitClass created instead of clashing with it by name.
                this.Reset();
                DataSet ds = new DataSet();
                // ReadXml on the plain DataSet reads both the inline schema and the data from the
                // same reader.
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamKrokuTrasyPisemnosti"] != null)) {
                    base.Tables.Add(new SeznamKrokuTrasyPisemnostiDataTable(ds.Tables["SeznamKrokuTrasyPisemnosti"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // As in the deserialization constructor, Merge brings in the columns and rows
                // after the empty typed table has been added.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an embedded schema, the data is read into the existing typed table, and
                // InitVars then rebinds in case the read changed the schema.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Round-trips this instance's schema through an in-memory stream to turn it into an
        /// XmlSchema object. The schema-provider methods below use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // The writer leaves the stream at its end, so it is rewound before XmlSchema.Read,
            // which would otherwise read nothing.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shortcut that rebinds both the table field and the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up the table by name, and with initTable set also rebinds each column field of the
        /// table. UpdateFromNamespace(true) runs on every call, whether or not the table was found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast throws if a table named SeznamKrokuTrasyPisemnosti exists but is a plain
            // DataTable rather than the typed class. A missing table just yields null.
            this.tableSeznamKrokuTrasyPisemnosti = ((SeznamKrokuTrasyPisemnostiDataTable)(base.Tables["SeznamKrokuTrasyPisemnosti"]));
            if ((initTable == true)) {
                // The null check covers a schema without this table; the column fields then stay
                // as they were.
                if ((this.tableSeznamKrokuTrasyPisemnosti != null)) {
                    this.tableSeznamKrokuTrasyPisemnosti.InitVars();
                }
            }
            UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset identity and adds a fresh typed table. Run on an instance that already
        /// has the table, the Tables.Add would fail on the duplicate name, which is why
        /// ReadXmlSerializable calls Reset before adding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamKrokuTrasyPisemnostiDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Wfl.SeznamKrokuTrasyPisemnosti/1.0";
            // The Locale is fixed to en-US whatever the culture of the running thread, so
            // comparisons and formatting inside the DataSet do not vary by machine.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With constraints enforced, the AllowDBNull rules set in the table's InitClass apply.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The table constructor builds all thirty columns before the table joins Tables.
            this.tableSeznamKrokuTrasyPisemnosti = new SeznamKrokuTrasyPisemnostiDataTable();
            base.Tables.Add(this.tableSeznamKrokuTrasyPisemnosti);
            // Base-class fields receive their values only here, so deserialized instances that
            // skip InitClass depend on other code to set them.
            m_ixsxme = "Wfl.SeznamKrokuTrasyPisemnosti";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false keeps the designer from serializing the table property; the table is
        /// rebuilt by InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamKrokuTrasyPisemnosti() {
            return false;
        }
        
        /// <summary>
        /// Fires on changes to either collection, but only Remove leads to a rebind. Adding a table
        /// by hand therefore does not refresh the cached field until InitVars is called.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            // After a removal, InitVars re-fetches the table by name, so the cached field becomes
            // null if the removed table was this one.
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by XmlSchemaProviderAttribute. It returns a complex type whose
        /// only content is an xs:any from this dataset's namespace, and it makes sure the dataset
        /// schema is present in the set xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the schema; every call builds one.
            SeznamKrokuTrasyPisemnostiDataSet ds = new SeznamKrokuTrasyPisemnostiDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            // The any particle takes only the namespace, so elements from this dataset's namespace
            // are accepted in place of a fixed element list.
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // Schemas are compared as serialized bytes rather than as objects, because
            // XmlSchemaSet holds separate XmlSchema objects for equal content.
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs has nothing for this namespace, the comparison loop is skipped and the
            // schema is added straight away.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    System.Xml.Schema.XmlSchema schema = null;
                    // Written once and compared against each candidate; s2 is reused for every
                    // schema in the set.
                    dsSchema.Write(s1);
                    // Walks only the schemas registered under this dataset's target namespace.
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 before each write, so bytes from a longer
                        // earlier candidate cannot remain.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Only schemas of equal byte length are compared byte by byte; a length
                        // mismatch moves straight to the next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams are read in step until s1 is exhausted or the bytes
                            // read differ. The empty loop body is intended; all work happens in
                            // the condition.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the type is returned
                            // without adding a second copy of the schema.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The streams are closed on every exit, including the early return above.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No matching schema was found, so the dataset schema is registered in xs before the
            // type is returned.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base Tables with the same collection but marks it Hidden for designer
        /// serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides the base Relations in the same way as Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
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
        public class SeznamKrokuTrasyPisemnostiDataTable : DataTable, System.Collections.IEnumerable, GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamKrokuTrasyPisemnostiRow> {
            
            /// <summary>
            /// Each column field below is assigned in InitClass and re-fetched by name in InitVars.
            /// Typed row accessors depend on them being non-null.
            /// </summary>
            private DataColumn columnixp;
            
            private DataColumn columnpor_cislo;
            
            private DataColumn columnixs_tra;
            
            private DataColumn columnnazev_trasy;
            
            private DataColumn columnixs_su;
            
            private DataColumn columnnazev_su;
            
            private DataColumn columnixs_fun;
            
            private DataColumn columnnazev_fun_ref;
            
            private DataColumn columnixs_ref;
            
            private DataColumn columnnazev_ref;
            
            private DataColumn columnnazev_fun;
            
            private DataColumn columnpriz_pov;
            
            private DataColumn columnpriz_edit;
            
            private DataColumn columnpriz_real;
            
            private DataColumn columnnazev;
            
            private DataColumn columnpoznamka;
            
            private DataColumn columndat_zadani;
            
            private DataColumn columndat_realizace;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnnazev_zmenu_prov;
            
            private DataColumn columnporadi;
            
            private DataColumn columnpriz_pov_porad;
            
            private DataColumn columntyp_krok;
            
            private DataColumn columndat_termin;
            
            private DataColumn columnktg_krok;
            
            private DataColumn columnpracnost_krok;
            
            private DataColumn columnixs_fun_akt;
            
            private DataColumn columnixs_fun_vytvoril;

            /// <summary>
            /// The column accessors below return the cached fields without any lookup, so they
            /// reflect the latest InitVars and are null if the table has no column of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_traColumn {
                get {
                    return this.columnixs_tra;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_trasyColumn {
                get {
                    return this.columnnazev_trasy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_suColumn {
                get {
                    return this.columnixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_suColumn {
                get {
                    return this.columnnazev_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_fun_refColumn {
                get {
                    return this.columnnazev_fun_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_refColumn {
                get {
                    return this.columnixs_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_refColumn {
                get {
                    return this.columnnazev_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazev_funColumn {
                get {
                    return this.columnnazev_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_povColumn {
                get {
                    return this.columnpriz_pov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_editColumn {
                get {
                    return this.columnpriz_edit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_realColumn {
                get {
                    return this.columnpriz_real;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zadaniColumn {
                get {
                    return this.columndat_zadani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_realizaceColumn {
                get {
                    return this.columndat_realizace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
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
            public DataColumn nazev_zmenu_provColumn {
                get {
                    return this.columnnazev_zmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poradiColumn {
                get {
                    return this.columnporadi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_pov_poradColumn {
                get {
                    return this.columnpriz_pov_porad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_krokColumn {
                get {
                    return this.columntyp_krok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_terminColumn {
                get {
                    return this.columndat_termin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ktg_krokColumn {
                get {
                    return this.columnktg_krok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn pracnost_krokColumn {
                get {
                    return this.columnpracnost_krok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_fun_vytvorilColumn {
                get {
                    return this.columnixs_fun_vytvoril;
                }
            }

            /// <summary>
            /// Counts through the typed Rows wrapper, which is built anew on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position. The cast holds because NewRowFromBuilder makes
            /// every row of this table a SeznamKrokuTrasyPisemnostiRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamKrokuTrasyPisemnostiRow this[int index] {
                get {
                    return ((SeznamKrokuTrasyPisemnostiRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of DataTable's row events. The overrides below raise them after
            /// the base events.
            /// </summary>
            public event SeznamKrokuTrasyPisemnostiRowChangeEventHandler SeznamKrokuTrasyPisemnostiRowChanging;
            
            public event SeznamKrokuTrasyPisemnostiRowChangeEventHandler SeznamKrokuTrasyPisemnostiRowChanged;
            
            public event SeznamKrokuTrasyPisemnostiRowChangeEventHandler SeznamKrokuTrasyPisemnostiRowDeleting;
            
            public event SeznamKrokuTrasyPisemnostiRowChangeEventHandler SeznamKrokuTrasyPisemnostiRowDeleted;
            
            /// <summary>
            /// The table name is set before InitClass adds the columns. The DataSet looks the table
            /// up by this exact name, so the name must stay the same.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamKrokuTrasyPisemnostiDataTable() {
                this.TableName = "SeznamKrokuTrasyPisemnosti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used when rebuilding from a loaded schema. It copies only table-level settings; the
            /// columns arrive later through Merge, so the column fields stay null until InitVars
            /// runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamKrokuTrasyPisemnostiDataTable(DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, Locale and Namespace are copied only when the source table
                // overrides its DataSet. When they match, the new table inherits them from the
                // DataSet it joins. The source must belong to a DataSet, since table.DataSet is
                // dereferenced here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names, so two CultureInfo objects for the
                // same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied every time, with no comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization of a standalone table. The base restores the columns, and
            /// InitVars then binds the fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamKrokuTrasyPisemnostiDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Appends a row created by this table's NewSeznamKrokuTrasyPisemnostiRow. It goes
            /// through the Rows wrapper rather than base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamKrokuTrasyPisemnostiRow(SeznamKrokuTrasyPisemnostiRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration also delegates to the Rows wrapper, so both kinds of foreach
            /// see the same sequence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance and copies the schema; InitVars
            /// then binds the copy's column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamKrokuTrasyPisemnostiDataTable cln = ((SeznamKrokuTrasyPisemnostiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes DataTable's Clone and Copy create this typed class instead of a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamKrokuTrasyPisemnostiDataTable();
            }
            
            /// <summary>
            /// Re-fetches each column by name. A name missing from the current schema leaves that
            /// field null, and the matching row property then fails when it indexes with it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The names here must match those in InitClass exactly; otherwise the field and
                // its accessor silently become null.
                this.columnixp = base.Columns["ixp"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnixs_tra = base.Columns["ixs_tra"];
                this.columnnazev_trasy = base.Columns["nazev_trasy"];
                this.columnixs_su = base.Columns["ixs_su"];
                this.columnnazev_su = base.Columns["nazev_su"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnnazev_fun_ref = base.Columns["nazev_fun_ref"];
                this.columnixs_ref = base.Columns["ixs_ref"];
                this.columnnazev_ref = base.Columns["nazev_ref"];
                this.columnnazev_fun = base.Columns["nazev_fun"];
                this.columnpriz_pov = base.Columns["priz_pov"];
                this.columnpriz_edit = base.Columns["priz_edit"];
                this.columnpriz_real = base.Columns["priz_real"];
                this.columnnazev = base.Columns["nazev"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zadani = base.Columns["dat_zadani"];
                this.columndat_realizace = base.Columns["dat_realizace"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnnazev_zmenu_prov = base.Columns["nazev_zmenu_prov"];
                this.columnporadi = base.Columns["poradi"];
                this.columnpriz_pov_porad = base.Columns["priz_pov_porad"];
                this.columntyp_krok = base.Columns["typ_krok"];
                this.columndat_termin = base.Columns["dat_termin"];
                this.columnktg_krok = base.Columns["ktg_krok"];
                this.columnpracnost_krok = base.Columns["pracnost_krok"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixs_fun_vytvoril = base.Columns["ixs_fun_vytvoril"];
            }
            
            /// <summary>
            /// Creates the thirty columns in a fixed order that the enum
            /// ColSeznamKrokuTrasyPisemnosti and the array in the many-argument add method both
            /// rely on. Then it marks eighteen of them non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The columns are created with MappingType.Element, so each value appears as a
                // child element in XML rather than as an attribute. No default value or MaxLength
                // is set here.
                this.columnixp = new DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnpor_cislo = new DataColumn("por_cislo", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnixs_tra = new DataColumn("ixs_tra", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_tra);
                this.columnnazev_trasy = new DataColumn("nazev_trasy", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_trasy);
                this.columnixs_su = new DataColumn("ixs_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columnnazev_su = new DataColumn("nazev_su", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su);
                this.columnixs_fun = new DataColumn("ixs_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnnazev_fun_ref = new DataColumn("nazev_fun_ref", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun_ref);
                this.columnixs_ref = new DataColumn("ixs_ref", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ref);
                this.columnnazev_ref = new DataColumn("nazev_ref", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_ref);
                this.columnnazev_fun = new DataColumn("nazev_fun", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun);
                // The short columns priz_pov, priz_edit, priz_real, aktivita, priz_pov_porad,
                // typ_krok and ktg_krok map to GInt16 in the row class; por_cislo, poradi and
                // pracnost_krok are int and map to GInt32.
                this.columnpriz_pov = new DataColumn("priz_pov", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pov);
                this.columnpriz_edit = new DataColumn("priz_edit", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_edit);
                this.columnpriz_real = new DataColumn("priz_real", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_real);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                // The four DateTime columns (dat_zadani, dat_realizace, dat_zmena, dat_termin) map
                // to GDateTime in the row class.
                this.columndat_zadani = new DataColumn("dat_zadani", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zadani);
                this.columndat_realizace = new DataColumn("dat_realizace", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_realizace);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnnazev_zmenu_prov = new DataColumn("nazev_zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_zmenu_prov);
                this.columnporadi = new DataColumn("poradi", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi);
                this.columnpriz_pov_porad = new DataColumn("priz_pov_porad", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_pov_porad);
                this.columntyp_krok = new DataColumn("typ_krok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_krok);
                this.columndat_termin = new DataColumn("dat_termin", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_termin);
                this.columnktg_krok = new DataColumn("ktg_krok", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_krok);
                this.columnpracnost_krok = new DataColumn("pracnost_krok", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpracnost_krok);
                this.columnixs_fun_akt = new DataColumn("ixs_fun_akt", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixs_fun_vytvoril = new DataColumn("ixs_fun_vytvoril", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_vytvoril);
                // These eighteen columns reject DBNull. The other twelve (nazev_trasy, ixs_fun,
                // nazev_fun_ref, ixs_ref, nazev_ref, nazev_fun, nazev, poznamka, dat_realizace,
                // dat_termin, ixs_fun_akt, ixs_fun_vytvoril) accept it.
                this.columnixp.AllowDBNull = false;
                this.columnpor_cislo.AllowDBNull = false;
                this.columnixs_tra.AllowDBNull = false;
                this.columnixs_su.AllowDBNull = false;
                this.columnnazev_su.AllowDBNull = false;
                this.columnpriz_pov.AllowDBNull = false;
                this.columnpriz_edit.AllowDBNull = false;
                this.columnpriz_real.AllowDBNull = false;
                this.columndat_zadani.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnnazev_zmenu_prov.AllowDBNull = false;
                this.columnporadi.AllowDBNull = false;
                this.columnpriz_pov_porad.AllowDBNull = false;
                this.columntyp_krok.AllowDBNull = false;
                this.columnktg_krok.AllowDBNull = false;
                this.columnpracnost_krok.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a detached typed row; it joins the table only through one of the add
            /// methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamKrokuTrasyPisemnostiRow NewSeznamKrokuTrasyPisemnostiRow() {
                return ((SeznamKrokuTrasyPisemnostiRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by NewRow, so every row this table creates is the typed class. This is what
            /// makes the casts in the indexer and the add methods safe to rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamKrokuTrasyPisemnostiRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first, so untyped RowChanged subscribers see a change before
            /// typed subscribers do. The typed event carries the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamKrokuTrasyPisemnostiRowChanged != null)) {
                    this.SeznamKrokuTrasyPisemnostiRowChanged(this, new SeznamKrokuTrasyPisemnostiRowChangeEvent(((SeznamKrokuTrasyPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering as OnRowChanged, raised before the change is committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamKrokuTrasyPisemnostiRowChanging != null)) {
                    this.SeznamKrokuTrasyPisemnostiRowChanging(this, new SeznamKrokuTrasyPisemnostiRowChangeEvent(((SeznamKrokuTrasyPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering as OnRowChanged, for completed deletions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamKrokuTrasyPisemnostiRowDeleted != null)) {
                    this.SeznamKrokuTrasyPisemnostiRowDeleted(this, new SeznamKrokuTrasyPisemnostiRowChangeEvent(((SeznamKrokuTrasyPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering as OnRowChanged, raised before a deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamKrokuTrasyPisemnostiRowDeleting != null)) {
                    this.SeznamKrokuTrasyPisemnostiRowDeleting(this, new SeznamKrokuTrasyPisemnostiRowChangeEvent(((SeznamKrokuTrasyPisemnostiRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamKrokuTrasyPisemnostiRow(SeznamKrokuTrasyPisemnostiRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for the table on its own. It describes content of any number of
            /// optional XML Schema elements followed by at least one diffgram element, plus two
            /// fixed attributes that identify the dataset namespace and the table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                SeznamKrokuTrasyPisemnostiDataSet ds = new SeznamKrokuTrasyPisemnostiDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                // The first particle admits inline XML Schema content with lax validation.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // In XmlSchemaParticle, decimal.MaxValue stands for an unbounded maxOccurs, so any
                // number of schema elements may appear.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                // The second particle requires the diffgram element, because MinOccurs is 1; the
                // table's data travels in that form.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed namespace value comes from a freshly built DataSet, so it always
                // matches the one InitClass sets.
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                // Fixes the table type name, so the schema names this class as the table type.
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamKrokuTrasyPisemnostiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema is registered in xs with the same byte-comparison check as in
                // GetTypedDataSetSchema.
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The loop below matches the one in GetTypedDataSetSchema: equal length, then
                // byte-by-byte reading until s1 ends or the bytes differ.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
                // Reached when xs has no schema for the namespace or none of its schemas compared
                // as equal.
                xs.Add(dsSchema);
                return type;
            }
            /// <summary>
            /// Hides DataTable.Rows inside this class and wraps base.Rows in a new
            /// GDataRowCollection on every access. Code in this class that writes Rows uses the
            /// wrapper, not base.Rows.
            /// </summary>
            public GDataRowCollection<SeznamKrokuTrasyPisemnostiRow> Rows {
                get {
                    return new GDataRowCollection<SeznamKrokuTrasyPisemnostiRow>(base.Rows);
                }
            }
            /// <summary>
            /// Adds a row from thirty typed values given in column order. A null argument places a
            /// null in the array; other arguments contribute their DbValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamKrokuTrasyPisemnostiRow AddSeznamKrokuTrasyPisemnostiRow(
                        GString ixp, 
                        GInt32 por_cislo, 
                        GString ixs_tra, 
                        GString nazev_trasy, 
                        GString ixs_su, 
                        GString nazev_su, 
                        GString ixs_fun, 
                        GString nazev_fun_ref, 
                        GString ixs_ref, 
                        GString nazev_ref, 
                        GString nazev_fun, 
                        GInt16 priz_pov, 
                        GInt16 priz_edit, 
                        GInt16 priz_real, 
                        GString nazev, 
                        GString poznamka, 
                        GDateTime dat_zadani, 
                        GDateTime dat_realizace, 
                        GInt16 aktivita, 
                        GDateTime dat_zmena, 
                        GString zmenu_prov, 
                        GString nazev_zmenu_prov, 
                        GInt32 poradi, 
                        GInt16 priz_pov_porad, 
                        GInt16 typ_krok, 
                        GDateTime dat_termin, 
                        GInt16 ktg_krok, 
                        GInt32 pracnost_krok, 
                        GString ixs_fun_akt, 
                        GString ixs_fun_vytvoril) {
                // NewRow goes through NewRowFromBuilder, so the cast always yields the typed row.
                SeznamKrokuTrasyPisemnostiRow rowSeznamKrokuTrasyPisemnostiRow = ((SeznamKrokuTrasyPisemnostiRow)(this.NewRow()));
                // Array positions must follow the column order from InitClass. For example, poradi
                // sits at index 22, matching ColSeznamKrokuTrasyPisemnosti.poradi. ItemArray takes
                // a null entry as no value given for that column.
                object[] columnValuesArray = new object[] {
                        ixp == null ? null : ixp.DbValue,
                        por_cislo == null ? null : por_cislo.DbValue,
                        ixs_tra == null ? null : ixs_tra.DbValue,
                        nazev_trasy == null ? null : nazev_trasy.DbValue,
                        ixs_su == null ? null : ixs_su.DbValue,
                        nazev_su == null ? null : nazev_su.DbValue,
                        ixs_fun == null ? null : ixs_fun.DbValue,
                        nazev_fun_ref == null ? null : nazev_fun_ref.DbValue,
                        ixs_ref == null ? null : ixs_ref.DbValue,
                        nazev_ref == null ? null : nazev_ref.DbValue,
                        nazev_fun == null ? null : nazev_fun.DbValue,
                        priz_pov == null ? null : priz_pov.DbValue,
                        priz_edit == null ? null : priz_edit.DbValue,
                        priz_real == null ? null : priz_real.DbValue,
                        nazev == null ? null : nazev.DbValue,
                        poznamka == null ? null : poznamka.DbValue,
                        dat_zadani == null ? null : dat_zadani.DbValue,
                        dat_realizace == null ? null : dat_realizace.DbValue,
                        aktivita == null ? null : aktivita.DbValue,
                        dat_zmena == null ? null : dat_zmena.DbValue,
                        zmenu_prov == null ? null : zmenu_prov.DbValue,
                        nazev_zmenu_prov == null ? null : nazev_zmenu_prov.DbValue,
                        poradi == null ? null : poradi.DbValue,
                        priz_pov_porad == null ? null : priz_pov_porad.DbValue,
                        typ_krok == null ? null : typ_krok.DbValue,
                        dat_termin == null ? null : dat_termin.DbValue,
                        ktg_krok == null ? null : ktg_krok.DbValue,
                        pracnost_krok == null ? null : pracnost_krok.DbValue,
                        ixs_fun_akt == null ? null : ixs_fun_akt.DbValue,
                        ixs_fun_vytvoril == null ? null : ixs_fun_vytvoril.DbValue};
                // Assigns every column in one step, so the array length must equal the column
                // count of thirty.
                rowSeznamKrokuTrasyPisemnostiRow.ItemArray = columnValuesArray;
                // The row joins the table only after all values are set, so checks on add see the
                // complete row.
                this.Rows.Add(rowSeznamKrokuTrasyPisemnostiRow);
                return rowSeznamKrokuTrasyPisemnostiRow;
            }
            
            /// <summary>
            /// Adds a row holding only the columns' default values. No DefaultValue is set in
            /// InitClass, so those defaults are the DataColumn defaults.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamKrokuTrasyPisemnostiRow AddSeznamKrokuTrasyPisemnostiRow() {
                SeznamKrokuTrasyPisemnostiRow rowSeznamKrokuTrasyPisemnostiRow = ((SeznamKrokuTrasyPisemnostiRow)(this.NewRow()));
                this.Rows.Add(rowSeznamKrokuTrasyPisemnostiRow);
                return rowSeznamKrokuTrasyPisemnostiRow;
            }
            /// <summary>
            /// Generic enumeration goes through the same Rows wrapper as the non-generic one. Being
            /// virtual, it can be replaced in a subclass.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamKrokuTrasyPisemnostiRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamKrokuTrasyPisemnostiRow : GDataRow, GeneratedBy.GDataSetGenerator478 {

            /// <summary>
            /// Cached typed owner table, used by every property to reach its column field without a
            /// cast on each access.
            /// </summary>
            private SeznamKrokuTrasyPisemnostiDataTable tableSeznamKrokuTrasyPisemnosti;

            /// <summary>
            /// DataRowBuilder rows are created only through the table's NewRowFromBuilder. At that
            /// point Table is already the typed class, so the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamKrokuTrasyPisemnostiRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamKrokuTrasyPisemnosti = ((SeznamKrokuTrasyPisemnostiDataTable)(this.Table));
            }
            
            /// <summary>
            /// String column property. The same getter and setter pattern repeats for every GString
            /// property below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixp {
                get {
                    // The raw cell, DBNull included, is handed to GString.Parse together with the
                    // column's MaxLength. MaxLength is -1 unless a loaded schema sets a limit;
                    // cast to ushort in an unchecked context, -1 becomes 65535.
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.ixpColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.ixpColumn.MaxLength, true);
                }
                // The setter writes only when the stored value actually changes, so assigning an
                // equal value does not raise the row change events or mark the row as modified.
                set {
                    // The current cell is read first so that the new value can be compared with
                    // it.
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.ixpColumn];
                    // A null wrapper and a wrapper reporting IsNull are treated alike: both mean
                    // DBNull.
                    if (value == null || value.IsNull) {
                        // DBNull is written only when the cell is not already DBNull. ixp has
                        // AllowDBNull false, so this branch is subject to that rule.
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.ixpColumn] = DBNull.Value; }
                        return;
                    }
                    // BaseValue is the plain string held by the wrapper.
                    string tmp = value.BaseValue;
                    // The type check comes first, so a DBNull cell is never cast to string. For
                    // example, a cell holding DBNull and a new value "A" gives differing types, so
                    // "A" is written. A cell holding "A" and a new value "A" passes both checks,
                    // and nothing is written.
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.ixpColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// Int column property. The same pattern repeats for every GInt32 property: the getter
            /// wraps the raw cell with GInt32.Parse, and no length is passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 por_cislo {
                get {
                    // GInt32.Parse receives the raw cell, which may be DBNull.
                    return GInt32.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.por_cisloColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.por_cisloColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.por_cisloColumn] = DBNull.Value; }
                        return;
                    }
                    // The wrapper is unwrapped to a plain int before the comparison, so the
                    // comparison is between values rather than wrapper references.
                    int tmp = value.BaseValue;
                    // The type check keeps a DBNull cell from being unboxed as int. For example, a
                    // cell holding 5 and a new value 5 means no write, while a DBNull cell and a
                    // new value 5 means 5 is written.
                    if (val.GetType() != typeof(int) || tmp != (int)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.por_cisloColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// ixs_tra is non-nullable, so assigning null or an IsNull value conflicts with the
            /// column's AllowDBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_tra {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.ixs_traColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.ixs_traColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.ixs_traColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.ixs_traColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.ixs_traColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// nazev_trasy accepts DBNull, so a null or IsNull assignment clears the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_trasy {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.nazev_trasyColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.nazev_trasyColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.nazev_trasyColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.nazev_trasyColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.nazev_trasyColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// ixs_su is non-nullable; a null assignment reaches the DBNull branch, which conflicts
            /// with the column's AllowDBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_su {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.ixs_suColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.ixs_suColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.ixs_suColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.ixs_suColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.ixs_suColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// nazev_su is non-nullable, like ixs_su.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_su {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.nazev_suColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.nazev_suColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.nazev_suColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.nazev_suColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.nazev_suColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// ixs_fun accepts DBNull; a null or IsNull value clears the cell when it is not
            /// already DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_fun {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.ixs_funColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.ixs_funColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.ixs_funColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.ixs_funColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.ixs_funColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// nazev_fun_ref accepts DBNull and follows the same string pattern as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_fun_ref {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.nazev_fun_refColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.nazev_fun_refColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.nazev_fun_refColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.nazev_fun_refColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.nazev_fun_refColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// ixs_ref accepts DBNull and follows the same string pattern as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_ref {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.ixs_refColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.ixs_refColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.ixs_refColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.ixs_refColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.ixs_refColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// nazev_ref accepts DBNull and follows the same string pattern as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_ref {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.nazev_refColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.nazev_refColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.nazev_refColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.nazev_refColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.nazev_refColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// nazev_fun accepts DBNull and follows the same string pattern as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_fun {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.nazev_funColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.nazev_funColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.nazev_funColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.nazev_funColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.nazev_funColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// Short column property. The same pattern repeats for every GInt16 property:
            /// GInt16.Parse in the getter, and an unboxing comparison against short in the setter.
            /// priz_pov is non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_pov {
                get {
                    // The raw cell is passed unchanged, so a DBNull cell is wrapped by
                    // GInt16.Parse, and no null reference is returned by this code.
                    return GInt16.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.priz_povColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.priz_povColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.priz_povColumn] = DBNull.Value; }
                        return;
                    }
                    short tmp = value.BaseValue;
                    // Unboxing requires the exact boxed type, which is why the check is against
                    // typeof(short). A cell holding a boxed int would fail the type check and be
                    // rewritten rather than unboxed.
                    if (val.GetType() != typeof(short) || tmp != (short)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.priz_povColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// priz_edit is non-nullable and follows the same short pattern as priz_pov.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_edit {
                get {
                    return GInt16.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.priz_editColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.priz_editColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.priz_editColumn] = DBNull.Value; }
                        return;
                    }
                    short tmp = value.BaseValue;
                    if (val.GetType() != typeof(short) || tmp != (short)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.priz_editColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// priz_real is non-nullable and follows the same short pattern as priz_pov.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_real {
                get {
                    return GInt16.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.priz_realColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.priz_realColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.priz_realColumn] = DBNull.Value; }
                        return;
                    }
                    short tmp = value.BaseValue;
                    if (val.GetType() != typeof(short) || tmp != (short)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.priz_realColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// nazev accepts DBNull and follows the same string pattern as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.nazevColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.nazevColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.nazevColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.nazevColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// poznamka accepts DBNull and follows the same string pattern as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.poznamkaColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.poznamkaColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.poznamkaColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.poznamkaColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column property. The same pattern repeats for every GDateTime property.
            /// dat_zadani is non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zadani {
                get {
                    return GDateTime.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.dat_zadaniColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.dat_zadaniColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.dat_zadaniColumn] = DBNull.Value; }
                        return;
                    }
                    System.DateTime tmp = value.BaseValue;
                    // DateTime equality compares ticks only and ignores Kind. For example, a
                    // stored local time and a new UTC value with the same ticks count as equal, so
                    // nothing is written and the stored Kind stays.
                    if (val.GetType() != typeof(System.DateTime) || tmp != (System.DateTime)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.dat_zadaniColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// dat_realizace accepts DBNull, so a null or IsNull value clears it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_realizace {
                get {
                    return GDateTime.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.dat_realizaceColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.dat_realizaceColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.dat_realizaceColumn] = DBNull.Value; }
                        return;
                    }
                    System.DateTime tmp = value.BaseValue;
                    if (val.GetType() != typeof(System.DateTime) || tmp != (System.DateTime)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.dat_realizaceColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// aktivita is non-nullable and follows the same short pattern as priz_pov.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.aktivitaColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.aktivitaColumn] = DBNull.Value; }
                        return;
                    }
                    short tmp = value.BaseValue;
                    if (val.GetType() != typeof(short) || tmp != (short)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.aktivitaColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena is non-nullable and follows the same DateTime pattern as dat_zadani,
            /// including the tick-only comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.dat_zmenaColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.dat_zmenaColumn] = DBNull.Value; }
                        return;
                    }
                    System.DateTime tmp = value.BaseValue;
                    if (val.GetType() != typeof(System.DateTime) || tmp != (System.DateTime)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.dat_zmenaColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov is non-nullable and follows the same string pattern as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.zmenu_provColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.zmenu_provColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.zmenu_provColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// nazev_zmenu_prov is non-nullable and follows the same string pattern as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString nazev_zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.nazev_zmenu_provColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.nazev_zmenu_provColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.nazev_zmenu_provColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.nazev_zmenu_provColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.nazev_zmenu_provColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// poradi is a non-nullable int and follows the same pattern as por_cislo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 poradi {
                get {
                    return GInt32.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.poradiColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.poradiColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.poradiColumn] = DBNull.Value; }
                        return;
                    }
                    int tmp = value.BaseValue;
                    if (val.GetType() != typeof(int) || tmp != (int)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.poradiColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// priz_pov_porad is non-nullable and follows the same short pattern as priz_pov.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_pov_porad {
                get {
                    return GInt16.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.priz_pov_poradColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.priz_pov_poradColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.priz_pov_poradColumn] = DBNull.Value; }
                        return;
                    }
                    short tmp = value.BaseValue;
                    if (val.GetType() != typeof(short) || tmp != (short)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.priz_pov_poradColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// typ_krok is non-nullable and follows the same short pattern as priz_pov.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_krok {
                get {
                    return GInt16.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.typ_krokColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.typ_krokColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.typ_krokColumn] = DBNull.Value; }
                        return;
                    }
                    short tmp = value.BaseValue;
                    if (val.GetType() != typeof(short) || tmp != (short)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.typ_krokColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// dat_termin accepts DBNull and follows the same DateTime pattern as dat_zadani.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_termin {
                get {
                    return GDateTime.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.dat_terminColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.dat_terminColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.dat_terminColumn] = DBNull.Value; }
                        return;
                    }
                    System.DateTime tmp = value.BaseValue;
                    if (val.GetType() != typeof(System.DateTime) || tmp != (System.DateTime)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.dat_terminColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// ktg_krok is non-nullable and follows the same short pattern as priz_pov.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 ktg_krok {
                get {
                    return GInt16.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.ktg_krokColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.ktg_krokColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.ktg_krokColumn] = DBNull.Value; }
                        return;
                    }
                    short tmp = value.BaseValue;
                    if (val.GetType() != typeof(short) || tmp != (short)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.ktg_krokColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// pracnost_krok is a non-nullable int and follows the same pattern as por_cislo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 pracnost_krok {
                get {
                    return GInt32.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.pracnost_krokColumn]);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.pracnost_krokColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.pracnost_krokColumn] = DBNull.Value; }
                        return;
                    }
                    int tmp = value.BaseValue;
                    if (val.GetType() != typeof(int) || tmp != (int)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.pracnost_krokColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// ixs_fun_akt accepts DBNull and follows the same string pattern as ixp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_fun_akt {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.ixs_fun_aktColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.ixs_fun_aktColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.ixs_fun_aktColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.ixs_fun_aktColumn] = tmp;
                    }
                }
            }
            
            /// <summary>
            /// ixs_fun_vytvoril accepts DBNull and follows the same string pattern as ixp; it is
            /// the last of the thirty columns, at ordinal 29.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_fun_vytvoril {
                get {
                    return GString.Parse(this[this.tableSeznamKrokuTrasyPisemnosti.ixs_fun_vytvorilColumn], (ushort)this.tableSeznamKrokuTrasyPisemnosti.ixs_fun_vytvorilColumn.MaxLength, true);
                }
                set {
                    object val = this[this.tableSeznamKrokuTrasyPisemnosti.ixs_fun_vytvorilColumn];
                    if (value == null || value.IsNull) {
                        if (val != DBNull.Value) { this[this.tableSeznamKrokuTrasyPisemnosti.ixs_fun_vytvorilColumn] = DBNull.Value; }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (val.GetType() != typeof(string) || tmp != (string)val) {
                        this[this.tableSeznamKrokuTrasyPisemnosti.ixs_fun_vytvorilColumn] = tmp;
                    }
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamKrokuTrasyPisemnostiRowChangeEvent : EventArgs, GeneratedBy.GDataSetGenerator478 {

            /// <summary>
            /// The typed row the event concerns, already cast by the table's On* overrides.
            /// </summary>
            private SeznamKrokuTrasyPisemnostiRow eventRow;

            /// <summary>
            /// The DataRowAction copied from the underlying DataRowChangeEventArgs.
            /// </summary>
            private DataRowAction eventAction;

            /// <summary>
            /// Holds the row and the action unchanged; both are read-only once constructed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamKrokuTrasyPisemnostiRowChangeEvent(SeznamKrokuTrasyPisemnostiRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamKrokuTrasyPisemnostiRow Row {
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
        /// Ordinals follow the order in which the table's InitClass adds columns. For example,
        /// ktg_krok = 26 is the twenty-seventh column added. Using these values as column indexes
        /// only holds while that order is unchanged.
        /// </summary>
        public enum ColSeznamKrokuTrasyPisemnosti : int {
            ixp = 0,
            por_cislo = 1,
            ixs_tra = 2,
            nazev_trasy = 3,
            ixs_su = 4,
            nazev_su = 5,
            ixs_fun = 6,
            nazev_fun_ref = 7,
            ixs_ref = 8,
            nazev_ref = 9,
            nazev_fun = 10,
            priz_pov = 11,
            priz_edit = 12,
            priz_real = 13,
            nazev = 14,
            poznamka = 15,
            dat_zadani = 16,
            dat_realizace = 17,
            aktivita = 18,
            dat_zmena = 19,
            zmenu_prov = 20,
            nazev_zmenu_prov = 21,
            poradi = 22,
            priz_pov_porad = 23,
            typ_krok = 24,
            dat_termin = 25,
            ktg_krok = 26,
            pracnost_krok = 27,
            ixs_fun_akt = 28,
            ixs_fun_vytvoril = 29,
        }

        /// <summary>
        /// Signature of the four typed row events, which receive the table as sender.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamKrokuTrasyPisemnostiRowChangeEventHandler(object sender, SeznamKrokuTrasyPisemnostiRowChangeEvent e);
    }
}
