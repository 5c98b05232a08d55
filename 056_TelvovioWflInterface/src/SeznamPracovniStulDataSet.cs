/*
 * Holds one typed table of 49 columns inside a typed data set with a fixed name, namespace and
 * en-US locale, along with a typed row class, a row-event argument class, a column enum and an
 * event delegate. The data set builds its table in InitClass and caches a reference to it.
 * InitVars reloads that reference after cloning, XML reads and table removal. The table adds its
 * columns in one fixed order, and both the ColSeznamPracovniStul enum and the positional value
 * array of the many-parameter AddSeznamPracovniStulRow follow that order. Each row property
 * converts between a stored column value or DBNull and a nullable wrapper type, and writes only
 * when the value changes. The two schema provider methods put the data set's XML schema into an
 * XmlSchemaSet, adding it only when the set has no matching copy.
 */
namespace Telvovio.Wfl.Interface {
    using Telvovio.General;
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamPracovniStulDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class SeznamPracovniStulDataSet : GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the typed table. InitClass sets it, and InitVars reloads it from
        /// Tables by name, which leaves it null when no table called SeznamPracovniStul is present.
        /// </summary>
        private SeznamPracovniStulDataTable tableSeznamPracovniStul;
        
        /// <summary>
        /// Returns the cached field instead of searching Tables, so it shows the table as of the
        /// last InitClass or InitVars. After the table is removed, SchemaChanged runs InitVars and
        /// this becomes null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamPracovniStulDataTable SeznamPracovniStul {
            get {
                return this.tableSeznamPracovniStul;
            }
        }
        
        /// <summary>
        /// Overrides the base property with a local backing field, so the mode set in InitClass or
        /// copied by Clone stays with this instance. The XML read paths below branch on what
        /// DetermineSchemaSerializationMode reports for the input, not on this value.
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
        /// Starts as IncludeSchema. Field initializers run before any constructor body, so the
        /// value is already in place when InitClass assigns the same mode again.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Public constructor. It builds the schema between BeginInit and EndInit, then subscribes
        /// SchemaChanged to the Tables and Relations collections so that a removal from either one
        /// refreshes the cached table field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamPracovniStulDataSet() {
            this.BeginInit();
            this.InitClass();
            // A single handler instance is shared by both collections, and it only acts on Remove
            // actions.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // The subscription comes after InitClass, so adding the table during InitClass never
            // calls SchemaChanged.
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. It passes false to the base so the base builds no schema of
        /// its own, then picks a binary path or an XML-schema path depending on how the payload was
        /// written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamPracovniStulDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: InitVars(false) only looks up the table and does not rebind its
            // column fields. The handlers are then attached and the constructor returns before any
            // of the XML steps.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler1;
                base.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML path: the schema text is read from the XmlSchema entry of info first.
            // SerializationInfo.GetValue throws if that entry is missing.
            string schema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first loaded into a plain DataSet. Its table is
            // then re-created here as a typed table, so the Merge below fills a
            // SeznamPracovniStulDataTable rather than a plain DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(schema)));
                if ((ds.Tables["SeznamPracovniStul"] != null)) {
                    // The copy constructor carries over only table-level settings and creates no
                    // columns. The columns arrive through the Merge below, which uses
                    // MissingSchemaAction.Add.
                    base.Tables.Add(new SeznamPracovniStulDataTable(ds.Tables["SeznamPracovniStul"]));
                }
                // Data-set-level settings are taken from the schema that was read, not from the
                // values that InitClass would assign.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // The Merge uses preserveChanges false and MissingSchemaAction.Add, so any column,
                // table or relation found only in the loaded schema is added here. InitVars then
                // binds the cached table and column fields to the merged result.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Any other mode reads the schema text straight into this instance, with no
                // intermediate DataSet.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(schema)));
            }
            // Row data is read from info only after the schema is in place, so the values have
            // columns to land in.
            this.GetSerializationData(info, context);
            // Handlers are attached last, after all schema work, so none of the table additions
            // above call SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Repeats the BeginInit, InitClass, EndInit sequence of the public constructor but
        /// attaches no SchemaChanged handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone creates a new instance of this runtime type holding a copy of the schema.
        /// InitVars points the copy's cached table and column fields at the copy's own objects. The
        /// serialization mode lives in a field of this class, so it is copied by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The cast holds because DataSet.Clone creates an instance of the runtime type, which
            // is this class.
            SeznamPracovniStulDataSet cln = ((SeznamPracovniStulDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the Tables collection out of designer code serialization. The
        /// typed table property is excluded in the same way by ShouldSerializeSeznamPracovniStul.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps the Relations collection out of designer code serialization, just
        /// as Tables is kept out above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// IXmlSerializable read hook. It branches on the schema mode declared in the incoming XML
        /// and ends by calling InitVars on either branch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the tables and relations first, so the typed table re-created from
                // the input replaces the one InitClass built instead of clashing with it by name.
                this.Reset();
                DataSet ds = new DataSet();
                // A plain DataSet reads both the inline schema and the data from the reader before
                // anything is copied into this instance.
                ds.ReadXml(reader);
                // When the input has no SeznamPracovniStul table, no typed table is added. The
                // Merge then brings in whatever tables the input does contain, and InitVars leaves
                // the cached field null.
                if ((ds.Tables["SeznamPracovniStul"] != null)) {
                    base.Tables.Add(new SeznamPracovniStulDataTable(ds.Tables["SeznamPracovniStul"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging the plain copy into this instance fills the typed table with the input's
                // rows and adds any schema items that are missing here. InitVars then rebinds the
                // fields to the merged columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Any other mode reads the XML into the schema this instance already has. Only
                // then does InitVars refresh the cached table and column fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Builds an XmlSchema object by writing this instance's schema to a memory stream,
        /// rewinding to position 0 so the reader starts at the first byte, and parsing it back. The
        /// null encoding makes XmlTextWriter write UTF-8, and the null handler makes XmlSchema.Read
        /// throw on schema errors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that also rebinds the table's column fields. Clone, the XML read paths, the
        /// IncludeSchema deserialization branch and SchemaChanged all call this overload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name. The indexer returns null when the name is absent, and then
        /// column binding is skipped. The explicit cast throws InvalidCastException if a plain
        /// DataTable holds that name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamPracovniStul = ((SeznamPracovniStulDataTable)(base.Tables["SeznamPracovniStul"]));
            if ((initTable == true)) {
                if ((this.tableSeznamPracovniStul != null)) {
                    this.tableSeznamPracovniStul.InitVars();
                }
            }
            // UpdateFromNamespace(true) runs whether or not the table was found.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the data set's name, namespace, locale and constraint mode before creating the
        /// table. The table is therefore added to a data set that already has its final identity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamPracovniStulDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Wfl.SeznamPracovniStul/1.0";
            // The locale is fixed to en-US whatever the thread culture is. The DataTable copy
            // constructor compares a table's locale name with this one to decide whether to copy
            // the table's own locale.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Constraints are enforced from the start, so column constraints are checked on every
            // row edit from the first one.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table constructor runs its own InitClass, so the table already has all 49
            // columns when it is added.
            this.tableSeznamPracovniStul = new SeznamPracovniStulDataTable();
            base.Tables.Add(this.tableSeznamPracovniStul);
            // The inherited fields m_ixsxme, m_xmeta_ver and m_xmeta_subver get fixed values here,
            // 1 for the version and 0 for the subversion. Within this file they are set nowhere
            // else.
            this.m_ixsxme = "Wfl.SeznamPracovniStul";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Designer serialization looks for a ShouldSerialize method named after a property.
        /// Returning false here keeps the SeznamPracovniStul property out of generated designer
        /// code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamPracovniStul() {
            return false;
        }
        
        /// <summary>
        /// Only Remove actions call InitVars; Add and Refresh are ignored. For example, removing
        /// the table makes InitVars find nothing and set the field to null, while a table added
        /// later under the same name is not picked up until something else calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by XmlSchemaProviderAttribute. It returns a complex type
        /// consisting of a sequence with one xs:any element in this data set's namespace, and it
        /// makes sure the data set's full schema is present in xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            // A new instance is built only to read its namespace and schema, so every call runs
            // the whole constructor, including InitClass.
            SeznamPracovniStulDataSet ds = new SeznamPracovniStulDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema comes from GetSchemaSerializable, so it reflects this class's InitClass
            // and not any schema a caller has changed at runtime.
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already has schemas for this target namespace, each one is serialized and
            // compared with this schema's bytes. A match returns the type without adding a second
            // copy.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    // This schema is serialized once into s1. Each candidate from xs is then
                    // written into s2 for comparison.
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate, so bytes left over from a longer
                        // earlier schema cannot remain at its end.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared first, so a candidate whose serialized size differs
                        // is skipped without a byte scan. For example, lengths of 900 and 912
                        // bytes skip straight to the next schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop has an empty body: each test reads one byte from each
                            // stream, and the loop stops at the first unequal pair or when s1's
                            // position reaches its length.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // If the scan reaches the end of s1, the schema counts as already
                            // present and the type is returned. Otherwise the next schema for that
                            // namespace is tried.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every exit, including the early
                    // return after a match.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for this namespace or no candidate matched. The schema
            // is added and the same complex type is returned.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Re-exposes base.Tables with Hidden designer visibility so designers do not write the
        /// collection out. The collection returned is the base object itself, with no wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides base.Relations in the same way as Tables. Callers get the base relation
        /// collection, and designers leave it out of generated code.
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
        [Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamPracovniStulDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<SeznamPracovniStulRow> {
            
            /// <summary>
            /// Column fields, one for each column of the table. InitClass creates them and InitVars
            /// rebinds them by name. This one is ixp, a string column at position 0 in the order
            /// InitClass uses.
            /// </summary>
            private DataColumn columnixp;
            
            /// <summary>
            /// nazev: string column at position 1, with no length limit set.
            /// </summary>
            private DataColumn columnnazev;
            
            /// <summary>
            /// akt_znacka: string column at position 2.
            /// </summary>
            private DataColumn columnakt_znacka;
            
            /// <summary>
            /// misto_vzniku: string column at position 3, the last of the first group of string
            /// columns.
            /// </summary>
            private DataColumn columnmisto_vzniku;
            
            /// <summary>
            /// stav_dist: short column at position 4, the first of three consecutive short columns.
            /// </summary>
            private DataColumn columnstav_dist;
            
            /// <summary>
            /// stav_pis: short column at position 5.
            /// </summary>
            private DataColumn columnstav_pis;
            
            /// <summary>
            /// s_odes: short column at position 6.
            /// </summary>
            private DataColumn columns_odes;
            
            /// <summary>
            /// ixs_typ: string column at position 7.
            /// </summary>
            private DataColumn columnixs_typ;
            
            /// <summary>
            /// ixs_typ_txt: string column at position 8. It is one of only two columns given a
            /// MaxLength, which is 50.
            /// </summary>
            private DataColumn columnixs_typ_txt;
            
            /// <summary>
            /// ixp_spis_prir: string column at position 9.
            /// </summary>
            private DataColumn columnixp_spis_prir;
            
            /// <summary>
            /// priz_spis: short column at position 10, the start of a run of eight short columns
            /// that ends at priz_cj.
            /// </summary>
            private DataColumn columnpriz_spis;
            
            /// <summary>
            /// s_ele: short column at position 11.
            /// </summary>
            private DataColumn columns_ele;
            
            /// <summary>
            /// s_sgn: short column at position 12.
            /// </summary>
            private DataColumn columns_sgn;
            
            /// <summary>
            /// s_fyz: short column at position 13.
            /// </summary>
            private DataColumn columns_fyz;
            
            /// <summary>
            /// s_prij: short column at position 14.
            /// </summary>
            private DataColumn columns_prij;
            
            /// <summary>
            /// puvod: short column at position 15.
            /// </summary>
            private DataColumn columnpuvod;
            
            /// <summary>
            /// typ_spis: short column at position 16.
            /// </summary>
            private DataColumn columntyp_spis;
            
            /// <summary>
            /// priz_cj: short column at position 17, the last of that run of short columns.
            /// </summary>
            private DataColumn columnpriz_cj;
            
            /// <summary>
            /// vsk_nazev: string column at position 18.
            /// </summary>
            private DataColumn columnvsk_nazev;
            
            /// <summary>
            /// vsk_spis_znak: string column at position 19.
            /// </summary>
            private DataColumn columnvsk_spis_znak;
            
            /// <summary>
            /// vsk_skar_znak: string column at position 20.
            /// </summary>
            private DataColumn columnvsk_skar_znak;
            
            /// <summary>
            /// vsk_skar_lhuta: short column at position 21, while the later skar_lhuta columns are
            /// int.
            /// </summary>
            private DataColumn columnvsk_skar_lhuta;
            
            /// <summary>
            /// spis_pl: string column at position 22.
            /// </summary>
            private DataColumn columnspis_pl;
            
            /// <summary>
            /// spis_znak: string column at position 23.
            /// </summary>
            private DataColumn columnspis_znak;
            
            /// <summary>
            /// typ_ag: short column at position 24.
            /// </summary>
            private DataColumn columntyp_ag;
            
            /// <summary>
            /// ixs_fun_akt: string column at position 25, with MaxLength 12.
            /// </summary>
            private DataColumn columnixs_fun_akt;
            
            /// <summary>
            /// dat_pod: DateTime column at position 26, the first of the two date columns.
            /// </summary>
            private DataColumn columndat_pod;
            
            /// <summary>
            /// dat_vyriz_do: DateTime column at position 27.
            /// </summary>
            private DataColumn columndat_vyriz_do;
            
            /// <summary>
            /// skar_znak: string column at position 28.
            /// </summary>
            private DataColumn columnskar_znak;
            
            /// <summary>
            /// skar_lhuta: int column at position 29.
            /// </summary>
            private DataColumn columnskar_lhuta;
            
            /// <summary>
            /// skar_znak2: string column at position 30.
            /// </summary>
            private DataColumn columnskar_znak2;
            
            /// <summary>
            /// skar_lhuta2: int column at position 31.
            /// </summary>
            private DataColumn columnskar_lhuta2;
            
            /// <summary>
            /// priz_view_ssl: int column at position 32, the last of the three int columns.
            /// </summary>
            private DataColumn columnpriz_view_ssl;
            
            /// <summary>
            /// zkr_ag: string column at position 33.
            /// </summary>
            private DataColumn columnzkr_ag;
            
            /// <summary>
            /// uzo: string column at position 34.
            /// </summary>
            private DataColumn columnuzo;
            
            /// <summary>
            /// vlastnik: string column at position 35.
            /// </summary>
            private DataColumn columnvlastnik;
            
            /// <summary>
            /// ixs_esu: string column at position 36.
            /// </summary>
            private DataColumn columnixs_esu;
            
            /// <summary>
            /// typ_esu: short column at position 37.
            /// </summary>
            private DataColumn columntyp_esu;
            
            /// <summary>
            /// ixs_esu_spis: string column at position 38.
            /// </summary>
            private DataColumn columnixs_esu_spis;
            
            /// <summary>
            /// typ_esu_spis: short column at position 39.
            /// </summary>
            private DataColumn columntyp_esu_spis;
            
            /// <summary>
            /// ixs_su_akt: string column at position 40.
            /// </summary>
            private DataColumn columnixs_su_akt;
            
            /// <summary>
            /// priz_kop: short column at position 41.
            /// </summary>
            private DataColumn columnpriz_kop;
            
            /// <summary>
            /// priz_kopie: string column at position 42, although the similarly named priz_kop is
            /// short.
            /// </summary>
            private DataColumn columnpriz_kopie;
            
            /// <summary>
            /// uziv_sl_1: string column at position 43, the first of six uziv_sl string columns.
            /// </summary>
            private DataColumn columnuziv_sl_1;
            
            /// <summary>
            /// uziv_sl_2: string column at position 44.
            /// </summary>
            private DataColumn columnuziv_sl_2;
            
            /// <summary>
            /// uziv_sl_3: string column at position 45.
            /// </summary>
            private DataColumn columnuziv_sl_3;
            
            /// <summary>
            /// uziv_sl_4: string column at position 46.
            /// </summary>
            private DataColumn columnuziv_sl_4;
            
            /// <summary>
            /// uziv_sl_5: string column at position 47.
            /// </summary>
            private DataColumn columnuziv_sl_5;
            
            /// <summary>
            /// uziv_sl_6: string column at position 48, the last column.
            /// </summary>
            private DataColumn columnuziv_sl_6;

            /// <summary>
            /// Each ...Column property returns its cached field as last set by InitClass or
            /// InitVars. The value is null when InitVars found no column with that name, for
            /// example after a merge from a schema that lacks it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_odesColumn {
                get {
                    return this.columns_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_cjColumn {
                get {
                    return this.columnpriz_cj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vsk_nazevColumn {
                get {
                    return this.columnvsk_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vsk_spis_znakColumn {
                get {
                    return this.columnvsk_spis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vsk_skar_znakColumn {
                get {
                    return this.columnvsk_skar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vsk_skar_lhutaColumn {
                get {
                    return this.columnvsk_skar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_vyriz_doColumn {
                get {
                    return this.columndat_vyriz_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn skar_znak2Column {
                get {
                    return this.columnskar_znak2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn skar_lhuta2Column {
                get {
                    return this.columnskar_lhuta2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_view_sslColumn {
                get {
                    return this.columnpriz_view_ssl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zkr_agColumn {
                get {
                    return this.columnzkr_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esu_spisColumn {
                get {
                    return this.columnixs_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_esu_spisColumn {
                get {
                    return this.columntyp_esu_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_su_aktColumn {
                get {
                    return this.columnixs_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_kopColumn {
                get {
                    return this.columnpriz_kop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn priz_kopieColumn {
                get {
                    return this.columnpriz_kopie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uziv_sl_1Column {
                get {
                    return this.columnuziv_sl_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uziv_sl_2Column {
                get {
                    return this.columnuziv_sl_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uziv_sl_3Column {
                get {
                    return this.columnuziv_sl_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uziv_sl_4Column {
                get {
                    return this.columnuziv_sl_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uziv_sl_5Column {
                get {
                    return this.columnuziv_sl_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn uziv_sl_6Column {
                get {
                    return this.columnuziv_sl_6;
                }
            }

            /// <summary>
            /// Reads its count through the Rows property declared further down, which wraps
            /// base.Rows in a new GDataRowCollection on every access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Fetches a row through the same Rows wrapper and casts it to the typed row. The cast
            /// holds for rows this table created through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPracovniStulRow this[int index] {
                get {
                    return ((SeznamPracovniStulRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On... overrides below raise each
            /// one after the matching base event has run.
            /// </summary>
            public event SeznamPracovniStulRowChangeEventHandler SeznamPracovniStulRowChanging;
            
            public event SeznamPracovniStulRowChangeEventHandler SeznamPracovniStulRowChanged;
            
            public event SeznamPracovniStulRowChangeEventHandler SeznamPracovniStulRowDeleting;
            
            public event SeznamPracovniStulRowChangeEventHandler SeznamPracovniStulRowDeleted;
            
            /// <summary>
            /// Sets the table name before building the columns, then brackets InitClass with
            /// BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPracovniStulDataTable() {
                this.TableName = "SeznamPracovniStul";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies the settings of a schema-only table but adds no columns; the callers follow
            /// up with a Merge that brings the columns in. table.DataSet must not be null, because
            /// each comparison reads it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPracovniStulDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source data set's values; otherwise this table keeps inheriting them from
                // whichever data set it joins. For example, an en-US table under an en-US data set
                // does not copy its locale.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two CultureInfo objects for the
                // same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied every time, with no comparison against the
                // data set.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor. The base DataTable rebuilds the columns from info, and
            /// InitVars then binds the cached fields to those column objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamPracovniStulDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing row by going through the Rows wrapper declared below rather than
            /// calling base.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamPracovniStulRow(SeznamPracovniStulRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration also goes through the Rows wrapper and returns that
            /// wrapper's enumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The copy's columns are separate objects, so InitVars rebinds the copy's fields to
            /// its own columns instead of leaving them pointing at this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamPracovniStulDataTable cln = ((SeznamPracovniStulDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable operations that create a table of the same kind, such as Clone, call this
            /// so they get the typed class instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamPracovniStulDataTable();
            }
            
            /// <summary>
            /// Re-reads each column field by name from base.Columns, and a name the table lacks
            /// yields null. It is needed after Clone, deserialization and merges, where the column
            /// objects are not the ones InitClass created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnnazev = base.Columns["nazev"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columns_odes = base.Columns["s_odes"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columnpriz_cj = base.Columns["priz_cj"];
                this.columnvsk_nazev = base.Columns["vsk_nazev"];
                this.columnvsk_spis_znak = base.Columns["vsk_spis_znak"];
                this.columnvsk_skar_znak = base.Columns["vsk_skar_znak"];
                this.columnvsk_skar_lhuta = base.Columns["vsk_skar_lhuta"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_vyriz_do = base.Columns["dat_vyriz_do"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnskar_znak2 = base.Columns["skar_znak2"];
                this.columnskar_lhuta2 = base.Columns["skar_lhuta2"];
                this.columnpriz_view_ssl = base.Columns["priz_view_ssl"];
                this.columnzkr_ag = base.Columns["zkr_ag"];
                this.columnuzo = base.Columns["uzo"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnixs_esu_spis = base.Columns["ixs_esu_spis"];
                this.columntyp_esu_spis = base.Columns["typ_esu_spis"];
                this.columnixs_su_akt = base.Columns["ixs_su_akt"];
                this.columnpriz_kop = base.Columns["priz_kop"];
                this.columnpriz_kopie = base.Columns["priz_kopie"];
                this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
                this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
                this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
                this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
                this.columnuziv_sl_5 = base.Columns["uziv_sl_5"];
                this.columnuziv_sl_6 = base.Columns["uziv_sl_6"];
            }
            
            /// <summary>
            /// Creates and adds all 49 columns in the order that ColSeznamPracovniStul and the
            /// value array of AddSeznamPracovniStulRow depend on. The storage types are string,
            /// short, DateTime and int, each column maps to an XML element, and none has an
            /// expression.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new DataColumn("ixp", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnnazev = new DataColumn("nazev", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnakt_znacka = new DataColumn("akt_znacka", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnmisto_vzniku = new DataColumn("misto_vzniku", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                // The first short column. Row setters for the short columns compare values after
                // unboxing the stored object as short.
                this.columnstav_dist = new DataColumn("stav_dist", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnstav_pis = new DataColumn("stav_pis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columns_odes = new DataColumn("s_odes", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_odes);
                this.columnixs_typ = new DataColumn("ixs_typ", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnixs_typ_txt = new DataColumn("ixs_typ_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnixp_spis_prir = new DataColumn("ixp_spis_prir", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columnpriz_spis = new DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columns_ele = new DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_prij = new DataColumn("s_prij", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columnpuvod = new DataColumn("puvod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_spis = new DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columnpriz_cj = new DataColumn("priz_cj", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_cj);
                this.columnvsk_nazev = new DataColumn("vsk_nazev", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnvsk_nazev);
                this.columnvsk_spis_znak = new DataColumn("vsk_spis_znak", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnvsk_spis_znak);
                this.columnvsk_skar_znak = new DataColumn("vsk_skar_znak", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnvsk_skar_znak);
                this.columnvsk_skar_lhuta = new DataColumn("vsk_skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_skar_lhuta);
                this.columnspis_pl = new DataColumn("spis_pl", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnspis_znak = new DataColumn("spis_znak", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columntyp_ag = new DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnixs_fun_akt = new DataColumn("ixs_fun_akt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                // The first DateTime column. Its row property converts through GDateTime.
                this.columndat_pod = new DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_vyriz_do = new DataColumn("dat_vyriz_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz_do);
                this.columnskar_znak = new DataColumn("skar_znak", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                // The first int column. skar_lhuta, skar_lhuta2 and priz_view_ssl are the only int
                // columns and use GInt32.
                this.columnskar_lhuta = new DataColumn("skar_lhuta", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnskar_znak2 = new DataColumn("skar_znak2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnskar_znak2);
                this.columnskar_lhuta2 = new DataColumn("skar_lhuta2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta2);
                this.columnpriz_view_ssl = new DataColumn("priz_view_ssl", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_view_ssl);
                this.columnzkr_ag = new DataColumn("zkr_ag", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzkr_ag);
                this.columnuzo = new DataColumn("uzo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columnvlastnik = new DataColumn("vlastnik", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columntyp_esu = new DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnixs_esu_spis = new DataColumn("ixs_esu_spis", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spis);
                this.columntyp_esu_spis = new DataColumn("typ_esu_spis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_spis);
                this.columnixs_su_akt = new DataColumn("ixs_su_akt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_su_akt);
                this.columnpriz_kop = new DataColumn("priz_kop", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kop);
                this.columnpriz_kopie = new DataColumn("priz_kopie", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpriz_kopie);
                this.columnuziv_sl_1 = new DataColumn("uziv_sl_1", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_1);
                this.columnuziv_sl_2 = new DataColumn("uziv_sl_2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_2);
                this.columnuziv_sl_3 = new DataColumn("uziv_sl_3", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_3);
                this.columnuziv_sl_4 = new DataColumn("uziv_sl_4", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_4);
                this.columnuziv_sl_5 = new DataColumn("uziv_sl_5", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_5);
                this.columnuziv_sl_6 = new DataColumn("uziv_sl_6", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_6);
                // These two columns are the only ones given a length limit. Every other string
                // column keeps the DataColumn default MaxLength of -1, which the row getters pass
                // on as (ushort)-1, that is 65535 in an unchecked context.
                this.columnixs_typ_txt.MaxLength = 50;
                this.columnixs_fun_akt.MaxLength = 12;
            }
            
            /// <summary>
            /// Creates a detached row with this table's columns and default values. The row becomes
            /// part of the table only through an Add call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPracovniStulRow NewSeznamPracovniStulRow() {
                return ((SeznamPracovniStulRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow calls this hook, which is why this table's rows are SeznamPracovniStulRow
            /// objects and the casts elsewhere in the table succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamPracovniStulRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first. The typed Changed event then receives the same row, cast to
            /// the typed row, together with the original action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamPracovniStulRowChanged != null)) {
                    this.SeznamPracovniStulRowChanged(this, new SeznamPracovniStulRowChangeEvent(((SeznamPracovniStulRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed Changing event fires after the base handlers. Any exception thrown by a
            /// base handler stops it from firing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamPracovniStulRowChanging != null)) {
                    this.SeznamPracovniStulRowChanging(this, new SeznamPracovniStulRowChangeEvent(((SeznamPracovniStulRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed Deleted event fires after the base handlers, with the row cast to the
            /// typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamPracovniStulRowDeleted != null)) {
                    this.SeznamPracovniStulRowDeleted(this, new SeznamPracovniStulRowChangeEvent(((SeznamPracovniStulRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed Deleting event fires after the base handlers, while the row is still in
            /// the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamPracovniStulRowDeleting != null)) {
                    this.SeznamPracovniStulRowDeleting(this, new SeznamPracovniStulRowChangeEvent(((SeznamPracovniStulRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamPracovniStulRow(SeznamPracovniStulRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type. It describes the type as schema content followed
            /// by diffgram content, with two fixed attributes, and adds the whole data set schema
            /// to xs if it is missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A new data set is built here to supply the namespace and the schema, so every
                // call runs both constructors.
                SeznamPracovniStulDataSet ds = new SeznamPracovniStulDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                // First particle: zero or more elements from the XML Schema namespace, processed
                // laxly. A MaxOccurs of decimal.MaxValue is how XmlSchemaParticle expresses
                // unbounded.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                // Second particle: exactly one element from the diffgram namespace, with MinOccurs
                // 1 and the default MaxOccurs of 1, also processed laxly.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two fixed attributes: namespace is fixed to the data set's namespace and
                // tableTypeName to the name of this table class.
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamPracovniStulDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Applies the same duplicate check as GetTypedDataSetSchema. The schema compared
                // and added is the whole data set schema, not a schema for the table alone.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
            /// Hides DataTable.Rows for code inside this class and for callers typed as this table.
            /// Each get creates a new GDataRowCollection around base.Rows, and this.Rows in the
            /// members above resolves to this property.
            /// </summary>
            public GDataRowCollection<SeznamPracovniStulRow> Rows {
                get { return new GDataRowCollection<SeznamPracovniStulRow>(base.Rows); }
            }

            /// <summary>
            /// Builds a row from 49 wrapper values, one per column in InitClass order. A null
            /// argument becomes null in the value array; otherwise the argument's DbValue is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPracovniStulRow AddSeznamPracovniStulRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString nazev, global::Telvovio.General.GString akt_znacka, global::Telvovio.General.GString misto_vzniku, global::Telvovio.General.GInt16 stav_dist, global::Telvovio.General.GInt16 stav_pis, global::Telvovio.General.GInt16 s_odes, global::Telvovio.General.GString ixs_typ, global::Telvovio.General.GString ixs_typ_txt, global::Telvovio.General.GString ixp_spis_prir, global::Telvovio.General.GInt16 priz_spis, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GInt16 s_sgn, global::Telvovio.General.GInt16 s_fyz, global::Telvovio.General.GInt16 s_prij, global::Telvovio.General.GInt16 puvod, global::Telvovio.General.GInt16 typ_spis, global::Telvovio.General.GInt16 priz_cj, global::Telvovio.General.GString vsk_nazev, global::Telvovio.General.GString vsk_spis_znak, global::Telvovio.General.GString vsk_skar_znak, global::Telvovio.General.GInt16 vsk_skar_lhuta, global::Telvovio.General.GString spis_pl, global::Telvovio.General.GString spis_znak, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GString ixs_fun_akt, global::Telvovio.General.GDateTime dat_pod, global::Telvovio.General.GDateTime dat_vyriz_do, global::Telvovio.General.GString skar_znak, global::Telvovio.General.GInt32 skar_lhuta, global::Telvovio.General.GString skar_znak2, global::Telvovio.General.GInt32 skar_lhuta2, global::Telvovio.General.GInt32 priz_view_ssl, global::Telvovio.General.GString zkr_ag, global::Telvovio.General.GString uzo, global::Telvovio.General.GString vlastnik, global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GInt16 typ_esu, global::Telvovio.General.GString ixs_esu_spis, global::Telvovio.General.GInt16 typ_esu_spis, global::Telvovio.General.GString ixs_su_akt, global::Telvovio.General.GInt16 priz_kop, global::Telvovio.General.GString priz_kopie, global::Telvovio.General.GString uziv_sl_1, global::Telvovio.General.GString uziv_sl_2, global::Telvovio.General.GString uziv_sl_3, global::Telvovio.General.GString uziv_sl_4, global::Telvovio.General.GString uziv_sl_5, global::Telvovio.General.GString uziv_sl_6) {
                // The row starts out detached and typed, because NewRow goes through
                // NewRowFromBuilder.
                SeznamPracovniStulRow rowSeznamPracovniStulRow = ((SeznamPracovniStulRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixp != null ? ixp.DbValue : null,
                        nazev != null ? nazev.DbValue : null,
                        akt_znacka != null ? akt_znacka.DbValue : null,
                        misto_vzniku != null ? misto_vzniku.DbValue : null,
                        stav_dist != null ? stav_dist.DbValue : null,
                        stav_pis != null ? stav_pis.DbValue : null,
                        s_odes != null ? s_odes.DbValue : null,
                        ixs_typ != null ? ixs_typ.DbValue : null,
                        ixs_typ_txt != null ? ixs_typ_txt.DbValue : null,
                        ixp_spis_prir != null ? ixp_spis_prir.DbValue : null,
                        priz_spis != null ? priz_spis.DbValue : null,
                        s_ele != null ? s_ele.DbValue : null,
                        s_sgn != null ? s_sgn.DbValue : null,
                        s_fyz != null ? s_fyz.DbValue : null,
                        s_prij != null ? s_prij.DbValue : null,
                        puvod != null ? puvod.DbValue : null,
                        typ_spis != null ? typ_spis.DbValue : null,
                        priz_cj != null ? priz_cj.DbValue : null,
                        vsk_nazev != null ? vsk_nazev.DbValue : null,
                        vsk_spis_znak != null ? vsk_spis_znak.DbValue : null,
                        vsk_skar_znak != null ? vsk_skar_znak.DbValue : null,
                        vsk_skar_lhuta != null ? vsk_skar_lhuta.DbValue : null,
                        spis_pl != null ? spis_pl.DbValue : null,
                        spis_znak != null ? spis_znak.DbValue : null,
                        typ_ag != null ? typ_ag.DbValue : null,
                        ixs_fun_akt != null ? ixs_fun_akt.DbValue : null,
                        dat_pod != null ? dat_pod.DbValue : null,
                        dat_vyriz_do != null ? dat_vyriz_do.DbValue : null,
                        skar_znak != null ? skar_znak.DbValue : null,
                        skar_lhuta != null ? skar_lhuta.DbValue : null,
                        skar_znak2 != null ? skar_znak2.DbValue : null,
                        skar_lhuta2 != null ? skar_lhuta2.DbValue : null,
                        priz_view_ssl != null ? priz_view_ssl.DbValue : null,
                        zkr_ag != null ? zkr_ag.DbValue : null,
                        uzo != null ? uzo.DbValue : null,
                        vlastnik != null ? vlastnik.DbValue : null,
                        ixs_esu != null ? ixs_esu.DbValue : null,
                        typ_esu != null ? typ_esu.DbValue : null,
                        ixs_esu_spis != null ? ixs_esu_spis.DbValue : null,
                        typ_esu_spis != null ? typ_esu_spis.DbValue : null,
                        ixs_su_akt != null ? ixs_su_akt.DbValue : null,
                        priz_kop != null ? priz_kop.DbValue : null,
                        priz_kopie != null ? priz_kopie.DbValue : null,
                        uziv_sl_1 != null ? uziv_sl_1.DbValue : null,
                        uziv_sl_2 != null ? uziv_sl_2.DbValue : null,
                        uziv_sl_3 != null ? uziv_sl_3.DbValue : null,
                        uziv_sl_4 != null ? uziv_sl_4.DbValue : null,
                        uziv_sl_5 != null ? uziv_sl_5.DbValue : null,
                        uziv_sl_6 != null ? uziv_sl_6.DbValue : null};
                // ItemArray is assigned by position, so the argument order must match the column
                // order. The values are set while the row is still detached, before Rows.Add, so
                // the row enters the table already filled.
                rowSeznamPracovniStulRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamPracovniStulRow);
                return rowSeznamPracovniStulRow;
            }
            
            /// <summary>
            /// Adds a row holding only the column defaults and returns it so the caller can fill it
            /// in afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPracovniStulRow AddSeznamPracovniStulRow() {
                SeznamPracovniStulRow rowSeznamPracovniStulRow = ((SeznamPracovniStulRow)(this.NewRow()));
                this.Rows.Add(rowSeznamPracovniStulRow);
                return rowSeznamPracovniStulRow;
            }

            /// <summary>
            /// Typed enumeration through the Rows wrapper.
            /// </summary>
            public virtual IEnumerator<SeznamPracovniStulRow> GetEnumerator() { return Rows.GetEnumerator(); }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamPracovniStulRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// Typed table cached by the constructor. Every property uses it to reach its column
            /// field without casting Table again.
            /// </summary>
            private SeznamPracovniStulDataTable tableSeznamPracovniStul;
            
            /// <summary>
            /// The cast succeeds when the builder comes from a SeznamPracovniStulDataTable, as it
            /// does in NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamPracovniStulRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamPracovniStul = ((SeznamPracovniStulDataTable)(this.Table));
            }

            /// <summary>
            /// String column ixp. The getter hands the stored object, DBNull included, to
            /// GString.Parse together with the column's MaxLength cast to ushort, and with the
            /// default -1 that cast gives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.ixpColumn], (ushort)this.tableSeznamPracovniStul.ixpColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.ixpColumn];
                    // A null reference and a null GString both clear the column. The write happens
                    // only when the cell is not already DBNull, so clearing twice writes once.
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.ixpColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        // A stored DBNull has type DBNull, so the type test forces the write. A
                        // stored string is compared by ordinal value. For example, stored "A" and
                        // new "A" writes nothing, while stored "A" and new "a" writes "a".
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.ixpColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column nazev at position 1. No MaxLength is set for it, so Parse receives
            /// 65535, and the setter writes only on a changed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.nazevColumn], (ushort)this.tableSeznamPracovniStul.nazevColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.nazevColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.nazevColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.nazevColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column akt_znacka. It follows the same rules as ixp: null or IsNull clears
            /// the cell, and an unchanged string is not rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString akt_znacka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.akt_znackaColumn], (ushort)this.tableSeznamPracovniStul.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.akt_znackaColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.akt_znackaColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.akt_znackaColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column misto_vzniku, with the default length limit passed to Parse as 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString misto_vzniku {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.misto_vznikuColumn], (ushort)this.tableSeznamPracovniStul.misto_vznikuColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.misto_vznikuColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.misto_vznikuColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.misto_vznikuColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column stav_dist. The getter passes the raw object to GInt16.Parse and, unlike
            /// the string getters, no length argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_dist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.stav_distColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.stav_distColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.stav_distColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        // The stored object is unboxed as short only after its type has been
                        // confirmed, so a DBNull cell skips the cast and is overwritten. For
                        // example, stored 3 and new 3 writes nothing, while stored DBNull and new
                        // 3 writes 3.
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.stav_distColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column stav_pis. Setting null or an IsNull wrapper stores DBNull unless the
            /// cell already holds it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_pis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.stav_pisColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.stav_pisColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.stav_pisColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.stav_pisColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column s_odes, read through GInt16.Parse and written only when the Int16 value
            /// differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_odes {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.s_odesColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.s_odesColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.s_odesColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.s_odesColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column ixs_typ at position 7. It has no length limit, unlike ixs_typ_txt
            /// right after it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_typ {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.ixs_typColumn], (ushort)this.tableSeznamPracovniStul.ixs_typColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.ixs_typColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.ixs_typColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.ixs_typColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// GLength(50, 0) carries the same 50 that InitClass puts into this column's MaxLength,
            /// and the getter passes 50 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString ixs_typ_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.ixs_typ_txtColumn], (ushort)this.tableSeznamPracovniStul.ixs_typ_txtColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.ixs_typ_txtColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.ixs_typ_txtColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        // Only a changed string reaches the column, and the column enforces its
                        // MaxLength of 50 on stored strings.
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.ixs_typ_txtColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column ixp_spis_prir at position 9, with the default limit passed as 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp_spis_prir {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.ixp_spis_prirColumn], (ushort)this.tableSeznamPracovniStul.ixp_spis_prirColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.ixp_spis_prirColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.ixp_spis_prirColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.ixp_spis_prirColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column priz_spis. It uses the same unchanged-value check as the other GInt16
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.priz_spisColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.priz_spisColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.priz_spisColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.priz_spisColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column s_ele. A null wrapper clears the cell, and equal Int16 values leave it
            /// untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.s_eleColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.s_eleColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.s_eleColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.s_eleColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column s_sgn, converted through GInt16.Parse on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.s_sgnColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.s_sgnColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.s_sgnColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.s_sgnColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column s_fyz. Writes happen only on a change, so assigning the current value
            /// raises no row change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.s_fyzColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.s_fyzColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.s_fyzColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.s_fyzColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column s_prij at position 14.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_prij {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.s_prijColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.s_prijColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.s_prijColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.s_prijColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column puvod at position 15, read and written through GInt16 like its
            /// neighbours.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 puvod {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.puvodColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.puvodColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.puvodColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.puvodColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column typ_spis. A DBNull cell is overwritten by any non-null value because
            /// the type test fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.typ_spisColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.typ_spisColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.typ_spisColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.typ_spisColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column priz_cj, the last of the run of short properties that starts at
            /// priz_spis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_cj {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.priz_cjColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.priz_cjColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.priz_cjColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.priz_cjColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column vsk_nazev at position 18, with no MaxLength, so Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vsk_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.vsk_nazevColumn], (ushort)this.tableSeznamPracovniStul.vsk_nazevColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.vsk_nazevColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.vsk_nazevColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.vsk_nazevColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column vsk_spis_znak. Strings are compared by ordinal value before any write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vsk_spis_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.vsk_spis_znakColumn], (ushort)this.tableSeznamPracovniStul.vsk_spis_znakColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.vsk_spis_znakColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.vsk_spis_znakColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.vsk_spis_znakColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column vsk_skar_znak at position 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vsk_skar_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.vsk_skar_znakColumn], (ushort)this.tableSeznamPracovniStul.vsk_skar_znakColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.vsk_skar_znakColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.vsk_skar_znakColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.vsk_skar_znakColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column vsk_skar_lhuta, typed GInt16, while the skar_lhuta and skar_lhuta2
            /// properties further down use GInt32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 vsk_skar_lhuta {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.vsk_skar_lhutaColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.vsk_skar_lhutaColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.vsk_skar_lhutaColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.vsk_skar_lhutaColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column spis_pl, cleared by null or IsNull and rewritten only on change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString spis_pl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.spis_plColumn], (ushort)this.tableSeznamPracovniStul.spis_plColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.spis_plColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.spis_plColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.spis_plColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column spis_znak at position 23.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString spis_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.spis_znakColumn], (ushort)this.tableSeznamPracovniStul.spis_znakColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.spis_znakColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.spis_znakColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.spis_znakColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column typ_ag at position 24.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.typ_agColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.typ_agColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.typ_agColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.typ_agColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// GLength(12, 0) matches the MaxLength of 12 set in InitClass, which the getter passes
            /// to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public global::Telvovio.General.GString ixs_fun_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.ixs_fun_aktColumn], (ushort)this.tableSeznamPracovniStul.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.ixs_fun_aktColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.ixs_fun_aktColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        // For example, a 12-character value fits the column's limit of 12, and an
                        // unchanged value is not written again.
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.ixs_fun_aktColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column dat_pod, read through GDateTime.Parse with no extra arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPracovniStul.dat_podColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.dat_podColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.dat_podColumn] = DBNull.Value;
                    }
                    else {
                        DateTime nvalue = value.BaseValue;
                        // DateTime equality compares ticks only, so a value with the same ticks
                        // but a different Kind counts as unchanged and is not written.
                        if (fvalue.GetType() != typeof(DateTime) || nvalue != (DateTime)fvalue)
                            this[this.tableSeznamPracovniStul.dat_podColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// DateTime column dat_vyriz_do, the second and last date column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_vyriz_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamPracovniStul.dat_vyriz_doColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.dat_vyriz_doColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.dat_vyriz_doColumn] = DBNull.Value;
                    }
                    else {
                        DateTime nvalue = value.BaseValue;
                        // The unbox to DateTime happens only after the type test, so a DBNull cell
                        // is simply replaced by the new date.
                        if (fvalue.GetType() != typeof(DateTime) || nvalue != (DateTime)fvalue)
                            this[this.tableSeznamPracovniStul.dat_vyriz_doColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column skar_znak at position 28.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString skar_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.skar_znakColumn], (ushort)this.tableSeznamPracovniStul.skar_znakColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.skar_znakColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.skar_znakColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.skar_znakColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Int column skar_lhuta, read through GInt32.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 skar_lhuta {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPracovniStul.skar_lhutaColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.skar_lhutaColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.skar_lhutaColumn] = DBNull.Value;
                    }
                    else {
                        Int32 nvalue = value.BaseValue;
                        // The unbox (int)fvalue needs the stored object to be exactly an int,
                        // which the type test before it guarantees. For example, stored 10 and new
                        // 10 writes nothing.
                        if (fvalue.GetType() != typeof(int) || nvalue != (int)fvalue)
                            this[this.tableSeznamPracovniStul.skar_lhutaColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column skar_znak2, the second of the two skar_znak columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString skar_znak2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.skar_znak2Column], (ushort)this.tableSeznamPracovniStul.skar_znak2Column.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.skar_znak2Column];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.skar_znak2Column] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.skar_znak2Column] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Int column skar_lhuta2, handled like skar_lhuta: an Int32 compare decides whether to
            /// write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 skar_lhuta2 {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPracovniStul.skar_lhuta2Column]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.skar_lhuta2Column];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.skar_lhuta2Column] = DBNull.Value;
                    }
                    else {
                        Int32 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(int) || nvalue != (int)fvalue)
                            this[this.tableSeznamPracovniStul.skar_lhuta2Column] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Int column priz_view_ssl, the last of the three GInt32 properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 priz_view_ssl {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSeznamPracovniStul.priz_view_sslColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.priz_view_sslColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.priz_view_sslColumn] = DBNull.Value;
                    }
                    else {
                        Int32 nvalue = value.BaseValue;
                        // Writes only when the stored value is not an int equal to the new Int32,
                        // so a DBNull cell always takes the new value.
                        if (fvalue.GetType() != typeof(int) || nvalue != (int)fvalue)
                            this[this.tableSeznamPracovniStul.priz_view_sslColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column zkr_ag at position 33.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zkr_ag {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.zkr_agColumn], (ushort)this.tableSeznamPracovniStul.zkr_agColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.zkr_agColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.zkr_agColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.zkr_agColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column uzo. The getter passes 65535 as the length, since no MaxLength is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uzo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.uzoColumn], (ushort)this.tableSeznamPracovniStul.uzoColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.uzoColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.uzoColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.uzoColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column vlastnik at position 35.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vlastnik {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.vlastnikColumn], (ushort)this.tableSeznamPracovniStul.vlastnikColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.vlastnikColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.vlastnikColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.vlastnikColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column ixs_esu at position 36.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.ixs_esuColumn], (ushort)this.tableSeznamPracovniStul.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.ixs_esuColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.ixs_esuColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.ixs_esuColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column typ_esu, whose setter uses the GInt16 unchanged-value check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_esu {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.typ_esuColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.typ_esuColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.typ_esuColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.typ_esuColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column ixs_esu_spis at position 38.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu_spis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.ixs_esu_spisColumn], (ushort)this.tableSeznamPracovniStul.ixs_esu_spisColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.ixs_esu_spisColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.ixs_esu_spisColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.ixs_esu_spisColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column typ_esu_spis at position 39.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_esu_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.typ_esu_spisColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.typ_esu_spisColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.typ_esu_spisColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.typ_esu_spisColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column ixs_su_akt at position 40.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_su_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.ixs_su_aktColumn], (ushort)this.tableSeznamPracovniStul.ixs_su_aktColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.ixs_su_aktColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.ixs_su_aktColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.ixs_su_aktColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// Short column priz_kop, read through GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_kop {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamPracovniStul.priz_kopColumn]);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.priz_kopColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.priz_kopColumn] = DBNull.Value;
                    }
                    else {
                        Int16 nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(short) || nvalue != (short)fvalue)
                            this[this.tableSeznamPracovniStul.priz_kopColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column priz_kopie at position 42, read through GString even though priz_kop
            /// just above is short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString priz_kopie {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.priz_kopieColumn], (ushort)this.tableSeznamPracovniStul.priz_kopieColumn.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.priz_kopieColumn];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.priz_kopieColumn] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.priz_kopieColumn] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column uziv_sl_1, the first of six uziv_sl string properties that behave the
            /// same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.uziv_sl_1Column], (ushort)this.tableSeznamPracovniStul.uziv_sl_1Column.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.uziv_sl_1Column];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.uziv_sl_1Column] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.uziv_sl_1Column] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column uziv_sl_2 at position 44.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.uziv_sl_2Column], (ushort)this.tableSeznamPracovniStul.uziv_sl_2Column.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.uziv_sl_2Column];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.uziv_sl_2Column] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.uziv_sl_2Column] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column uziv_sl_3 at position 45.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.uziv_sl_3Column], (ushort)this.tableSeznamPracovniStul.uziv_sl_3Column.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.uziv_sl_3Column];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.uziv_sl_3Column] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.uziv_sl_3Column] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column uziv_sl_4 at position 46.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_4 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.uziv_sl_4Column], (ushort)this.tableSeznamPracovniStul.uziv_sl_4Column.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.uziv_sl_4Column];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.uziv_sl_4Column] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.uziv_sl_4Column] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column uziv_sl_5 at position 47.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_5 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.uziv_sl_5Column], (ushort)this.tableSeznamPracovniStul.uziv_sl_5Column.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.uziv_sl_5Column];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.uziv_sl_5Column] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.uziv_sl_5Column] = nvalue;
                    }
                }
            }
            
            /// <summary>
            /// String column uziv_sl_6, the last property, bound to position 48.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_6 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamPracovniStul.uziv_sl_6Column], (ushort)this.tableSeznamPracovniStul.uziv_sl_6Column.MaxLength, true);
                }
                set {
                    object fvalue = this[this.tableSeznamPracovniStul.uziv_sl_6Column];
                    if (value == null || value.IsNull) {
                        if (fvalue != DBNull.Value)
                            this[this.tableSeznamPracovniStul.uziv_sl_6Column] = DBNull.Value;
                    }
                    else {
                        String nvalue = value.BaseValue;
                        // For example, stored DBNull and new "x" fails the type test and writes
                        // "x", while a second assignment of "x" writes nothing.
                        if (fvalue.GetType() != typeof(string) || nvalue != (string)fvalue)
                            this[this.tableSeznamPracovniStul.uziv_sl_6Column] = nvalue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamPracovniStulRowChangeEvent : EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Row carried by the event. The table's On... overrides fill it by casting the
            /// DataRowChangeEventArgs row.
            /// </summary>
            private SeznamPracovniStulRow eventRow;
            
            /// <summary>
            /// Action copied unchanged from the base event arguments, such as Add, Change or
            /// Delete.
            /// </summary>
            private DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given. Neither is checked for null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPracovniStulRowChangeEvent(SeznamPracovniStulRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamPracovniStulRow Row {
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
        /// Column positions: each member's value equals the position InitClass gives that column,
        /// from ixp = 0 to uziv_sl_6 = 48. This matches ItemArray indexes only for a table whose
        /// columns were built by InitClass in that order.
        /// </summary>
        public enum ColSeznamPracovniStul
        {
            /// <summary>
            /// ixp = 0, the first column and the first value of the AddSeznamPracovniStulRow array.
            /// </summary>
            ixp,
            nazev,
            akt_znacka,
            misto_vzniku,
            /// <summary>
            /// stav_dist = 4, the first short column.
            /// </summary>
            stav_dist,
            stav_pis,
            s_odes,
            ixs_typ,
            ixs_typ_txt,
            ixp_spis_prir,
            priz_spis,
            s_ele,
            s_sgn,
            s_fyz,
            s_prij,
            puvod,
            typ_spis,
            priz_cj,
            vsk_nazev,
            vsk_spis_znak,
            vsk_skar_znak,
            vsk_skar_lhuta,
            spis_pl,
            spis_znak,
            typ_ag,
            ixs_fun_akt,
            /// <summary>
            /// dat_pod = 26, the first DateTime column.
            /// </summary>
            dat_pod,
            dat_vyriz_do,
            skar_znak,
            /// <summary>
            /// skar_lhuta = 29, the first int column.
            /// </summary>
            skar_lhuta,
            skar_znak2,
            skar_lhuta2,
            priz_view_ssl,
            zkr_ag,
            uzo,
            vlastnik,
            ixs_esu,
            typ_esu,
            ixs_esu_spis,
            typ_esu_spis,
            ixs_su_akt,
            priz_kop,
            priz_kopie,
            uziv_sl_1,
            uziv_sl_2,
            uziv_sl_3,
            uziv_sl_4,
            uziv_sl_5,
            /// <summary>
            /// uziv_sl_6 = 48, the last of the 49 columns.
            /// </summary>
            uziv_sl_6
        }
        
        /// <summary>
        /// Handler type for the four typed row events. The sender is the table and the second
        /// argument carries the typed row and its action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamPracovniStulRowChangeEventHandler(object sender, SeznamPracovniStulRowChangeEvent e);
    }
}
#pragma warning restore 1591
