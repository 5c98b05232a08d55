/*
 * Holds one table, Seznam, with 29 columns, and gives typed access to it: SeznamDataTable builds
 * the columns, SeznamRow reads and writes each cell through a G wrapper type (GString, GInt16,
 * GInt32 or GDateTime), and four typed events repeat ADO.NET's row events. The dataset and the
 * table each cache references to their parts, the table object and the DataColumn objects. The
 * include-schema deserialization path, ReadXmlSerializable, Clone and any table removal call
 * InitVars so those cached fields point at the live objects again. Row setters compare the new
 * value with the stored cell and write only when they differ. Two static schema-provider methods
 * return a wrapper complex type and add the dataset's XML schema to an XmlSchemaSet unless a
 * matching one is already there.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;

    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSeznamZadostiOKonverziDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.3.0.0")]
    public class GSeznamZadostiOKonverziDataSet : global::Telvovio.General.GDataSet, GDataSetGenerator470 {
        /// <summary>
        /// Cached reference to the Seznam table, set by InitClass and looked up again by name in
        /// InitVars. It is null whenever Tables holds no table named Seznam, for example right
        /// after Reset.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Returns the cached field rather than searching Tables. Removals are covered because
        /// SchemaChanged re-runs InitVars; a table added by other code is picked up only at the
        /// next InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        /// <summary>
        /// Backed by its own field rather than the base property, which is why Clone copies it to
        /// the clone explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        /// Starts as IncludeSchema, and InitClass sets the same value again, so a new dataset
        /// serializes its schema inline unless a caller changes this.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Public constructor: builds the fixed schema and then subscribes the handler that keeps
        /// the cached table field current when tables or relations are removed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public GSeznamZadostiOKonverziDataSet() {
            // BeginInit and EndInit wrap the schema build, so the table and its columns are added
            // as one initialization step.
            base.BeginInit();
            this.InitClass();
            // One handler is shared by Tables and Relations. It is attached after InitClass, so
            // adding Seznam during construction does not reach it, and it acts only on removals.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
            base.EndInit();
        }
        
        /// <summary>
        /// Runtime-serialization constructor. The base receives false as its third argument, and
        /// the schema is then rebuilt below according to the form in which it was saved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected GSeznamZadostiOKonverziDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // Binary form: the tables come back already typed, so only the dataset-level field is
            // rebound with InitVars(false). Each SeznamDataTable's own serialization constructor
            // binds its column fields.
            if ((base.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returns early, so this branch reads no XmlSchema string and calls no
                // GetSerializationData.
                return;
            }
            // The saved schema arrives as an XML string stored under the key XmlSchema.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // Include-schema path: the schema is parsed into a plain DataSet first, so the typed
            // table can be created before any columns are merged into it.
            if ((base.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A typed table is added only when the parsed schema has a table named Seznam. Its
                // copying constructor takes the name and table settings but no columns.
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Name, prefix, namespace, locale, case sensitivity and constraint enforcement are
                // taken from the parsed schema before the merge.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // With MissingSchemaAction.Add, Merge creates every column the typed table lacks.
                // That is all of them here, since the copying constructor adds none;
                // preserveChanges is false.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds tableSeznam and, through SeznamDataTable.InitVars, all 29 column fields to
                // the columns Merge just created.
                this.InitVars();
            }
            else {
                // Otherwise the mode is ExcludeSchema, the only other SchemaSerializationMode
                // value, and the schema string is read straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data into the schema built by whichever branch ran above.
            this.GetSerializationData(info, context);
            // The handler is attached last, so the table additions made while deserializing do not
            // reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Override through which the DataSet base rebuilds a derived dataset's schema. It runs the
        /// same InitClass as the public constructor but attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            base.BeginInit();
            this.InitClass();
            base.EndInit();
        }
        
        /// <summary>
        /// The copy made by base.Clone owns its own tables, so the copy's cached table and column
        /// fields are rebound by name to those tables. The serialization mode lives in this class's
        /// field, so it is copied by hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            GSeznamZadostiOKonverziDataSet cln = ((GSeznamZadostiOKonverziDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// False keeps Tables out of designer code serialization, since InitClass rebuilds the
        /// table whenever the dataset is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same rule for Relations; InitClass defines no relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XmlSerializer read path. It mirrors the deserialization constructor, but the schema and
        /// the data come from one XmlReader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((base.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the existing table. Through SchemaChanged this leaves tableSeznam
                // null until InitVars runs at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The whole document, schema and data, goes into a plain DataSet. Its Seznam table
                // then drives the typed copy and the Merge, exactly as in the deserialization
                // constructor.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    this.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
                // Without an inline schema the XML is read into the existing typed table, and
                // InitVars then rebinds the cached table and column fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Returns this dataset's schema as an XmlSchema object by writing it to memory and parsing
        /// it back. Both schema providers call it on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream; without this the reader would start at the end and find no
            // schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Parameterless form used by Clone, XML reading, SchemaChanged and deserialization. It
        /// always rebinds the table's column fields as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(this.Tables["Seznam"]));
            // initTable is false only on the binary-deserialization path, where the table has
            // already bound its own columns.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs on every rebind, after tableSeznam has been set.
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Defines the fixed dataset identity and creates the table. It is called from the public
        /// constructor and InitializeDerivedDataSet, each time inside BeginInit/EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GSeznamZadostiOKonverziDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/SeznamZadostiOKonverzi/1.0";
            // Locale is fixed to en-US. SeznamDataTable(DataTable) gives a table its own locale
            // only when the source table's locale differs from its dataset's.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints true, constraint checks apply to rows in the table.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The table's constructor has already run its own InitClass, so all 29 columns and
            // their fields exist before the table joins the dataset.
            this.tableSeznam = new SeznamDataTable();
            this.Tables.Add(this.tableSeznam);
            this.m_ixsxme = "SeznamZadostiOKonverzi";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps the Seznam property out of designer code serialization, like Tables and Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only Remove triggers a rebind. Removing Seznam therefore sets tableSeznam to null, while
        /// additions leave the cached field as it was.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by XmlSchemaProviderAttribute. It returns a type whose sequence
        /// accepts any element from the dataset's namespace and, as a side effect, puts the full
        /// dataset schema into xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            // A throwaway instance supplies both the namespace and the schema.
            GSeznamZadostiOKonverziDataSet ds = new GSeznamZadostiOKonverziDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The byte comparison runs only when xs already holds schemas for the same target
            // namespace. Otherwise execution falls through to adding the schema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // Our schema is written into s1 once. Each candidate is written into s2, which
                    // SetLength(0) empties before every reuse.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Byte comparison starts only for equal lengths. For example, lengths 1200
                        // and 1180 skip straight to the next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads one byte from each stream per step while they agree. The loop
                            // stops at the first unequal pair or when s1's position reaches its
                            // length.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match: the schema is treated as
                            // already present, and the method returns without adding it.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                } finally {
                    // The finally block also runs on the early return, so both memory streams are
                    // closed whichever way the method leaves.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had nothing for the namespace or no candidate matched, so the
            // dataset schema is added here.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Hides the base property only to mark it Hidden for the designer; the getter returns the
        /// same base collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same as Tables: a designer-hidden view of the base Relations collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.3.0.0")]
        public class SeznamRow : GDataRow, GDataSetGenerator470 {
            
            /// <summary>
            /// The row's table, cast once to the typed class, so every property can reach its
            /// column objects without a cast on each access.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Called by SeznamDataTable.NewRowFromBuilder. The builder has already tied the row to
            /// its table, so Table is set by the time it is cached here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// String column that InitClass marks AllowDBNull false. The getter hands GString.Parse
            /// the raw cell, which may be DBNull, together with the column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString ixp_rak {
                get {
                    // MaxLength stays -1 unless a loaded schema sets it. In the default unchecked
                    // context the ushort cast then yields 65535.
                    return GString.Parse(this[this.tableSeznam.ixp_rakColumn], ((ushort)(this.tableSeznam.ixp_rakColumn.MaxLength)), true);
                }
                set {
                    // The current cell is read first, so the setter can skip writes that would
                    // change nothing.
                    object c = this[this.tableSeznam.ixp_rakColumn];
                    // A null wrapper and one reporting IsNull both mean DBNull. The write happens
                    // only if the cell is not DBNull already, and this column's AllowDBNull false
                    // makes ADO.NET refuse DBNull for a row in the table.
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_rakColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        // The type test comes first, and DBNull is not a string, so the first
                        // assignment after NewRow always writes. With cell "A" and new value "A",
                        // nothing is written and no change events fire.
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.ixp_rakColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 typ_ak {
                get {
                    return GInt16.Parse(this[this.tableSeznam.typ_akColumn]);
                }
                set {
                    object c = this[this.tableSeznam.typ_akColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_akColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        Int16 bv = value.BaseValue;
                        // The || operator short-circuits, so the (short) unboxing runs only once
                        // the cell is known to be a short. A DBNull cell goes straight to the
                        // write.
                        if (((c.GetType() != typeof(short)) 
                                    || (bv != ((short)(c))))) {
                            this[this.tableSeznam.typ_akColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString typ_ak_txt {
                get {
                    return GString.Parse(this[this.tableSeznam.typ_ak_txtColumn], ((ushort)(this.tableSeznam.typ_ak_txtColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.typ_ak_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.typ_ak_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        // String != compares ordinally and is case-sensitive, so replacing "ab"
                        // with "AB" counts as a change and is written.
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.typ_ak_txtColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GInt32 por_cislo {
                get {
                    return GInt32.Parse(this[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    object c = this[this.tableSeznam.por_cisloColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        Int64 bv = value.BaseValue;
                        // Compares as long. With a cell holding boxed 5L and a new value of 5, the
                        // values are equal and nothing is written; a non-long cell always gets
                        // overwritten with a long.
                        if (((c.GetType() != typeof(long)) 
                                    || (bv != ((long)(c))))) {
                            this[this.tableSeznam.por_cisloColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set {
                    object c = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        Int16 bv = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (bv != ((short)(c))))) {
                            this[this.tableSeznam.aktivitaColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object c = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        DateTime bv = value.BaseValue;
                        // DateTime inequality compares ticks only and ignores Kind. A value that
                        // differs only in Kind (Utc vs Local with equal ticks) is therefore not
                        // written.
                        if (((c.GetType() != typeof(global::System.DateTime)) 
                                    || (bv != ((global::System.DateTime)(c))))) {
                            this[this.tableSeznam.dat_zmenaColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.zmenu_provColumn], ((ushort)(this.tableSeznam.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.zmenu_provColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString nazev_zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_zmenu_provColumn], ((ushort)(this.tableSeznam.nazev_zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.nazev_zmenu_provColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.nazev_zmenu_provColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString ixs_fun_zad {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_zadColumn], ((ushort)(this.tableSeznam.ixs_fun_zadColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.ixs_fun_zadColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_zadColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.ixs_fun_zadColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString nazev_rf_zad {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_rf_zadColumn], ((ushort)(this.tableSeznam.nazev_rf_zadColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.nazev_rf_zadColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_rf_zadColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.nazev_rf_zadColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString ixs_su_zad {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_su_zadColumn], ((ushort)(this.tableSeznam.ixs_su_zadColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.ixs_su_zadColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_su_zadColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.ixs_su_zadColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString nazev_su_zad {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_su_zadColumn], ((ushort)(this.tableSeznam.nazev_su_zadColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.nazev_su_zadColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_su_zadColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.nazev_su_zadColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString duvod_storna_zad {
                get {
                    return GString.Parse(this[this.tableSeznam.duvod_storna_zadColumn], ((ushort)(this.tableSeznam.duvod_storna_zadColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.duvod_storna_zadColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.duvod_storna_zadColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.duvod_storna_zadColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString ixs_fun_akt {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_fun_aktColumn], ((ushort)(this.tableSeznam.ixs_fun_aktColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.ixs_fun_aktColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.ixs_fun_aktColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString nazev_rf_akt {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_rf_aktColumn], ((ushort)(this.tableSeznam.nazev_rf_aktColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.nazev_rf_aktColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_rf_aktColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.nazev_rf_aktColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString ixp_vstup {
                get {
                    return GString.Parse(this[this.tableSeznam.ixp_vstupColumn], ((ushort)(this.tableSeznam.ixp_vstupColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.ixp_vstupColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.ixp_vstupColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.ixp_vstupColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString nazev_vstup {
                get {
                    return GString.Parse(this[this.tableSeznam.nazev_vstupColumn], ((ushort)(this.tableSeznam.nazev_vstupColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.nazev_vstupColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.nazev_vstupColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.nazev_vstupColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString akt_znacka_vstup {
                get {
                    return GString.Parse(this[this.tableSeznam.akt_znacka_vstupColumn], ((ushort)(this.tableSeznam.akt_znacka_vstupColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.akt_znacka_vstupColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.akt_znacka_vstupColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.akt_znacka_vstupColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_ele {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
                }
                set {
                    object c = this[this.tableSeznam.s_eleColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.s_eleColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        Int16 bv = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (bv != ((short)(c))))) {
                            this[this.tableSeznam.s_eleColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString ixb {
                get {
                    return GString.Parse(this[this.tableSeznam.ixbColumn], ((ushort)(this.tableSeznam.ixbColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.ixbColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.ixbColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.ixbColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString ixs_ulo {
                get {
                    return GString.Parse(this[this.tableSeznam.ixs_uloColumn], ((ushort)(this.tableSeznam.ixs_uloColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.ixs_uloColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_uloColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.ixs_uloColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_npj_na_vstup {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_npj_na_vstupColumn]);
                }
                set {
                    object c = this[this.tableSeznam.s_npj_na_vstupColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.s_npj_na_vstupColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        Int16 bv = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (bv != ((short)(c))))) {
                            this[this.tableSeznam.s_npj_na_vstupColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 s_priloha {
                get {
                    return GInt16.Parse(this[this.tableSeznam.s_prilohaColumn]);
                }
                set {
                    object c = this[this.tableSeznam.s_prilohaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.s_prilohaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        Int16 bv = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (bv != ((short)(c))))) {
                            this[this.tableSeznam.s_prilohaColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GInt32 por_cislo_pri {
                get {
                    return GInt32.Parse(this[this.tableSeznam.por_cislo_priColumn]);
                }
                set {
                    object c = this[this.tableSeznam.por_cislo_priColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.por_cislo_priColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        Int64 bv = value.BaseValue;
                        if (((c.GetType() != typeof(long)) 
                                    || (bv != ((long)(c))))) {
                            this[this.tableSeznam.por_cislo_priColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 aktype_bitmap {
                get {
                    return GInt16.Parse(this[this.tableSeznam.aktype_bitmapColumn]);
                }
                set {
                    object c = this[this.tableSeznam.aktype_bitmapColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.aktype_bitmapColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        Int16 bv = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (bv != ((short)(c))))) {
                            this[this.tableSeznam.aktype_bitmapColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 inputtype_bitmap {
                get {
                    return GInt16.Parse(this[this.tableSeznam.inputtype_bitmapColumn]);
                }
                set {
                    object c = this[this.tableSeznam.inputtype_bitmapColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.inputtype_bitmapColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        Int16 bv = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (bv != ((short)(c))))) {
                            this[this.tableSeznam.inputtype_bitmapColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString pripona {
                get {
                    return GString.Parse(this[this.tableSeznam.priponaColumn], ((ushort)(this.tableSeznam.priponaColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.priponaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.priponaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.priponaColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GInt16 m_vyber {
                get {
                    return GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object c = this[this.tableSeznam.m_vyberColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.m_vyberColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        Int16 bv = value.BaseValue;
                        if (((c.GetType() != typeof(short)) 
                                    || (bv != ((short)(c))))) {
                            this[this.tableSeznam.m_vyberColumn] = bv;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GString m_err {
                get {
                    return GString.Parse(this[this.tableSeznam.m_errColumn], ((ushort)(this.tableSeznam.m_errColumn.MaxLength)), true);
                }
                set {
                    object c = this[this.tableSeznam.m_errColumn];
                    if ((value == null || value.IsNull)) {
                        if ((c != System.DBNull.Value)) {
                            this[this.tableSeznam.m_errColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        String bv = value.BaseValue;
                        if (((c.GetType() != typeof(string)) 
                                    || (bv != ((string)(c))))) {
                            this[this.tableSeznam.m_errColumn] = bv;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Event data for the four typed row events: the row, cast to SeznamRow, and the
        /// DataRowAction that ADO.NET reported.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.3.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, GDataSetGenerator470 {
            
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Members follow the column order of SeznamDataTable.InitClass, so the implicit values 0
        /// to 28 match column positions in a table built by that method (por_cislo is 3, m_err is
        /// 28).
        /// </summary>
        public enum ColSeznam {
            
            ixp_rak,
            
            typ_ak,
            
            typ_ak_txt,
            
            por_cislo,
            
            aktivita,
            
            dat_zmena,
            
            zmenu_prov,
            
            nazev_zmenu_prov,
            
            ixs_fun_zad,
            
            nazev_rf_zad,
            
            ixs_su_zad,
            
            nazev_su_zad,
            
            duvod_storna_zad,
            
            ixs_fun_akt,
            
            nazev_rf_akt,
            
            ixp_vstup,
            
            nazev_vstup,
            
            akt_znacka_vstup,
            
            s_ele,
            
            ixb,
            
            ixs_ulo,
            
            s_npj_na_vstup,
            
            s_priloha,
            
            por_cislo_pri,
            
            aktype_bitmap,
            
            inputtype_bitmap,
            
            pripona,
            
            m_vyber,
            
            m_err,
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.3.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator470, System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Column fields are set by InitClass at construction and looked up again by name in
            /// InitVars. A name missing from Columns leaves its field null, and the matching
            /// SeznamRow property then cannot reach its cell.
            /// </summary>
            private DataColumn columnixp_rak;
            
            private DataColumn columntyp_ak;
            
            private DataColumn columntyp_ak_txt;
            
            private DataColumn columnpor_cislo;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            private DataColumn columnnazev_zmenu_prov;
            
            private DataColumn columnixs_fun_zad;
            
            private DataColumn columnnazev_rf_zad;
            
            private DataColumn columnixs_su_zad;
            
            private DataColumn columnnazev_su_zad;
            
            private DataColumn columnduvod_storna_zad;
            
            private DataColumn columnixs_fun_akt;
            
            private DataColumn columnnazev_rf_akt;
            
            private DataColumn columnixp_vstup;
            
            private DataColumn columnnazev_vstup;
            
            private DataColumn columnakt_znacka_vstup;
            
            private DataColumn columns_ele;
            
            private DataColumn columnixb;
            
            private DataColumn columnixs_ulo;
            
            private DataColumn columns_npj_na_vstup;
            
            private DataColumn columns_priloha;
            
            private DataColumn columnpor_cislo_pri;
            
            private DataColumn columnaktype_bitmap;
            
            private DataColumn columninputtype_bitmap;
            
            private DataColumn columnpripona;
            
            private DataColumn columnm_vyber;
            
            private DataColumn columnm_err;
            
            /// <summary>
            /// Column accessors return the cached fields, so they reflect the last InitClass or
            /// InitVars; SeznamRow reads and writes every cell through them.
            /// </summary>
            public global::System.Data.DataColumn ixp_rakColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnixp_rak;
                }
            }
            
            public global::System.Data.DataColumn typ_akColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columntyp_ak;
                }
            }
            
            public global::System.Data.DataColumn typ_ak_txtColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columntyp_ak_txt;
                }
            }
            
            public global::System.Data.DataColumn por_cisloColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnpor_cislo;
                }
            }
            
            public global::System.Data.DataColumn aktivitaColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnaktivita;
                }
            }
            
            /// <summary>
            /// The only DateTime column; SeznamRow passes its cells to GDateTime.Parse.
            /// </summary>
            public global::System.Data.DataColumn dat_zmenaColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columndat_zmena;
                }
            }
            
            public global::System.Data.DataColumn zmenu_provColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            public global::System.Data.DataColumn nazev_zmenu_provColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnnazev_zmenu_prov;
                }
            }
            
            public global::System.Data.DataColumn ixs_fun_zadColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnixs_fun_zad;
                }
            }
            
            public global::System.Data.DataColumn nazev_rf_zadColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnnazev_rf_zad;
                }
            }
            
            public global::System.Data.DataColumn ixs_su_zadColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnixs_su_zad;
                }
            }
            
            public global::System.Data.DataColumn nazev_su_zadColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnnazev_su_zad;
                }
            }
            
            public global::System.Data.DataColumn duvod_storna_zadColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnduvod_storna_zad;
                }
            }
            
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            public global::System.Data.DataColumn nazev_rf_aktColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnnazev_rf_akt;
                }
            }
            
            public global::System.Data.DataColumn ixp_vstupColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnixp_vstup;
                }
            }
            
            public global::System.Data.DataColumn nazev_vstupColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnnazev_vstup;
                }
            }
            
            public global::System.Data.DataColumn akt_znacka_vstupColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnakt_znacka_vstup;
                }
            }
            
            public global::System.Data.DataColumn s_eleColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columns_ele;
                }
            }
            
            public global::System.Data.DataColumn ixbColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnixb;
                }
            }
            
            public global::System.Data.DataColumn ixs_uloColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnixs_ulo;
                }
            }
            
            public global::System.Data.DataColumn s_npj_na_vstupColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columns_npj_na_vstup;
                }
            }
            
            public global::System.Data.DataColumn s_prilohaColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columns_priloha;
                }
            }
            
            /// <summary>
            /// Second long column besides por_cislo, both exposed to rows as GInt32.
            /// </summary>
            public global::System.Data.DataColumn por_cislo_priColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnpor_cislo_pri;
                }
            }
            
            public global::System.Data.DataColumn aktype_bitmapColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnaktype_bitmap;
                }
            }
            
            public global::System.Data.DataColumn inputtype_bitmapColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columninputtype_bitmap;
                }
            }
            
            public global::System.Data.DataColumn priponaColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnpripona;
                }
            }
            
            public global::System.Data.DataColumn m_vyberColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnm_vyber;
                }
            }
            
            /// <summary>
            /// Last column accessor; its column also fills the final ItemArray slot in
            /// AddSeznamRow.
            /// </summary>
            public global::System.Data.DataColumn m_errColumn {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return this.columnm_err;
                }
            }
            
            /// <summary>
            /// Counts rows through the typed Rows wrapper below, not through DataTable.Rows
            /// directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row of this table as a
            /// SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised in the On* overrides after the base handlers have
            /// run.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// TableName is set before InitClass, so the table already has its name while the
            /// columns are added inside BeginInit/EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from a table parsed by a plain DataSet. No columns are
            /// copied; the caller's Merge adds them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Only settings that differ from the source dataset's are copied, so settings
                // equal to the dataset's stay inherited from whichever dataset this table joins.
                // For example, en-US on both source table and source dataset is not copied.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form, so two CultureInfo objects for the
                // same culture count as equal.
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
            /// The base restores the columns from serialization data, and InitVars then binds the
            /// fields to them. This is what lets the dataset's binary path use InitVars(false).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected SeznamDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row created by NewSeznamRow and filled by the caller. Null checks for the
            /// AllowDBNull-false columns apply once the row is in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration goes through the typed Rows wrapper, just like the generic
            /// GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The cloned table's columns are separate objects, so InitVars rebinds its fields by
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// ADO.NET calls this when it needs a fresh table of this type, for example while
            /// cloning, so the new table comes with all 29 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Looks up each column by name. It is used after Merge, deserialization and Clone,
            /// when the column objects are not the ones InitClass created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnixp_rak = base.Columns["ixp_rak"];
                this.columntyp_ak = base.Columns["typ_ak"];
                this.columntyp_ak_txt = base.Columns["typ_ak_txt"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnnazev_zmenu_prov = base.Columns["nazev_zmenu_prov"];
                this.columnixs_fun_zad = base.Columns["ixs_fun_zad"];
                this.columnnazev_rf_zad = base.Columns["nazev_rf_zad"];
                this.columnixs_su_zad = base.Columns["ixs_su_zad"];
                this.columnnazev_su_zad = base.Columns["nazev_su_zad"];
                this.columnduvod_storna_zad = base.Columns["duvod_storna_zad"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnnazev_rf_akt = base.Columns["nazev_rf_akt"];
                this.columnixp_vstup = base.Columns["ixp_vstup"];
                this.columnnazev_vstup = base.Columns["nazev_vstup"];
                this.columnakt_znacka_vstup = base.Columns["akt_znacka_vstup"];
                this.columns_ele = base.Columns["s_ele"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columns_npj_na_vstup = base.Columns["s_npj_na_vstup"];
                this.columns_priloha = base.Columns["s_priloha"];
                this.columnpor_cislo_pri = base.Columns["por_cislo_pri"];
                this.columnaktype_bitmap = base.Columns["aktype_bitmap"];
                this.columninputtype_bitmap = base.Columns["inputtype_bitmap"];
                this.columnpripona = base.Columns["pripona"];
                this.columnm_vyber = base.Columns["m_vyber"];
                this.columnm_err = base.Columns["m_err"];
            }
            
            /// <summary>
            /// Defines the 29 columns in the fixed order that AddSeznamRow's array and ColSeznam
            /// rely on. Each column maps to an XML element.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // Types: 18 string, 8 short, 2 long and 1 DateTime column; none sets MaxLength.
                this.columnixp_rak = new global::System.Data.DataColumn("ixp_rak", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_rak);
                this.columntyp_ak = new global::System.Data.DataColumn("typ_ak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ak);
                this.columntyp_ak_txt = new global::System.Data.DataColumn("typ_ak_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ak_txt);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnnazev_zmenu_prov = new global::System.Data.DataColumn("nazev_zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_zmenu_prov);
                this.columnixs_fun_zad = new global::System.Data.DataColumn("ixs_fun_zad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_zad);
                this.columnnazev_rf_zad = new global::System.Data.DataColumn("nazev_rf_zad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf_zad);
                this.columnixs_su_zad = new global::System.Data.DataColumn("ixs_su_zad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su_zad);
                this.columnnazev_su_zad = new global::System.Data.DataColumn("nazev_su_zad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_zad);
                this.columnduvod_storna_zad = new global::System.Data.DataColumn("duvod_storna_zad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_storna_zad);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnnazev_rf_akt = new global::System.Data.DataColumn("nazev_rf_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf_akt);
                this.columnixp_vstup = new global::System.Data.DataColumn("ixp_vstup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_vstup);
                this.columnnazev_vstup = new global::System.Data.DataColumn("nazev_vstup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_vstup);
                this.columnakt_znacka_vstup = new global::System.Data.DataColumn("akt_znacka_vstup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka_vstup);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columns_npj_na_vstup = new global::System.Data.DataColumn("s_npj_na_vstup", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_npj_na_vstup);
                this.columns_priloha = new global::System.Data.DataColumn("s_priloha", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_priloha);
                this.columnpor_cislo_pri = new global::System.Data.DataColumn("por_cislo_pri", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_pri);
                this.columnaktype_bitmap = new global::System.Data.DataColumn("aktype_bitmap", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktype_bitmap);
                this.columninputtype_bitmap = new global::System.Data.DataColumn("inputtype_bitmap", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninputtype_bitmap);
                this.columnpripona = new global::System.Data.DataColumn("pripona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpripona);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                // Ten columns reject DBNull: the first seven plus s_npj_na_vstup, s_priloha and
                // por_cislo_pri. The other 19 accept it.
                this.columnixp_rak.AllowDBNull = false;
                this.columntyp_ak.AllowDBNull = false;
                this.columntyp_ak_txt.AllowDBNull = false;
                this.columnpor_cislo.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columns_npj_na_vstup.AllowDBNull = false;
                this.columns_priloha.AllowDBNull = false;
                this.columnpor_cislo_pri.AllowDBNull = false;
                // The only default value; every other column of a new row starts as DBNull.
                this.columnm_vyber.DefaultValue = ((short)(0));
            }
            
            /// <summary>
            /// Returns a detached row. The caller sets its properties and then passes it to
            /// AddSeznamRow(SeznamRow).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow produce SeznamRow objects, which every cast to SeznamRow in this file
            /// depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Runs the base logic and its handlers first, then raises SeznamRowChanged with the
            /// same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed, after the base handlers; an exception thrown
            /// from a handler propagates to the code that changed the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// SeznamRowDeleted is raised after the deletion, following the base notification.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// SeznamRowDeleting is raised before the deletion; the row is still readable then.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the typed Rows wrapper rather than DataTable.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            ///Gets typed DataRow collection. 
            ///</summary>
            public GDataRowCollection<SeznamRow> Rows {
                // Each access builds a new wrapper over the same base collection, and nothing is
                // cached. This property hides DataTable.Rows only for code that holds the table as
                // SeznamDataTable.
                get {
                    return new GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds, fills and adds a row in one call, with one argument per column in InitClass
            /// order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(GString ixp_rak, GInt16 typ_ak, GString typ_ak_txt, GInt32 por_cislo, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString nazev_zmenu_prov, GString ixs_fun_zad, GString nazev_rf_zad, GString ixs_su_zad, GString nazev_su_zad, GString duvod_storna_zad, GString ixs_fun_akt, GString nazev_rf_akt, GString ixp_vstup, GString nazev_vstup, GString akt_znacka_vstup, GInt16 s_ele, GString ixb, GString ixs_ulo, GInt16 s_npj_na_vstup, GInt16 s_priloha, GInt32 por_cislo_pri, GInt16 aktype_bitmap, GInt16 inputtype_bitmap, GString pripona, GInt16 m_vyber, GString m_err) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // 29 slots, one per column; slot i receives the argument for column i.
                object[] columnValuesArray = new object[29];
                // A null argument leaves its slot null. ItemArray skips null entries, so that
                // column keeps the value NewRow gave it: 0 for m_vyber, DBNull otherwise.
                if ((ixp_rak != null)) {
                    // The GDbType cast supplies DbValue, the form that is stored in the cell.
                    columnValuesArray[0] = ((GDbType)(ixp_rak)).DbValue;
                }
                if ((typ_ak != null)) {
                    columnValuesArray[1] = ((GDbType)(typ_ak)).DbValue;
                }
                if ((typ_ak_txt != null)) {
                    columnValuesArray[2] = ((GDbType)(typ_ak_txt)).DbValue;
                }
                if ((por_cislo != null)) {
                    columnValuesArray[3] = ((GDbType)(por_cislo)).DbValue;
                }
                if ((aktivita != null)) {
                    columnValuesArray[4] = ((GDbType)(aktivita)).DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[5] = ((GDbType)(dat_zmena)).DbValue;
                }
                if ((zmenu_prov != null)) {
                    columnValuesArray[6] = ((GDbType)(zmenu_prov)).DbValue;
                }
                if ((nazev_zmenu_prov != null)) {
                    columnValuesArray[7] = ((GDbType)(nazev_zmenu_prov)).DbValue;
                }
                if ((ixs_fun_zad != null)) {
                    columnValuesArray[8] = ((GDbType)(ixs_fun_zad)).DbValue;
                }
                if ((nazev_rf_zad != null)) {
                    columnValuesArray[9] = ((GDbType)(nazev_rf_zad)).DbValue;
                }
                if ((ixs_su_zad != null)) {
                    columnValuesArray[10] = ((GDbType)(ixs_su_zad)).DbValue;
                }
                if ((nazev_su_zad != null)) {
                    columnValuesArray[11] = ((GDbType)(nazev_su_zad)).DbValue;
                }
                if ((duvod_storna_zad != null)) {
                    columnValuesArray[12] = ((GDbType)(duvod_storna_zad)).DbValue;
                }
                if ((ixs_fun_akt != null)) {
                    columnValuesArray[13] = ((GDbType)(ixs_fun_akt)).DbValue;
                }
                if ((nazev_rf_akt != null)) {
                    columnValuesArray[14] = ((GDbType)(nazev_rf_akt)).DbValue;
                }
                if ((ixp_vstup != null)) {
                    columnValuesArray[15] = ((GDbType)(ixp_vstup)).DbValue;
                }
                if ((nazev_vstup != null)) {
                    columnValuesArray[16] = ((GDbType)(nazev_vstup)).DbValue;
                }
                if ((akt_znacka_vstup != null)) {
                    columnValuesArray[17] = ((GDbType)(akt_znacka_vstup)).DbValue;
                }
                if ((s_ele != null)) {
                    columnValuesArray[18] = ((GDbType)(s_ele)).DbValue;
                }
                if ((ixb != null)) {
                    columnValuesArray[19] = ((GDbType)(ixb)).DbValue;
                }
                if ((ixs_ulo != null)) {
                    columnValuesArray[20] = ((GDbType)(ixs_ulo)).DbValue;
                }
                if ((s_npj_na_vstup != null)) {
                    columnValuesArray[21] = ((GDbType)(s_npj_na_vstup)).DbValue;
                }
                if ((s_priloha != null)) {
                    columnValuesArray[22] = ((GDbType)(s_priloha)).DbValue;
                }
                if ((por_cislo_pri != null)) {
                    columnValuesArray[23] = ((GDbType)(por_cislo_pri)).DbValue;
                }
                if ((aktype_bitmap != null)) {
                    columnValuesArray[24] = ((GDbType)(aktype_bitmap)).DbValue;
                }
                if ((inputtype_bitmap != null)) {
                    columnValuesArray[25] = ((GDbType)(inputtype_bitmap)).DbValue;
                }
                if ((pripona != null)) {
                    columnValuesArray[26] = ((GDbType)(pripona)).DbValue;
                }
                if ((m_vyber != null)) {
                    columnValuesArray[27] = ((GDbType)(m_vyber)).DbValue;
                }
                if ((m_err != null)) {
                    columnValuesArray[28] = ((GDbType)(m_err)).DbValue;
                }
                // ItemArray is positional. If the table had been built from a schema with a
                // different column order, each value would land in whichever column sits at its
                // index.
                rowSeznamRow.ItemArray = columnValuesArray;
                // Adding the row is the point where the AllowDBNull-false columns are checked.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row holding only column defaults, with 0 in m_vyber and DBNull in every other
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Schema provider for the table type. It returns a complex type for XML schema content
            /// followed by diffgram content, and adds the dataset schema to xs under the same rule
            /// as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                GSeznamZadostiOKonverziDataSet ds = new GSeznamZadostiOKonverziDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                // Any number of elements from the XML Schema namespace, including none, validated
                // laxly; decimal.MaxValue stands for unbounded.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Exactly one element from the diffgram namespace, since MaxOccurs keeps its
                // default of 1.
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes tie the type to this dataset's namespace and to the table class
                // name.
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Same add-once logic as in GetTypedDataSetSchema: lengths first, then bytes, and
                // the schema is added only when no candidate reaches the end of s1.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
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
                    } finally {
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
            /// Virtual, so a derived table can change how its rows are enumerated; the default
            /// enumerates the typed Rows wrapper.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }

        }
        
        /// <summary>
        /// Signature shared by SeznamRowChanging, SeznamRowChanged, SeznamRowDeleting and
        /// SeznamRowDeleted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "472.3.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
