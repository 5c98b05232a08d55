/*
 * Holds the rows of one table named Seznam, with 48 typed columns, inside a DataSet subclass, and
 * keeps typed references to that table and its columns in step with what the underlying DataSet
 * collections actually contain. GSpisulmDataSet builds the schema in InitClass at construction.
 * After deserialization, XML reading, cloning or removal of a table, it rebinds through InitVars,
 * which in turn calls SeznamDataTable.InitVars to look up every column field again by name.
 * SeznamDataTable exposes the column objects, a lookup on the ixs_ulm primary key, row creation
 * and typed row events, and reaches its rows through a GDataRowCollection wrapper. SeznamRow reads
 * and writes each column through wrapper value types and writes to the underlying row only when
 * the value really changes. ColSeznam gives each column's position for index-based access.
 */
namespace Telvovio.Spi.Interface {
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GSpisulmDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GSpisulmDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478
     {
        /// <summary>
        /// Cached reference to the table named Seznam in base.Tables. InitVars reassigns it by
        /// looking the name up, so it becomes null whenever no table of that name is present, for
        /// example after the table is removed and SchemaChanged has run.
        /// </summary>
        private SeznamDataTable tableSeznam;
        /// <summary>
        /// Returns the cached field rather than searching Tables, so callers see whatever the last
        /// InitVars or InitClass stored. That can be null after the table has been removed or after
        /// reading XML that had no Seznam table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam
        {
            get
            {
                return this.tableSeznam;
            }
        }
        /// <summary>
        /// Backed by a private field so Clone can carry the mode to the copy. The deserialization
        /// constructor and ReadXmlSerializable choose their branch from the mode recorded in the
        /// incoming data, not from this property.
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
        /// The field initializer runs before the constructor body, so the mode is IncludeSchema
        /// even before InitClass assigns the same value through the property.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        /// <summary>
        /// Constructor - initializes new instance of class
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GSpisulmDataSet()
        {
            // InitClass runs between BeginInit and EndInit, the DataSet's own ISupportInitialize
            // bracket for schema set-up, so the table it adds is set up as one initialization
            // step.
            this.BeginInit();
            this.InitClass();
            // One handler instance is attached to both the table and relation collections. It is
            // attached only after InitClass, so adding the Seznam table there does not trigger it.
            // From here on, removing any table or relation makes the dataset run InitVars again.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        /// <summary>
        /// Rebuilds the dataset from SerializationInfo. The base constructor receives false as its
        /// third argument, and the body then restores the schema and data itself along one of three
        /// paths: binary, schema-included, or schema-excluded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GSpisulmDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false)
        {
            // Binary path: only the table field is rebound. InitVars(false) leaves the column
            // fields of the table untouched. The schema handler is attached, and the method
            // returns before the XmlSchema entry is read and before GetSerializationData is
            // called.
            if ((this.IsBinarySerialized(info, context) == true))
            {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XmlSchema entry holds the schema text that both remaining branches parse.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first read into a throwaway plain DataSet. This
            // lets the typed table be created empty and then filled with the serialized columns by
            // Merge, instead of reading foreign schema straight into the typed instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table is added only if the serialized schema contains a table named
                // Seznam. Without one, InitVars later leaves tableSeznam null.
                if ((ds.Tables["Seznam"] != null))
                {
                    // The internal SeznamDataTable(DataTable) constructor copies the name and
                    // settings but creates no columns. Merge below is what gives the new table its
                    // columns.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings are copied from the parsed schema before Merge, so the
                // merged content lands in a dataset that already carries the serialized name,
                // namespace, locale and constraint setting.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges false with MissingSchemaAction.Add makes Merge add every column,
                // table and constraint that ds has and this dataset lacks. Here, with a
                // schema-only ds, that means the columns of the empty Seznam table.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Must follow Merge: before it the Seznam table has no columns, and every column
                // field would be bound to null.
                this.InitVars();
            }
            else
            {
                // With ExcludeSchema, the schema text is read straight into this dataset instead
                // of going through a temporary copy.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized data into the tables prepared above, so it has to come after
            // both schema branches.
            this.GetSerializationData(info, context);
            // Attached last, so tables and relations added during reconstruction never reach
            // SchemaChanged. Only removals made after construction do.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        /// <summary>
        /// Runs the same BeginInit, InitClass and EndInit sequence as the public constructor, but
        /// attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// base.Clone copies structure without rows. cln.InitVars then points the clone's table and
        /// column fields at the tables the clone actually holds. SchemaSerializationMode lives in a
        /// private field, so it is copied explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone()
        {
            GSpisulmDataSet cln = ((GSpisulmDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        /// <summary>
        /// Returning false keeps designer serialization from persisting the Tables collection. The
        /// typed table is always recreated by InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }
        /// <summary>
        /// Same as ShouldSerializeTables, for the Relations collection. InitClass defines no
        /// relations at all.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }
        /// <summary>
        /// Fills the dataset from an XmlReader positioned on serialized dataset content. The path
        /// depends on whether the XML says it includes a schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader)
        {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                // Reset clears this dataset, including the table that InitClass created, so the
                // Seznam table and its columns are rebuilt entirely from the incoming XML.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // A plain DataSet reads both the schema and the rows in the XML. The typed table
                // is then built from what it found.
                ds.ReadXml(reader);
                // If the XML carries no Seznam table, nothing is added, and InitVars below leaves
                // tableSeznam null.
                if ((ds.Tables["Seznam"] != null))
                {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Unlike the constructor's schema-only Merge, this one brings the rows as well as
                // the columns into the typed table.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                // Without an embedded schema, the XML is read into the existing typed table.
                // InitVars then rebinds in case reading changed the tables or columns.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        /// <summary>
        /// Produces an XmlSchema object for this dataset by writing the schema as text into memory
        /// and parsing it back. Both static schema providers call it on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // XmlTextWriter with a null encoding writes UTF-8 into the memory stream.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required: after WriteXmlSchema the position sits at the end, and the
            // reader would find no content.
            stream.Position = 0;
            // A null validation handler means XmlSchema.Read throws on schema errors instead of
            // reporting them through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Full rebind, table and columns, used after Clone, Merge, XML reading and table removal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars()
        {
            this.InitVars(true);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable)
        {
            // The cast means a table named Seznam that is not a SeznamDataTable causes an
            // InvalidCastException. A missing table simply yields null.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true))
            {
                // The null check lets InitVars run safely after the table is removed or when the
                // loaded data had no Seznam table.
                if ((this.tableSeznam != null))
                {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs on every rebind, whichever overload was called.
            this.UpdateFromNamespace(true);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass()
        {
            this.DataSetName = "GSpisulmDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.vendor.example/TR/data/Spi.GSpiSpisulm/1.0";
            // A fixed en-US culture governs string comparison and formatting inside the dataset,
            // whatever the culture of the machine running it.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the dataset does not enforce its constraints,
            // including the unique primary key that SeznamDataTable places on ixs_ulm.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is assigned directly before the table is added, so no InitVars call is
            // needed after construction.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);

            // Sets three inherited fields to the values this dataset carries: the name string and
            // version numbers 1 and 0.
            m_ixsxme = "Spi.GSpiSpisulm";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        /// <summary>
        /// Returning false keeps designer serialization from persisting the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam()
        {
            return false;
        }
        /// <summary>
        /// Keeps cached references valid after structural changes. Only Remove actions trigger a
        /// rebind. Adds are ignored, because the code paths that add tables call InitVars
        /// themselves. Example: Tables.Remove("Seznam") runs InitVars, and tableSeznam becomes
        /// null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
        {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }
        /// <summary>
        /// Named in the XmlSchemaProviderAttribute on the class, so XmlSerializer calls it to
        /// describe this type. It returns a complex type whose sequence holds one xs:any limited to
        /// the dataset namespace, and it makes sure the dataset's own schema is present once in xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs)
        {
            // A fresh instance supplies the namespace and schema, so the result does not depend on
            // any existing dataset's state.
            GSpisulmDataSet ds = new GSpisulmDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, the method checks whether
            // one of them is this very schema before adding, so repeated calls do not add it
            // twice.
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The dataset schema is written once into s1. s2 is truncated with
                    // SetLength(0) and rewritten for each candidate schema.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
                        // Comparing lengths first skips the byte loop for schemas whose serialized
                        // sizes differ.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads one byte from each stream per step and stops at the end of s1
                            // or at the first pair that differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When the read position of s1 has reached its length, the candidate
                            // is taken to match, and the type is returned without adding anything
                            // to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on the early return as well as after
                    // the loop ends normally.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema for the namespace or when no candidate matched. Adding
            // the schema lets the serializer resolve the xs:any content.
            xs.Add(dsSchema);
            return type;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables
        {
            // Hides the inherited property only to mark it Hidden for designer serialization. It
            // returns the same base collection.
            get {
                return base.Tables;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations
        {
            // Same pattern as Tables: the base relations collection, hidden from designer
            // serialization.
            get {
                return base.Relations;
            }
        }
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow>
         {
            /// <summary>
            /// Each column field is set twice over a table's life: created in InitClass for a new
            /// table, or looked up by name in InitVars after cloning, deserialization or merging.
            /// Every typed accessor in SeznamRow reads these fields.
            /// </summary>
            private global::System.Data.DataColumn columnixs_ulm;
            private global::System.Data.DataColumn columnaktivita;
            private global::System.Data.DataColumn columnmistnost_kod;
            private global::System.Data.DataColumn columnmistnost_naz;
            private global::System.Data.DataColumn columnbudova_kod;
            private global::System.Data.DataColumn columnbudova_naz;
            private global::System.Data.DataColumn columnkod_tyu;
            private global::System.Data.DataColumn columnixs_ulm_nad_2;
            private global::System.Data.DataColumn columnixs_ulm_nad_3;
            private global::System.Data.DataColumn columnixs_ulm_nad_4;
            private global::System.Data.DataColumn columnixs_ulm_nad_5;
            private global::System.Data.DataColumn columnuroven;
            private global::System.Data.DataColumn columnuroven_pod;
            private global::System.Data.DataColumn columnpriz_nad;
            private global::System.Data.DataColumn columnpaprsek;
            private global::System.Data.DataColumn columnpolice;
            private global::System.Data.DataColumn columnbm;
            private global::System.Data.DataColumn columnkubatura;
            private global::System.Data.DataColumn columnnosnost;
            private global::System.Data.DataColumn columnvlhkost;
            private global::System.Data.DataColumn columnbm_plne;
            private global::System.Data.DataColumn columnkubatura_plne;
            private global::System.Data.DataColumn columnixs_spi;
            private global::System.Data.DataColumn columnixs_fun;
            private global::System.Data.DataColumn columnpopis;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columnnosnost_plne;
            private global::System.Data.DataColumn columnbm_c;
            private global::System.Data.DataColumn columnkubatura_c;
            private global::System.Data.DataColumn columnnosnost_c;
            private global::System.Data.DataColumn columnbm_plne_c;
            private global::System.Data.DataColumn columnkubatura_plne_c;
            private global::System.Data.DataColumn columnnosnost_plne_c;
            private global::System.Data.DataColumn columnbm_p;
            private global::System.Data.DataColumn columnkubatura_p;
            private global::System.Data.DataColumn columnnosnost_p;
            private global::System.Data.DataColumn columnbm_plne_p;
            private global::System.Data.DataColumn columnkubatura_plne_p;
            private global::System.Data.DataColumn columnnosnost_plne_p;
            private global::System.Data.DataColumn columnkapacita_krabic;
            private global::System.Data.DataColumn columnico;
            private global::System.Data.DataColumn columnsegment_kod;
            private global::System.Data.DataColumn columnsegment_naz;
            private global::System.Data.DataColumn columnnazev_zmenu_prov_add;
            private global::System.Data.DataColumn columnbudova_segment_mistnost_add;
            private global::System.Data.DataColumn columnixs_ulm_nad;
            private global::System.Data.DataColumn columnpopis_nad;

            /// <summary>
            /// The column properties return the cached fields. A field stays null until InitClass
            /// or InitVars has run, or when InitVars finds no column of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulmColumn
            {
                get {
                    return this.columnixs_ulm;
                }
            }
            /// <summary>
            /// Column of type short. The matching SeznamRow accessor converts through GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn
            {
                get {
                    return this.columnaktivita;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mistnost_kodColumn
            {
                get {
                    return this.columnmistnost_kod;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mistnost_nazColumn
            {
                get {
                    return this.columnmistnost_naz;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn budova_kodColumn
            {
                get {
                    return this.columnbudova_kod;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn budova_nazColumn
            {
                get {
                    return this.columnbudova_naz;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_tyuColumn
            {
                get {
                    return this.columnkod_tyu;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulm_nad_2Column
            {
                get {
                    return this.columnixs_ulm_nad_2;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulm_nad_3Column
            {
                get {
                    return this.columnixs_ulm_nad_3;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulm_nad_4Column
            {
                get {
                    return this.columnixs_ulm_nad_4;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulm_nad_5Column
            {
                get {
                    return this.columnixs_ulm_nad_5;
                }
            }
            /// <summary>
            /// Column of type int. The matching SeznamRow accessor converts through GInt32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn urovenColumn
            {
                get {
                    return this.columnuroven;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_podColumn
            {
                get {
                    return this.columnuroven_pod;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_nadColumn
            {
                get {
                    return this.columnpriz_nad;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paprsekColumn
            {
                get {
                    return this.columnpaprsek;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn policeColumn
            {
                get {
                    return this.columnpolice;
                }
            }
            /// <summary>
            /// First of the decimal columns. Each decimal column is read and written in SeznamRow
            /// through GDecimal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bmColumn
            {
                get {
                    return this.columnbm;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kubaturaColumn
            {
                get {
                    return this.columnkubatura;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nosnostColumn
            {
                get {
                    return this.columnnosnost;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlhkostColumn
            {
                get {
                    return this.columnvlhkost;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bm_plneColumn
            {
                get {
                    return this.columnbm_plne;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kubatura_plneColumn
            {
                get {
                    return this.columnkubatura_plne;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spiColumn
            {
                get {
                    return this.columnixs_spi;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn
            {
                get {
                    return this.columnixs_fun;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popisColumn
            {
                get {
                    return this.columnpopis;
                }
            }
            /// <summary>
            /// The only DateTime column. SeznamRow converts it through GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn
            {
                get {
                    return this.columndat_zmena;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn
            {
                get {
                    return this.columnzmenu_prov;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nosnost_plneColumn
            {
                get {
                    return this.columnnosnost_plne;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bm_cColumn
            {
                get {
                    return this.columnbm_c;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kubatura_cColumn
            {
                get {
                    return this.columnkubatura_c;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nosnost_cColumn
            {
                get {
                    return this.columnnosnost_c;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bm_plne_cColumn
            {
                get {
                    return this.columnbm_plne_c;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kubatura_plne_cColumn
            {
                get {
                    return this.columnkubatura_plne_c;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nosnost_plne_cColumn
            {
                get {
                    return this.columnnosnost_plne_c;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bm_pColumn
            {
                get {
                    return this.columnbm_p;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kubatura_pColumn
            {
                get {
                    return this.columnkubatura_p;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nosnost_pColumn
            {
                get {
                    return this.columnnosnost_p;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bm_plne_pColumn
            {
                get {
                    return this.columnbm_plne_p;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kubatura_plne_pColumn
            {
                get {
                    return this.columnkubatura_plne_p;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nosnost_plne_pColumn
            {
                get {
                    return this.columnnosnost_plne_p;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kapacita_krabicColumn
            {
                get {
                    return this.columnkapacita_krabic;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn
            {
                get {
                    return this.columnico;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn segment_kodColumn
            {
                get {
                    return this.columnsegment_kod;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn segment_nazColumn
            {
                get {
                    return this.columnsegment_naz;
                }
            }
            /// <summary>
            /// One of two string columns given a MaxLength of 256 in InitClass. The other string
            /// columns have shorter limits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_zmenu_prov_addColumn
            {
                get {
                    return this.columnnazev_zmenu_prov_add;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn budova_segment_mistnost_addColumn
            {
                get {
                    return this.columnbudova_segment_mistnost_add;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ulm_nadColumn
            {
                get {
                    return this.columnixs_ulm_nad;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn popis_nadColumn
            {
                get {
                    return this.columnpopis_nad;
                }
            }

            /// <summary>
            /// Counts through the Rows wrapper property, which builds a new GDataRowCollection
            /// around base.Rows on every access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row of this table as a
            /// SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index]
            {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The four typed events are raised by the On* overrides below, each after the base
            /// handler has raised the matching untyped DataTable event.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;

            public event SeznamRowChangeEventHandler SeznamRowChanged;

            public event SeznamRowChangeEventHandler SeznamRowDeleting;

            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Constructor - used in creating new instances of class
            /// to initialize DataSet schema table parameters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable()
            {
                // The name is set before InitClass and must stay Seznam, because the dataset finds
                // the table by that name in InitVars and in its reading code.
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Creates an empty typed table that takes its name and settings from a table parsed
            /// elsewhere. It adds no columns; callers follow it with Merge and InitVars. The source
            /// table must belong to a DataSet, because its settings are compared with that
            /// dataset's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when they differ from the
                // source dataset's. Where they match, the new table keeps inheriting them from the
                // dataset it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The base constructor restores the serialized columns, and InitVars then binds the
            /// column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

            /// <summary>
            /// Adds a row built beforehand, normally with NewSeznamRow, through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks up a row by its key value. The one-element key array matches the single
            /// primary-key column ixs_ulm, set up in InitClass by the UniqueConstraint named
            /// PrimaryKey. The result of Find is cast to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_ulm(string ixs_ulm)
            {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_ulm})));
            }

            /// <summary>
            /// The non-generic enumerator comes from the Rows wrapper, the same source as the
            /// generic GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone builds the copy through CreateInstance. InitVars then rebinds the
            /// copy's column fields to its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Ensures copies made by the base class are SeznamDataTable instances. The
            /// parameterless constructor runs InitClass, so the new instance starts with the full
            /// column set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Rebinds every column field by name. DataColumnCollection returns null for a missing
            /// name, so a table loaded without some column leaves that field null, and the matching
            /// row accessor then fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnixs_ulm = base.Columns["ixs_ulm"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnmistnost_kod = base.Columns["mistnost_kod"];
                this.columnmistnost_naz = base.Columns["mistnost_naz"];
                this.columnbudova_kod = base.Columns["budova_kod"];
                this.columnbudova_naz = base.Columns["budova_naz"];
                this.columnkod_tyu = base.Columns["kod_tyu"];
                this.columnixs_ulm_nad_2 = base.Columns["ixs_ulm_nad_2"];
                this.columnixs_ulm_nad_3 = base.Columns["ixs_ulm_nad_3"];
                this.columnixs_ulm_nad_4 = base.Columns["ixs_ulm_nad_4"];
                this.columnixs_ulm_nad_5 = base.Columns["ixs_ulm_nad_5"];
                this.columnuroven = base.Columns["uroven"];
                this.columnuroven_pod = base.Columns["uroven_pod"];
                this.columnpriz_nad = base.Columns["priz_nad"];
                this.columnpaprsek = base.Columns["paprsek"];
                this.columnpolice = base.Columns["police"];
                this.columnbm = base.Columns["bm"];
                this.columnkubatura = base.Columns["kubatura"];
                this.columnnosnost = base.Columns["nosnost"];
                this.columnvlhkost = base.Columns["vlhkost"];
                this.columnbm_plne = base.Columns["bm_plne"];
                this.columnkubatura_plne = base.Columns["kubatura_plne"];
                this.columnixs_spi = base.Columns["ixs_spi"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnpopis = base.Columns["popis"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnnosnost_plne = base.Columns["nosnost_plne"];
                this.columnbm_c = base.Columns["bm_c"];
                this.columnkubatura_c = base.Columns["kubatura_c"];
                this.columnnosnost_c = base.Columns["nosnost_c"];
                this.columnbm_plne_c = base.Columns["bm_plne_c"];
                this.columnkubatura_plne_c = base.Columns["kubatura_plne_c"];
                this.columnnosnost_plne_c = base.Columns["nosnost_plne_c"];
                this.columnbm_p = base.Columns["bm_p"];
                this.columnkubatura_p = base.Columns["kubatura_p"];
                this.columnnosnost_p = base.Columns["nosnost_p"];
                this.columnbm_plne_p = base.Columns["bm_plne_p"];
                this.columnkubatura_plne_p = base.Columns["kubatura_plne_p"];
                this.columnnosnost_plne_p = base.Columns["nosnost_plne_p"];
                this.columnkapacita_krabic = base.Columns["kapacita_krabic"];
                this.columnico = base.Columns["ico"];
                this.columnsegment_kod = base.Columns["segment_kod"];
                this.columnsegment_naz = base.Columns["segment_naz"];
                this.columnnazev_zmenu_prov_add = base.Columns["nazev_zmenu_prov_add"];
                this.columnbudova_segment_mistnost_add = base.Columns["budova_segment_mistnost_add"];
                this.columnixs_ulm_nad = base.Columns["ixs_ulm_nad"];
                this.columnpopis_nad = base.Columns["popis_nad"];
            }

            /// <summary>
            /// Creates the 48 columns in a fixed order that matches the ColSeznam values and the
            /// parameter order of AddSeznamRow. It then adds the key constraint and the length
            /// limits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                // MappingType.Element makes each column serialize as an XML element rather than an
                // attribute. The null expression means no column is computed.
                this.columnixs_ulm = new global::System.Data.DataColumn("ixs_ulm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnmistnost_kod = new global::System.Data.DataColumn("mistnost_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmistnost_kod);
                this.columnmistnost_naz = new global::System.Data.DataColumn("mistnost_naz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmistnost_naz);
                this.columnbudova_kod = new global::System.Data.DataColumn("budova_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbudova_kod);
                this.columnbudova_naz = new global::System.Data.DataColumn("budova_naz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbudova_naz);
                this.columnkod_tyu = new global::System.Data.DataColumn("kod_tyu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_tyu);
                this.columnixs_ulm_nad_2 = new global::System.Data.DataColumn("ixs_ulm_nad_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm_nad_2);
                this.columnixs_ulm_nad_3 = new global::System.Data.DataColumn("ixs_ulm_nad_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm_nad_3);
                this.columnixs_ulm_nad_4 = new global::System.Data.DataColumn("ixs_ulm_nad_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm_nad_4);
                this.columnixs_ulm_nad_5 = new global::System.Data.DataColumn("ixs_ulm_nad_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm_nad_5);
                this.columnuroven = new global::System.Data.DataColumn("uroven", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven);
                this.columnuroven_pod = new global::System.Data.DataColumn("uroven_pod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_pod);
                this.columnpriz_nad = new global::System.Data.DataColumn("priz_nad", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nad);
                this.columnpaprsek = new global::System.Data.DataColumn("paprsek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaprsek);
                this.columnpolice = new global::System.Data.DataColumn("police", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpolice);
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnkubatura = new global::System.Data.DataColumn("kubatura", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura);
                this.columnnosnost = new global::System.Data.DataColumn("nosnost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnosnost);
                this.columnvlhkost = new global::System.Data.DataColumn("vlhkost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlhkost);
                this.columnbm_plne = new global::System.Data.DataColumn("bm_plne", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_plne);
                this.columnkubatura_plne = new global::System.Data.DataColumn("kubatura_plne", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura_plne);
                this.columnixs_spi = new global::System.Data.DataColumn("ixs_spi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spi);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnnosnost_plne = new global::System.Data.DataColumn("nosnost_plne", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnosnost_plne);
                this.columnbm_c = new global::System.Data.DataColumn("bm_c", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_c);
                this.columnkubatura_c = new global::System.Data.DataColumn("kubatura_c", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura_c);
                this.columnnosnost_c = new global::System.Data.DataColumn("nosnost_c", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnosnost_c);
                this.columnbm_plne_c = new global::System.Data.DataColumn("bm_plne_c", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_plne_c);
                this.columnkubatura_plne_c = new global::System.Data.DataColumn("kubatura_plne_c", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura_plne_c);
                this.columnnosnost_plne_c = new global::System.Data.DataColumn("nosnost_plne_c", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnosnost_plne_c);
                this.columnbm_p = new global::System.Data.DataColumn("bm_p", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_p);
                this.columnkubatura_p = new global::System.Data.DataColumn("kubatura_p", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura_p);
                this.columnnosnost_p = new global::System.Data.DataColumn("nosnost_p", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnosnost_p);
                this.columnbm_plne_p = new global::System.Data.DataColumn("bm_plne_p", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm_plne_p);
                this.columnkubatura_plne_p = new global::System.Data.DataColumn("kubatura_plne_p", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkubatura_plne_p);
                this.columnnosnost_plne_p = new global::System.Data.DataColumn("nosnost_plne_p", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnosnost_plne_p);
                this.columnkapacita_krabic = new global::System.Data.DataColumn("kapacita_krabic", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkapacita_krabic);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columnsegment_kod = new global::System.Data.DataColumn("segment_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsegment_kod);
                this.columnsegment_naz = new global::System.Data.DataColumn("segment_naz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsegment_naz);
                this.columnnazev_zmenu_prov_add = new global::System.Data.DataColumn("nazev_zmenu_prov_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_zmenu_prov_add);
                this.columnbudova_segment_mistnost_add = new global::System.Data.DataColumn("budova_segment_mistnost_add", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbudova_segment_mistnost_add);
                this.columnixs_ulm_nad = new global::System.Data.DataColumn("ixs_ulm_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulm_nad);
                this.columnpopis_nad = new global::System.Data.DataColumn("popis_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_nad);
                // The true argument makes this UniqueConstraint the table's primary key on
                // ixs_ulm, which is what FindByixs_ulm searches.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_ulm}, true));
                // ixs_ulm is also non-null and unique at column level. Its MaxLength of 12 matches
                // the GLengthAttribute(12,0) on the SeznamRow property.
                this.columnixs_ulm.AllowDBNull = false;
                this.columnixs_ulm.Unique = true;
                this.columnixs_ulm.MaxLength = 12;
                // String limits: 8 for codes, 50 for names, 20, 12 or 10 for others. DataColumn
                // rejects a longer string on assignment, so a 9-character mistnost_kod throws when
                // written.
                this.columnmistnost_kod.MaxLength = 8;
                this.columnmistnost_naz.MaxLength = 50;
                this.columnbudova_kod.MaxLength = 8;
                this.columnbudova_naz.MaxLength = 50;
                this.columnixs_ulm_nad_2.MaxLength = 12;
                this.columnixs_ulm_nad_3.MaxLength = 12;
                this.columnixs_ulm_nad_4.MaxLength = 12;
                this.columnixs_ulm_nad_5.MaxLength = 12;
                this.columnpaprsek.MaxLength = 20;
                this.columnpolice.MaxLength = 20;
                this.columnixs_spi.MaxLength = 12;
                this.columnixs_fun.MaxLength = 12;
                this.columnpopis.MaxLength = 50;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnico.MaxLength = 10;
                this.columnsegment_kod.MaxLength = 8;
                this.columnsegment_naz.MaxLength = 50;
                // The two longest string columns, at 256 characters each. Numeric and date columns
                // get no MaxLength.
                this.columnnazev_zmenu_prov_add.MaxLength = 256;
                this.columnbudova_segment_mistnost_add.MaxLength = 256;
                this.columnixs_ulm_nad.MaxLength = 12;
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is
            /// detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow()
            {
                return ((SeznamRow)(this.NewRow()));
            }

            /// <summary>
            /// Makes every row this table creates a SeznamRow, which is what the casts in the
            /// indexer, the events and NewSeznamRow rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Base first, so handlers of the untyped RowChanged event run before SeznamRowChanged.
            /// The typed event carries the same row, cast to SeznamRow, and the same DataRowAction,
            /// such as Add or Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null))
                {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a change is applied, in the same order: base handlers, then
            /// SeznamRowChanging.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null))
                {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised after a row is deleted. Handlers receive the row with its action, after the
            /// untyped RowDeleted handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null))
                {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a delete is applied, after the untyped RowDeleting handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null))
                {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row)
            {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Named in the XmlSchemaProviderAttribute on SeznamDataTable, so XmlSerializer calls
            /// it for a standalone table. It describes the content as an optional schema part
            /// followed by a diffgram part, and ensures the dataset schema is in xs once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSpisulmDataSet ds = new GSpisulmDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // First wildcard: elements from the XML Schema namespace, so an inline schema may
                // precede the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 makes the inline schema optional. A MaxOccurs of decimal.MaxValue is
                // how System.Xml.Schema expresses an unbounded count.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Second wildcard: the diffgram namespace, with MinOccurs 1, so the data part is
                // required. Lax processing validates only where a definition is available.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two fixed attributes identify the content: the dataset namespace and the table
                // type name, SeznamDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on, the logic matches GetTypedDataSetSchema: serialize the schema,
                // compare it byte by byte with any schema already registered for its namespace,
                // and add it only if none matches.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Each candidate is written into s2 after truncating it, and is compared
                        // only when its length equals that of s1.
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
                                // A read position at the end of s1 counts as a match, so the type
                                // is returned without changing xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed on every exit from the try block.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no registered schema matched or the namespace was absent from xs.
                xs.Add(dsSchema);
                return type;
            }

			/// <summary>
			/// Replaces DataTable.Rows inside this class: every this.Rows call in SeznamDataTable
			/// goes through a new GDataRowCollection built around base.Rows on each access. Holding
			/// one instance avoids rebuilding it in loops.
			/// </summary>
			public Telvovio.General.GDataRowCollection<SeznamRow> Rows
			{
				get {return  new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); }	
			}
            #region "NewRow/AddRow methods"
            /// <summary>
            /// Builds, fills and adds a row in one call. Argument order must follow the column
            /// order from InitClass, which ColSeznam numbers 0 to 47. A null argument stores a null
            /// in the value array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_ulm, Telvovio.General.GInt16 aktivita, Telvovio.General.GString mistnost_kod, Telvovio.General.GString mistnost_naz, Telvovio.General.GString budova_kod, Telvovio.General.GString budova_naz, Telvovio.General.GInt16 kod_tyu, Telvovio.General.GString ixs_ulm_nad_2, Telvovio.General.GString ixs_ulm_nad_3, Telvovio.General.GString ixs_ulm_nad_4, Telvovio.General.GString ixs_ulm_nad_5, Telvovio.General.GInt32 uroven, Telvovio.General.GInt32 uroven_pod, Telvovio.General.GInt16 priz_nad, Telvovio.General.GString paprsek, Telvovio.General.GString police, Telvovio.General.GDecimal bm, Telvovio.General.GDecimal kubatura, Telvovio.General.GDecimal nosnost, Telvovio.General.GDecimal vlhkost, Telvovio.General.GDecimal bm_plne, Telvovio.General.GDecimal kubatura_plne, Telvovio.General.GString ixs_spi, Telvovio.General.GString ixs_fun, Telvovio.General.GString popis, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GDecimal nosnost_plne, Telvovio.General.GDecimal bm_c, Telvovio.General.GDecimal kubatura_c, Telvovio.General.GDecimal nosnost_c, Telvovio.General.GDecimal bm_plne_c, Telvovio.General.GDecimal kubatura_plne_c, Telvovio.General.GDecimal nosnost_plne_c, Telvovio.General.GDecimal bm_p, Telvovio.General.GDecimal kubatura_p, Telvovio.General.GDecimal nosnost_p, Telvovio.General.GDecimal bm_plne_p, Telvovio.General.GDecimal kubatura_plne_p, Telvovio.General.GDecimal nosnost_plne_p, Telvovio.General.GInt32 kapacita_krabic, Telvovio.General.GString ico, Telvovio.General.GString segment_kod, Telvovio.General.GString segment_naz, Telvovio.General.GString nazev_zmenu_prov_add, Telvovio.General.GString budova_segment_mistnost_add, Telvovio.General.GString ixs_ulm_nad, Telvovio.General.GString popis_nad)
            {
                // Obtained through NewRow so that the row is a SeznamRow belonging to this table.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));

				// One entry per column, 48 in all, in column order. Each non-null wrapper
				// contributes its DbValue, whereas the SeznamRow setters write BaseValue.
				System.Object[] columnValuesArray = new System.Object[] {
					(ixs_ulm == null ? null : ixs_ulm.DbValue),
					(aktivita == null ? null : aktivita.DbValue),
					(mistnost_kod == null ? null : mistnost_kod.DbValue),
					(mistnost_naz == null ? null : mistnost_naz.DbValue),
					(budova_kod == null ? null : budova_kod.DbValue),
					(budova_naz == null ? null : budova_naz.DbValue),
					(kod_tyu == null ? null : kod_tyu.DbValue),
					(ixs_ulm_nad_2 == null ? null : ixs_ulm_nad_2.DbValue),
					(ixs_ulm_nad_3 == null ? null : ixs_ulm_nad_3.DbValue),
					(ixs_ulm_nad_4 == null ? null : ixs_ulm_nad_4.DbValue),
					(ixs_ulm_nad_5 == null ? null : ixs_ulm_nad_5.DbValue),
					(uroven == null ? null : uroven.DbValue),
					(uroven_pod == null ? null : uroven_pod.DbValue),
					(priz_nad == null ? null : priz_nad.DbValue),
					(paprsek == null ? null : paprsek.DbValue),
					(police == null ? null : police.DbValue),
					(bm == null ? null : bm.DbValue),
					(kubatura == null ? null : kubatura.DbValue),
					(nosnost == null ? null : nosnost.DbValue),
					(vlhkost == null ? null : vlhkost.DbValue),
					(bm_plne == null ? null : bm_plne.DbValue),
					(kubatura_plne == null ? null : kubatura_plne.DbValue),
					(ixs_spi == null ? null : ixs_spi.DbValue),
					(ixs_fun == null ? null : ixs_fun.DbValue),
					(popis == null ? null : popis.DbValue),
					(dat_zmena == null ? null : dat_zmena.DbValue),
					(zmenu_prov == null ? null : zmenu_prov.DbValue),
					(nosnost_plne == null ? null : nosnost_plne.DbValue),
					(bm_c == null ? null : bm_c.DbValue),
					(kubatura_c == null ? null : kubatura_c.DbValue),
					(nosnost_c == null ? null : nosnost_c.DbValue),
					(bm_plne_c == null ? null : bm_plne_c.DbValue),
					(kubatura_plne_c == null ? null : kubatura_plne_c.DbValue),
					(nosnost_plne_c == null ? null : nosnost_plne_c.DbValue),
					(bm_p == null ? null : bm_p.DbValue),
					(kubatura_p == null ? null : kubatura_p.DbValue),
					(nosnost_p == null ? null : nosnost_p.DbValue),
					(bm_plne_p == null ? null : bm_plne_p.DbValue),
					(kubatura_plne_p == null ? null : kubatura_plne_p.DbValue),
					(nosnost_plne_p == null ? null : nosnost_plne_p.DbValue),
					(kapacita_krabic == null ? null : kapacita_krabic.DbValue),
					(ico == null ? null : ico.DbValue),
					(segment_kod == null ? null : segment_kod.DbValue),
					(segment_naz == null ? null : segment_naz.DbValue),
					(nazev_zmenu_prov_add == null ? null : nazev_zmenu_prov_add.DbValue),
					(budova_segment_mistnost_add == null ? null : budova_segment_mistnost_add.DbValue),
					(ixs_ulm_nad == null ? null : ixs_ulm_nad.DbValue),
					(popis_nad == null ? null : popis_nad.DbValue)};

				// ItemArray assigns all 48 values at once, by position. Moving a parameter or
				// column out of step would put values into the wrong columns or fail on a type
				// mismatch.
				rowSeznamRow.ItemArray = columnValuesArray;
                // The row is added only after its values are set, so change handlers see a
                // complete row.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a new row with no values set; even the key column ixs_ulm stays unset until the
            /// caller assigns it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow()
            {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

			/// <summary>
			/// Virtual so that subclasses can change enumeration. It enumerates through the Rows
			/// wrapper.
			/// </summary>
			public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator()
			{     
				return this.Rows.GetEnumerator();
			}
        }
        #endregion

        #region SeznamRow
        /// <summary>
        /// Represents strongly named DataRow class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            /// <summary>
            /// Cached owning table. Every accessor reaches its DataColumn through this field, so
            /// the table's column fields must already be bound by InitClass or InitVars.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// Called only through NewRowFromBuilder. The cast works because builders of this table
            /// always belong to a SeznamDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// Key column, limited to 12 characters. The getter passes the raw cell, which may be
            /// DBNull, together with the column's MaxLength of 12 and a true flag to GString.Parse.
            /// Reading a deleted row throws DeletedRowInaccessibleException from the DataRow
            /// indexer, in the setter too, since it reads first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
			public Telvovio.General.GString ixs_ulm
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulmColumn], (ushort)tableSeznam.ixs_ulmColumn.MaxLength, true);
                }
                // The setter writes only on a real change, because every write to the row raises
                // the change events and can mark the row modified. A null reference and a wrapper
                // whose IsNull is true both mean DBNull.
                set {
                    object prevValue = this[this.tableSeznam.ixs_ulmColumn];
                    if (value == null || value.IsNull)
                    {
                        // Clearing a cell that already holds DBNull is skipped, so no change
                        // events fire for it.
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.ixs_ulmColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	// The type check catches a previous DBNull before the cast. Example: the
                       	// previous value "A1" with new "A1" writes nothing, while a previous
                       	// DBNull with new "A1" writes "A1".
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.ixs_ulmColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// The short column has no length attribute. The getter hands the raw cell to
            /// GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 aktivita
            {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                // Same rule as for the strings: clear to DBNull only if not already null, and
                // write the short value only when the previous cell is not a short or holds a
                // different number. Example: previous 1 with new 1 writes nothing.
                set {
                    object prevValue = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.aktivitaColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	short dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(short) || dbValue != (short)prevValue)
                            this[this.tableSeznam.aktivitaColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Code column, MaxLength 8 from InitClass, matching GLengthAttribute(8,0). The
            /// setter's change check works as for ixs_ulm.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(8,0)]
			public Telvovio.General.GString mistnost_kod
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.mistnost_kodColumn], (ushort)tableSeznam.mistnost_kodColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.mistnost_kodColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.mistnost_kodColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.mistnost_kodColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Name column, MaxLength 50. Writing a longer string throws in the underlying
            /// DataColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50,0)]
			public Telvovio.General.GString mistnost_naz
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.mistnost_nazColumn], (ushort)tableSeznam.mistnost_nazColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.mistnost_nazColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.mistnost_nazColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.mistnost_nazColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Code column, MaxLength 8, with the same read and conditional-write pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(8,0)]
			public Telvovio.General.GString budova_kod
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.budova_kodColumn], (ushort)tableSeznam.budova_kodColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.budova_kodColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.budova_kodColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.budova_kodColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Name column, MaxLength 50, with the same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50,0)]
			public Telvovio.General.GString budova_naz
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.budova_nazColumn], (ushort)tableSeznam.budova_nazColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.budova_nazColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.budova_nazColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.budova_nazColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Short column like aktivita. Reading goes through GInt16.Parse, and writing happens
            /// only when the number changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 kod_tyu
            {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.kod_tyuColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.kod_tyuColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.kod_tyuColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	short dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(short) || dbValue != (short)prevValue)
                            this[this.tableSeznam.kod_tyuColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// First of four 12-character columns numbered 2 to 5. Each keeps its own column
            /// reference and MaxLength, so they are read and written independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
			public Telvovio.General.GString ixs_ulm_nad_2
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulm_nad_2Column], (ushort)tableSeznam.ixs_ulm_nad_2Column.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.ixs_ulm_nad_2Column];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.ixs_ulm_nad_2Column] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.ixs_ulm_nad_2Column] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 12-character column. Same pattern as ixs_ulm_nad_2, on its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
			public Telvovio.General.GString ixs_ulm_nad_3
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulm_nad_3Column], (ushort)tableSeznam.ixs_ulm_nad_3Column.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.ixs_ulm_nad_3Column];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.ixs_ulm_nad_3Column] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.ixs_ulm_nad_3Column] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 12-character column. Same pattern, on its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
			public Telvovio.General.GString ixs_ulm_nad_4
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulm_nad_4Column], (ushort)tableSeznam.ixs_ulm_nad_4Column.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.ixs_ulm_nad_4Column];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.ixs_ulm_nad_4Column] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.ixs_ulm_nad_4Column] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Last of the numbered 12-character columns, with the same conditional write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
			public Telvovio.General.GString ixs_ulm_nad_5
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulm_nad_5Column], (ushort)tableSeznam.ixs_ulm_nad_5Column.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.ixs_ulm_nad_5Column];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.ixs_ulm_nad_5Column] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.ixs_ulm_nad_5Column] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Int column read through GInt32.Parse. Example: a previous cell of 3 with a new 3
            /// writes nothing, while a previous DBNull with a new 3 writes 3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt32 uroven
            {
                get {
					return Telvovio.General.GInt32.Parse(this[this.tableSeznam.urovenColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.urovenColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.urovenColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	int dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(int) || dbValue != (int)prevValue)
                            this[this.tableSeznam.urovenColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Int column, same as uroven: a write happens only when the cell is not an int or
            /// holds a different number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt32 uroven_pod
            {
                get {
					return Telvovio.General.GInt32.Parse(this[this.tableSeznam.uroven_podColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.uroven_podColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.uroven_podColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	int dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(int) || dbValue != (int)prevValue)
                            this[this.tableSeznam.uroven_podColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Short column read through GInt16.Parse, with the same skip-if-equal write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt16 priz_nad
            {
                get {
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_nadColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.priz_nadColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.priz_nadColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	short dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(short) || dbValue != (short)prevValue)
                            this[this.tableSeznam.priz_nadColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 20-character column. The getter passes MaxLength 20 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(20,0)]
			public Telvovio.General.GString paprsek
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.paprsekColumn], (ushort)tableSeznam.paprsekColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.paprsekColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.paprsekColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.paprsekColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 20-character column, same as paprsek.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(20,0)]
			public Telvovio.General.GString police
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.policeColumn], (ushort)tableSeznam.policeColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.policeColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.policeColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.policeColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column read through GDecimal.Parse. Decimal equality ignores trailing zeros,
            /// so writing 1.00 over a stored 1.0 counts as equal and is skipped, and the stored
            /// scale stays 1.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal bm
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bmColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.bmColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.bmColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.bmColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column. Same skip-if-equal rule, with decimal comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal kubatura
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.kubaturaColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.kubaturaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.kubaturaColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.kubaturaColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal nosnost
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.nosnostColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.nosnostColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.nosnostColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.nosnostColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal vlhkost
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.vlhkostColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.vlhkostColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.vlhkostColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.vlhkostColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal bm_plne
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_plneColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.bm_plneColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.bm_plneColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.bm_plneColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal kubatura_plne
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.kubatura_plneColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.kubatura_plneColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.kubatura_plneColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.kubatura_plneColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 12-character column. MaxLength 12 is passed to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
			public Telvovio.General.GString ixs_spi
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spiColumn], (ushort)tableSeznam.ixs_spiColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.ixs_spiColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.ixs_spiColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.ixs_spiColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 12-character column, same as ixs_spi.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
			public Telvovio.General.GString ixs_fun
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_funColumn], (ushort)tableSeznam.ixs_funColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.ixs_funColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.ixs_funColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.ixs_funColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 50-character column read through GString.Parse with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50,0)]
			public Telvovio.General.GString popis
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)tableSeznam.popisColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.popisColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.popisColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.popisColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Date column read through GDateTime.Parse. DateTime equality compares ticks only, so
            /// a value that differs from the stored one only in Kind is treated as unchanged and
            /// not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDateTime dat_zmena
            {
                get {
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	System.DateTime dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(global::System.DateTime) || dbValue != (global::System.DateTime)prevValue)
                            this[this.tableSeznam.dat_zmenaColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 12-character column, same pattern as the other short text columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
			public Telvovio.General.GString zmenu_prov
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)tableSeznam.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.zmenu_provColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.zmenu_provColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column, same skip-if-equal rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal nosnost_plne
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.nosnost_plneColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.nosnost_plneColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.nosnost_plneColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.nosnost_plneColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// First of the decimal columns with the _c suffix. Each maps to its own column created
            /// in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal bm_c
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_cColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.bm_cColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.bm_cColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.bm_cColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column with the _c suffix, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal kubatura_c
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.kubatura_cColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.kubatura_cColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.kubatura_cColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.kubatura_cColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column with the _c suffix, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal nosnost_c
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.nosnost_cColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.nosnost_cColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.nosnost_cColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.nosnost_cColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column with the _c suffix, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal bm_plne_c
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_plne_cColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.bm_plne_cColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.bm_plne_cColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.bm_plne_cColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column with the _c suffix, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal kubatura_plne_c
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.kubatura_plne_cColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.kubatura_plne_cColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.kubatura_plne_cColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.kubatura_plne_cColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Last decimal column with the _c suffix, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal nosnost_plne_c
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.nosnost_plne_cColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.nosnost_plne_cColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.nosnost_plne_cColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.nosnost_plne_cColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// First of the decimal columns with the _p suffix. The accessor pattern is the same as
            /// for the _c set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal bm_p
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_pColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.bm_pColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.bm_pColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.bm_pColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column with the _p suffix, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal kubatura_p
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.kubatura_pColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.kubatura_pColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.kubatura_pColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.kubatura_pColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column with the _p suffix, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal nosnost_p
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.nosnost_pColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.nosnost_pColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.nosnost_pColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.nosnost_pColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column with the _p suffix, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal bm_plne_p
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.bm_plne_pColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.bm_plne_pColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.bm_plne_pColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.bm_plne_pColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Decimal column with the _p suffix, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal kubatura_plne_p
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.kubatura_plne_pColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.kubatura_plne_pColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.kubatura_plne_pColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.kubatura_plne_pColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Last decimal column with the _p suffix, same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GDecimal nosnost_plne_p
            {
                get {
					return Telvovio.General.GDecimal.Parse(this[this.tableSeznam.nosnost_plne_pColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.nosnost_plne_pColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.nosnost_plne_pColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	decimal dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(decimal) || dbValue != (decimal)prevValue)
                            this[this.tableSeznam.nosnost_plne_pColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Int column read through GInt32.Parse. A write happens only when the number differs
            /// or the cell was DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GInt32 kapacita_krabic
            {
                get {
					return Telvovio.General.GInt32.Parse(this[this.tableSeznam.kapacita_krabicColumn]);
                }
                set {
                    object prevValue = this[this.tableSeznam.kapacita_krabicColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.kapacita_krabicColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	int dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(int) || dbValue != (int)prevValue)
                            this[this.tableSeznam.kapacita_krabicColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 10-character column, the shortest string limit here. The getter passes MaxLength 10.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(10,0)]
			public Telvovio.General.GString ico
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], (ushort)tableSeznam.icoColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.icoColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.icoColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.icoColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Code column, MaxLength 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(8,0)]
			public Telvovio.General.GString segment_kod
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.segment_kodColumn], (ushort)tableSeznam.segment_kodColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.segment_kodColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.segment_kodColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.segment_kodColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Name column, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50,0)]
			public Telvovio.General.GString segment_naz
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.segment_nazColumn], (ushort)tableSeznam.segment_nazColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.segment_nazColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.segment_nazColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.segment_nazColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 256-character column, matching GLengthAttribute(256,0).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(256,0)]
			public Telvovio.General.GString nazev_zmenu_prov_add
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_zmenu_prov_addColumn], (ushort)tableSeznam.nazev_zmenu_prov_addColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.nazev_zmenu_prov_addColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.nazev_zmenu_prov_addColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.nazev_zmenu_prov_addColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 256-character column, same as nazev_zmenu_prov_add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(256,0)]
			public Telvovio.General.GString budova_segment_mistnost_add
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.budova_segment_mistnost_addColumn], (ushort)tableSeznam.budova_segment_mistnost_addColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.budova_segment_mistnost_addColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.budova_segment_mistnost_addColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.budova_segment_mistnost_addColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// 12-character column, same read and conditional-write pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12,0)]
			public Telvovio.General.GString ixs_ulm_nad
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulm_nadColumn], (ushort)tableSeznam.ixs_ulm_nadColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.ixs_ulm_nadColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.ixs_ulm_nadColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.ixs_ulm_nadColumn] = dbValue;
                    }
                }
            }

            /// <summary>
            /// Unlike the other string properties, this one has no GLengthAttribute, and InitClass
            /// sets no MaxLength for its column. The getter still passes the column's MaxLength to
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GString popis_nad
			{
                get {
					return Telvovio.General.GString.Parse(this[this.tableSeznam.popis_nadColumn], (ushort)tableSeznam.popis_nadColumn.MaxLength, true);
                }
                set {
                    object prevValue = this[this.tableSeznam.popis_nadColumn];
                    if (value == null || value.IsNull)
                    {
                        if (prevValue != System.DBNull.Value)
                        {
							this[this.tableSeznam.popis_nadColumn] = System.DBNull.Value;
						}
                    }
                    else
                    {
                       	string dbValue = value.BaseValue;
                        if (prevValue.GetType() != typeof(string) || dbValue != (string)prevValue)
                            this[this.tableSeznam.popis_nadColumn] = dbValue;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Row event argument class
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478
        {
            /// <summary>
            /// Row and action are fixed at construction and exposed read-only, so every handler of
            /// one event sees the same values.
            /// </summary>
            private SeznamRow eventRow;
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Created by the On* overrides of SeznamDataTable from the untyped event arguments,
            /// with the row already cast to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// The row the change or delete applies to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row
            {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The DataRowAction reported by the underlying DataTable event, such as Add, Change or
            /// Delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get {
                    return this.eventAction;
                }
            }
        }

		/// <summary>
		/// Each value equals the column's position as created in InitClass, so (int)ColSeznam.bm,
		/// which is 16, indexes the bm value in a row's ItemArray and the seventeenth argument of
		/// AddSeznamRow.
		/// </summary>
		public enum ColSeznam
		{
			   /// <summary>
			   /// The key column sits at position 0, the first entry of the value array in
			   /// AddSeznamRow.
			   /// </summary>
			   ixs_ulm=0,
			   aktivita=1,
			   mistnost_kod=2,
			   mistnost_naz=3,
			   budova_kod=4,
			   budova_naz=5,
			   kod_tyu=6,
			   ixs_ulm_nad_2=7,
			   ixs_ulm_nad_3=8,
			   ixs_ulm_nad_4=9,
			   ixs_ulm_nad_5=10,
			   uroven=11,
			   uroven_pod=12,
			   priz_nad=13,
			   paprsek=14,
			   police=15,
			   bm=16,
			   kubatura=17,
			   nosnost=18,
			   vlhkost=19,
			   bm_plne=20,
			   kubatura_plne=21,
			   ixs_spi=22,
			   ixs_fun=23,
			   popis=24,
			   dat_zmena=25,
			   zmenu_prov=26,
			   nosnost_plne=27,
			   bm_c=28,
			   kubatura_c=29,
			   nosnost_c=30,
			   bm_plne_c=31,
			   kubatura_plne_c=32,
			   nosnost_plne_c=33,
			   bm_p=34,
			   kubatura_p=35,
			   nosnost_p=36,
			   bm_plne_p=37,
			   kubatura_plne_p=38,
			   nosnost_plne_p=39,
			   kapacita_krabic=40,
			   ico=41,
			   segment_kod=42,
			   segment_naz=43,
			   nazev_zmenu_prov_add=44,
			   budova_segment_mistnost_add=45,
			   ixs_ulm_nad=46,
			   /// <summary>
			   /// The last value, 47, means there are 48 columns. A column added to InitClass needs
			   /// a matching entry here, and matching positions in AddSeznamRow and InitVars.
			   /// </summary>
			   popis_nad=47,
		}

        /// <summary>
        /// Represents the method that will handle the <see cref="SeznamRowChanging"/>, <see cref="SeznamRowChanged"/>, <see cref="SeznamRowDeleting"/>, <see cref="SeznamRowDeleted"/> events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
