#pragma warning disable 1591

namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEkovrcrDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class GEkovrcrDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the table named Seznam in Tables, so typed access skips a name
        /// lookup. InitClass sets it when a dataset is built from scratch. InitVars re-reads it
        /// from Tables after deserialization, XML reads, Clone and any Remove on Tables or
        /// Relations. It is null whenever Tables holds no table by that name, for example after an
        /// IncludeSchema read whose schema had no Seznam table.
        /// </summary>
        private SeznamDataTable tableSeznam;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            // Returns the cached field as it stands, so callers get null when no Seznam table is
            // bound. After a table is removed from Tables, the SchemaChanged handler has already
            // rebound the field, so the removed table is not handed out here.
            get {
                return this.tableSeznam;
            }
        }

#region General Methods and Properties

/// <summary>
/// Overrides DataSet's virtual property with a plain backing field. The value therefore lives in
/// this class, which is why Clone copies it onto the clone explicitly. Incoming data is not routed
/// by this property: the deserialization constructor and ReadXmlSerializable ask
/// DetermineSchemaSerializationMode about the payload instead.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.ComponentModel.Browsable(true)]
[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
{
    get
    {
        return _schemaSerializationMode;
    }
    set
    {
        _schemaSerializationMode = value;
    }
}

/// <summary>
/// Starts at IncludeSchema, the same value InitClass assigns. Because of this initializer the field
/// already holds that value in the deserialization constructor, which never runs InitClass.
/// </summary>
private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds an empty dataset with the Seznam table in place. BeginInit and EndInit bracket
        /// InitClass, so the schema is created as one initialization step. SchemaChanged is
        /// attached only after InitClass has added the table, so that addition never reaches the
        /// handler; it would be ignored anyway, because the handler acts only on removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GEkovrcrDataSet() {
            BeginInit();
            InitClass();
            // A single delegate instance is shared by the Tables and Relations collections. A
            // Remove on either collection makes SchemaChanged rebind the cached table field.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. base(info, context, false) is told not to build the schema,
        /// so this body decides how to rebuild it from the payload. A binary payload takes the
        /// short branch below; an XML payload carries its schema as a string, which is replayed
        /// before GetSerializationData loads the rows. SchemaChanged is attached at the end of both
        /// paths.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEkovrcrDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary format. Only the dataset's table field is bound here: InitVars(false) skips
            // column binding, because a SeznamDataTable restored from a binary stream binds its
            // own columns in its serialization constructor. The method then returns without
            // reading the XmlSchema entry and without calling GetSerializationData.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML format. The schema text is stored under the key XmlSchema and is read up front
            // because both branches below need it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema. The schema is loaded into a scratch DataSet first, so that its Seznam
            // table can be replaced by a typed SeznamDataTable before anything is merged into this
            // instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Wraps the scratch table's settings in a typed table. The internal constructor
                // copies only table-level properties, so the columns arrive later through Merge.
                // If the schema has no Seznam table nothing is added here, and tableSeznam ends up
                // null after InitVars.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset name, prefix, namespace, locale, case rule and constraint switch are
                // taken from the scratch dataset one by one. Merge below brings in tables, columns
                // and rows, but these properties are set explicitly.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false and MissingSchemaAction is Add. The scratch dataset's
                // columns and constraints are therefore added to the typed table already sitting
                // in Tables under the same name, which gives it the serialized schema.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds tableSeznam and, through InitVars(true), every column field to the columns
                // Merge has just created. Without this call the column fields would stay null and
                // every SeznamRow property would throw.
                this.InitVars();
            }
            else {
                // ExcludeSchema. The schema text is read directly into this instance instead of
                // going through a scratch dataset.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // The rows are loaded only after the schema exists in either branch, so the values
            // land in the columns just built.
            this.GetSerializationData(info, context);
            // Attached last, so the table additions made while rebuilding never reach
            // SchemaChanged. Later removals of a table or relation rebind tableSeznam.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// DataSet invokes this override when a derived dataset has to recreate its own schema. It
        /// repeats InitClass inside BeginInit and EndInit, as the public constructor does, but it
        /// does not attach the SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            BeginInit();
            InitClass();
            EndInit();
        }
        
        /// <summary>
        /// base.Clone returns an instance of this same type carrying the schema but no rows, which
        /// is why the cast succeeds. InitVars then points the clone's tableSeznam and column fields
        /// at the clone's own table and columns instead of leaving them unset. The serialization
        /// mode is copied by hand because it lives in this class's backing field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GEkovrcrDataSet cln = ((GEkovrcrDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returns false, so the Tables collection is reported as having nothing to persist; a
        /// typed dataset recreates its tables in InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables but for relations. This dataset defines no relations in
        /// InitClass, so there is nothing to persist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Read side of IXmlSerializable. With an inline schema, Reset clears this instance, the
        /// whole document (schema and rows) is read into a scratch DataSet, and the typed table is
        /// rebuilt and merged as in the deserialization constructor. Without an inline schema, the
        /// XML is read into this instance using the schema it already holds. Both paths end with
        /// InitVars so the cached fields match the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this instance before the rebuild. The cached fields are not
                // trusted again until the InitVars call at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the scratch dataset consumes both the inline schema and the rows from
                // the same reader.
                ds.ReadXml(reader);
                // The scratch table is wrapped again, as in the deserialization constructor, so
                // the typed table rather than a plain DataTable receives the merged columns and
                // rows.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging after the typed table is in Tables makes the rows arrive as SeznamRow
                // instances, because this table's NewRowFromBuilder creates every row it
                // materializes.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // No inline schema. The reader's content goes into the schema this dataset already
                // has, normally the one built by InitClass in the public constructor.
                this.ReadXml(reader);
                // Rebinds in case reading changed the table set, for example by adding or
                // replacing tables.
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this dataset's XSD as an XmlSchema object by writing it into a memory stream
        /// and parsing it back. Both schema-provider methods call it on a freshly built instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8 and leave the encoding attribute out
            // of the XML declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream has to be rewound after writing. Read from the end position, the reader
            // would find an empty document and XmlSchema.Read would fail.
            stream.Position = 0;
            // The validation handler is null, so any schema error comes back from XmlSchema.Read
            // as an exception instead of a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which rebinds both the table field and every column field.
        /// It is called after anything that may have replaced the table or its columns: merges, XML
        /// reads, Clone and table or relation removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name in the base collection. If no table is called Seznam, the
        /// field becomes null and column binding is skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            // In this class, false is passed only by the binary branch of the deserialization
            // constructor, where the table has already bound its own columns.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            // Runs on every binding, including the rebinds triggered by removals and the one
            // performed on each clone.
            UpdateFromNamespace(true);
        }

        /// <summary>
        /// Sets the dataset-level identity and creates the single Seznam table. It runs from the
        /// public constructor and from InitializeDerivedDataSet, never from the deserialization
        /// constructor. The namespace assigned here is the value the two schema-provider methods
        /// put into their generated types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GEkovrcrDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Eko.GEkoEkovrcr/1.0";
            // A fixed en-US culture governs the string comparisons and sorting done inside the
            // dataset, so results do not depend on the culture of the machine running it.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the table's primary-key UniqueConstraint is not
            // enforced while it stays false. Two rows with the same four key values are therefore
            // not rejected, and Find then returns one of them.
            this.EnforceConstraints = false;


            // Assigned through the overridden property, so the value lands in
            // _schemaSerializationMode.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's public constructor runs its own InitClass, so all 79 columns and the
            // primary key exist before the table joins Tables.
            this.tableSeznam = new SeznamDataTable();
            // The table is added before the SchemaChanged handler is attached in the constructor,
            // so this addition reaches no handler.
            base.Tables.Add(this.tableSeznam);

            // Sets the base-class fields m_ixsxme, m_xmeta_ver (to 1) and m_xmeta_subver (to 0).
            // No member of this class reads them back.
            m_ixsxme = @"Eko.GEkoEkovrcr";
            m_xmeta_ver = (uint) 1;
            m_xmeta_subver = (uint) 0;
        }
        
        /// <summary>
        /// Always false, so design-time code generation never writes the Seznam property out;
        /// InitClass rebuilds the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Handler shared by the Tables and Relations CollectionChanged events. Only a Remove
        /// action triggers a rebind, after which tableSeznam is null or refers to whatever table is
        /// then named Seznam. Add and Refresh actions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// XmlSchemaProvider method named in the class attribute. It returns a complex type whose
        /// content is a single xs:any in the dataset's namespace, and it registers the full dataset
        /// schema in xs unless the byte comparison below finds a copy already there. Each call
        /// builds a throwaway dataset just to read its namespace and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            GEkovrcrDataSet ds = new GEkovrcrDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The xs:any keeps the default occurrence of exactly once and restricts only the
            // namespace. The actual element structure lives in the dataset schema added to xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema is produced through GetSchemaSerializable, so it reflects exactly what
            // InitClass built for the new instance.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only when xs already holds schemas for the same target namespace is there anything
            // to compare; otherwise the schema is added straight away at the end.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The candidate schema is serialized once into s1, and every existing schema
                    // in that namespace is serialized into s2 for a byte-level comparison.
                    dsSchema.Write(s1);
                    // Walks every schema xs holds for the target namespace and stops at the first
                    // one the comparison accepts.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each write, so bytes from a longer schema
                        // compared earlier cannot linger past the new end.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different length are skipped without a byte walk. A
                        // 1,200-byte candidate against a 1,180-byte existing schema goes straight
                        // on to the next schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads s1 and s2 in lockstep and stops at the end of s1 or at the
                            // first unequal pair of bytes; the loop body is empty and the
                            // condition does all the work. For two 10-byte streams that differ at
                            // index 2, the loop stops with s1 at position 3.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match. The type is returned
                            // without adding the schema to xs a second time.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every exit, including the
                    // early return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema in xs shared the target namespace or none was accepted by the
            // comparison. The dataset schema is added, and the same complex type is returned as in
            // the early exit.
            xs.Add(dsSchema);
            return type;
        }
#endregion


        /// <summary>
        /// Hides DataSet.Tables only to attach attributes. Hidden designer visibility keeps
        /// designers from persisting the collection, while reads still return base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same pattern as Tables: the relations collection is returned unchanged but hidden from
        /// designer persistence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

#region Typed Tables
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Cached DataColumn references, one per column, filled by InitClass for a table built
            /// from scratch and by InitVars after cloning, merging or deserialization. Row
            /// properties index cells through these fields, so a field left null because the schema
            /// lacks that column makes the matching row property throw.
            /// </summary>
            private global::System.Data.DataColumn columnixs_rci;
            
            private global::System.Data.DataColumn columnxuete;
            
            private global::System.Data.DataColumn columnixs_roz;
            
            private global::System.Data.DataColumn columnuea;
            
            private global::System.Data.DataColumn columnueb;
            
            private global::System.Data.DataColumn columnuec;
            
            private global::System.Data.DataColumn columnued;
            
            private global::System.Data.DataColumn columnuee;
            
            private global::System.Data.DataColumn columnuef;
            
            private global::System.Data.DataColumn columnueg;
            
            private global::System.Data.DataColumn columnueh;
            
            private global::System.Data.DataColumn columnuei;
            
            private global::System.Data.DataColumn columnuej;
            
            private global::System.Data.DataColumn columnte0;
            
            private global::System.Data.DataColumn columnte1;
            
            private global::System.Data.DataColumn columnte2;
            
            private global::System.Data.DataColumn columnte3;
            
            private global::System.Data.DataColumn columnte4;
            
            private global::System.Data.DataColumn columnuek;
            
            private global::System.Data.DataColumn columnuel;
            
            private global::System.Data.DataColumn columnuem;
            
            private global::System.Data.DataColumn columnuen;
            
            private global::System.Data.DataColumn columnte5;
            
            private global::System.Data.DataColumn columnte6;
            
            private global::System.Data.DataColumn columnte7;
            
            private global::System.Data.DataColumn columnte8;
            
            private global::System.Data.DataColumn columnte9;
            
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnaktivita_uct;
            
            private global::System.Data.DataColumn columnaktivita_roz;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnkod;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnuroven_kon;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnbupsrr;
            
            private global::System.Data.DataColumn columno_uea;
            
            private global::System.Data.DataColumn columno_ueb;
            
            private global::System.Data.DataColumn columno_uec;
            
            private global::System.Data.DataColumn columno_ued;
            
            private global::System.Data.DataColumn columno_uee;
            
            private global::System.Data.DataColumn columno_uef;
            
            private global::System.Data.DataColumn columno_ueg;
            
            private global::System.Data.DataColumn columno_ueh;
            
            private global::System.Data.DataColumn columno_uei;
            
            private global::System.Data.DataColumn columno_uej;
            
            private global::System.Data.DataColumn columno_te0;
            
            private global::System.Data.DataColumn columno_te1;
            
            private global::System.Data.DataColumn columno_te2;
            
            private global::System.Data.DataColumn columno_te3;
            
            private global::System.Data.DataColumn columno_te4;
            
            private global::System.Data.DataColumn columno_uek;
            
            private global::System.Data.DataColumn columno_uel;
            
            private global::System.Data.DataColumn columno_uem;
            
            private global::System.Data.DataColumn columno_uen;
            
            private global::System.Data.DataColumn columno_te5;
            
            private global::System.Data.DataColumn columno_te6;
            
            private global::System.Data.DataColumn columno_te7;
            
            private global::System.Data.DataColumn columno_te8;
            
            private global::System.Data.DataColumn columno_te9;
            
            private global::System.Data.DataColumn columnixs_indir;
            
            private global::System.Data.DataColumn columnexp_cmd;
            
            private global::System.Data.DataColumn columnexp_stav;
            
            private global::System.Data.DataColumn columnzd;
            
            private global::System.Data.DataColumn columnpriz_nekumul;
            
            private global::System.Data.DataColumn columndat_mpd0;
            
            private global::System.Data.DataColumn columnrok;
            
            private global::System.Data.DataColumn columnrozvrh_nazev;
            
            private global::System.Data.DataColumn columnnazev_cis;
            
            private global::System.Data.DataColumn columnprefix;
            
            private global::System.Data.DataColumn columnsufix;
            
            private global::System.Data.DataColumn columndb_nazev;
            
            private global::System.Data.DataColumn columndelka;
            
            private global::System.Data.DataColumn columndelka_db;
            
            /// <summary>
            /// Last of the column fields. Its column is the 79th and final one created by
            /// InitClass, at index 78.
            /// </summary>
            private global::System.Data.DataColumn columnDataColumn1;
            
            /// <summary>
            /// The column accessors return the cached fields unchanged. A field is null until
            /// InitClass or InitVars has run against a table that contains a column with that exact
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_rciColumn {
                get {
                    return this.columnixs_rci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xueteColumn {
                get {
                    return this.columnxuete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_rozColumn {
                get {
                    return this.columnixs_roz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueaColumn {
                get {
                    return this.columnuea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uebColumn {
                get {
                    return this.columnueb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uecColumn {
                get {
                    return this.columnuec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uedColumn {
                get {
                    return this.columnued;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueeColumn {
                get {
                    return this.columnuee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uefColumn {
                get {
                    return this.columnuef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uegColumn {
                get {
                    return this.columnueg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uehColumn {
                get {
                    return this.columnueh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ueiColumn {
                get {
                    return this.columnuei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uejColumn {
                get {
                    return this.columnuej;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te0Column {
                get {
                    return this.columnte0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te1Column {
                get {
                    return this.columnte1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te2Column {
                get {
                    return this.columnte2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te3Column {
                get {
                    return this.columnte3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te4Column {
                get {
                    return this.columnte4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uekColumn {
                get {
                    return this.columnuek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uelColumn {
                get {
                    return this.columnuel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uemColumn {
                get {
                    return this.columnuem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uenColumn {
                get {
                    return this.columnuen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te5Column {
                get {
                    return this.columnte5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te6Column {
                get {
                    return this.columnte6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te7Column {
                get {
                    return this.columnte7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te8Column {
                get {
                    return this.columnte8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn te9Column {
                get {
                    return this.columnte9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_uctColumn {
                get {
                    return this.columnaktivita_uct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_rozColumn {
                get {
                    return this.columnaktivita_roz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kodColumn {
                get {
                    return this.columnkod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_konColumn {
                get {
                    return this.columnuroven_kon;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bupsrrColumn {
                get {
                    return this.columnbupsrr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueaColumn {
                get {
                    return this.columno_uea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uebColumn {
                get {
                    return this.columno_ueb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uecColumn {
                get {
                    return this.columno_uec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uedColumn {
                get {
                    return this.columno_ued;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueeColumn {
                get {
                    return this.columno_uee;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uefColumn {
                get {
                    return this.columno_uef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uegColumn {
                get {
                    return this.columno_ueg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uehColumn {
                get {
                    return this.columno_ueh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_ueiColumn {
                get {
                    return this.columno_uei;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uejColumn {
                get {
                    return this.columno_uej;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te0Column {
                get {
                    return this.columno_te0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te1Column {
                get {
                    return this.columno_te1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te2Column {
                get {
                    return this.columno_te2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te3Column {
                get {
                    return this.columno_te3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te4Column {
                get {
                    return this.columno_te4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uekColumn {
                get {
                    return this.columno_uek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uelColumn {
                get {
                    return this.columno_uel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uemColumn {
                get {
                    return this.columno_uem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_uenColumn {
                get {
                    return this.columno_uen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te5Column {
                get {
                    return this.columno_te5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te6Column {
                get {
                    return this.columno_te6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te7Column {
                get {
                    return this.columno_te7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te8Column {
                get {
                    return this.columno_te8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn o_te9Column {
                get {
                    return this.columno_te9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_indirColumn {
                get {
                    return this.columnixs_indir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn exp_cmdColumn {
                get {
                    return this.columnexp_cmd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn exp_stavColumn {
                get {
                    return this.columnexp_stav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdColumn {
                get {
                    return this.columnzd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_nekumulColumn {
                get {
                    return this.columnpriz_nekumul;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpd0Column {
                get {
                    return this.columndat_mpd0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rokColumn {
                get {
                    return this.columnrok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rozvrh_nazevColumn {
                get {
                    return this.columnrozvrh_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_cisColumn {
                get {
                    return this.columnnazev_cis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prefixColumn {
                get {
                    return this.columnprefix;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sufixColumn {
                get {
                    return this.columnsufix;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn db_nazevColumn {
                get {
                    return this.columndb_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn delkaColumn {
                get {
                    return this.columndelka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn delka_dbColumn {
                get {
                    return this.columndelka_db;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn1Column {
                get {
                    return this.columnDataColumn1;
                }
            }
            
            /// <summary>
            /// Reads Count from the GDataRowCollection wrapper that the Rows property builds around
            /// base.Rows on every access, so each call allocates a new wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Positional access through the Rows wrapper. The cast to SeznamRow holds for rows
            /// this table creates, because NewRowFromBuilder makes each of them a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of RowChanging, RowChanged, RowDeleting and RowDeleted. The
            /// OnRow* overrides raise each one right after the base event, with the row already
            /// cast to SeznamRow.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            /// <summary>
            /// Builds a standalone table with the full column set and primary key. Seznam is the
            /// exact name the dataset's InitVars and both XML readers look up, so renaming it would
            /// leave tableSeznam unbound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                // BeginInit and EndInit bracket InitClass, so the columns and the key constraint
                // are created within one initialization.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used by the dataset's XML readers to wrap a table read into a scratch dataset. It
            /// copies the name, prefix and minimum capacity. CaseSensitive, Locale and Namespace
            /// are copied only when they differ from the scratch table's own dataset, so otherwise
            /// the typed table inherits them from the dataset it joins. No columns are created
            /// here; Merge supplies them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // table.DataSet is used without a check, so the source table must belong to a
                // dataset, as the scratch tables passed in by the readers do.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name. A table using en-US inside an en-US
                // dataset leaves Locale untouched, whereas a de-DE table inside an en-US dataset
                // keeps de-DE.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, since no dataset-level
                // value is consulted for them here.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Binary deserialization constructor. The base constructor restores the columns and
            /// rows, and InitVars then binds the cached column fields to those restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds a row that has already been built, usually one obtained from NewSeznamRow,
            /// through the Rows wrapper. Before this call such a row is detached and belongs to no
            /// row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by its four primary-key values, in the column order of the PrimaryKey
            /// constraint built in InitClass: ixs_rci, xuete, ixs_roz, uroven_kon. The lookup goes
            /// through the Rows wrapper, and a null result stays null after the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
            public SeznamRow FindByixs_rcixueteixs_rozuroven_kon(
                        string ixs_rci, 
                        string xuete, 
                        string ixs_roz, 
                        string uroven_kon) {
                // The values have to follow the constraint's column order. Passing xuete and
                // ixs_roz the other way round searches for a different key.
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_rci,
                            xuete,
                            ixs_roz,
                            uroven_kon})));
            }
            
            /// <summary>
            /// Non-generic enumeration goes through the Rows wrapper, the same way the generic
            /// GetEnumerator below does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone gets its new instance from CreateInstance, so the clone is a
            /// SeznamDataTable. InitVars then makes the clone's column fields refer to the clone's
            /// own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a fresh empty instance of the same type, for
            /// example when cloning. Returning the typed class keeps such copies typed, and the
            /// public constructor gives them the full schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds each column field by name from Columns. A name that Columns does not contain
            /// yields null for that field rather than an error. Any column renamed in InitClass has
            /// to be renamed here as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_rci = base.Columns["ixs_rci"];
                this.columnxuete = base.Columns["xuete"];
                this.columnixs_roz = base.Columns["ixs_roz"];
                this.columnuea = base.Columns["uea"];
                this.columnueb = base.Columns["ueb"];
                this.columnuec = base.Columns["uec"];
                this.columnued = base.Columns["ued"];
                this.columnuee = base.Columns["uee"];
                this.columnuef = base.Columns["uef"];
                this.columnueg = base.Columns["ueg"];
                this.columnueh = base.Columns["ueh"];
                this.columnuei = base.Columns["uei"];
                this.columnuej = base.Columns["uej"];
                this.columnte0 = base.Columns["te0"];
                this.columnte1 = base.Columns["te1"];
                this.columnte2 = base.Columns["te2"];
                this.columnte3 = base.Columns["te3"];
                this.columnte4 = base.Columns["te4"];
                this.columnuek = base.Columns["uek"];
                this.columnuel = base.Columns["uel"];
                this.columnuem = base.Columns["uem"];
                this.columnuen = base.Columns["uen"];
                this.columnte5 = base.Columns["te5"];
                this.columnte6 = base.Columns["te6"];
                this.columnte7 = base.Columns["te7"];
                this.columnte8 = base.Columns["te8"];
                this.columnte9 = base.Columns["te9"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita_uct = base.Columns["aktivita_uct"];
                this.columnaktivita_roz = base.Columns["aktivita_roz"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnkod = base.Columns["kod"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnuroven_kon = base.Columns["uroven_kon"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnbupsrr = base.Columns["bupsrr"];
                this.columno_uea = base.Columns["o_uea"];
                this.columno_ueb = base.Columns["o_ueb"];
                this.columno_uec = base.Columns["o_uec"];
                this.columno_ued = base.Columns["o_ued"];
                this.columno_uee = base.Columns["o_uee"];
                this.columno_uef = base.Columns["o_uef"];
                this.columno_ueg = base.Columns["o_ueg"];
                this.columno_ueh = base.Columns["o_ueh"];
                this.columno_uei = base.Columns["o_uei"];
                this.columno_uej = base.Columns["o_uej"];
                this.columno_te0 = base.Columns["o_te0"];
                this.columno_te1 = base.Columns["o_te1"];
                this.columno_te2 = base.Columns["o_te2"];
                this.columno_te3 = base.Columns["o_te3"];
                this.columno_te4 = base.Columns["o_te4"];
                this.columno_uek = base.Columns["o_uek"];
                this.columno_uel = base.Columns["o_uel"];
                this.columno_uem = base.Columns["o_uem"];
                this.columno_uen = base.Columns["o_uen"];
                this.columno_te5 = base.Columns["o_te5"];
                this.columno_te6 = base.Columns["o_te6"];
                this.columno_te7 = base.Columns["o_te7"];
                this.columno_te8 = base.Columns["o_te8"];
                this.columno_te9 = base.Columns["o_te9"];
                this.columnixs_indir = base.Columns["ixs_indir"];
                this.columnexp_cmd = base.Columns["exp_cmd"];
                this.columnexp_stav = base.Columns["exp_stav"];
                this.columnzd = base.Columns["zd"];
                this.columnpriz_nekumul = base.Columns["priz_nekumul"];
                this.columndat_mpd0 = base.Columns["dat_mpd0"];
                this.columnrok = base.Columns["rok"];
                this.columnrozvrh_nazev = base.Columns["rozvrh_nazev"];
                this.columnnazev_cis = base.Columns["nazev_cis"];
                this.columnprefix = base.Columns["prefix"];
                this.columnsufix = base.Columns["sufix"];
                this.columndb_nazev = base.Columns["db_nazev"];
                this.columndelka = base.Columns["delka"];
                this.columndelka_db = base.Columns["delka_db"];
                // The final lookup; after it every field reflects the current Columns collection,
                // whichever path built it.
                this.columnDataColumn1 = base.Columns["DataColumn1"];
            }
            
            /// <summary>
            /// Creates the 79 columns in a fixed order, which is the order that AddSeznamRow's
            /// value array and the ColSeznam enum also follow. The composite primary key comes
            /// next, then the per-column null and length rules. Only tables built by the public
            /// constructor, including those made through CreateInstance, run this method; tables
            /// rebuilt from XML or serialization get their columns elsewhere.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Every column uses MappingType.Element, so in XML each value is written as a
                // child element of the row rather than as an attribute.
                this.columnixs_rci = new global::System.Data.DataColumn("ixs_rci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_rci);
                this.columnxuete = new global::System.Data.DataColumn("xuete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxuete);
                this.columnixs_roz = new global::System.Data.DataColumn("ixs_roz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_roz);
                this.columnuea = new global::System.Data.DataColumn("uea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea);
                this.columnueb = new global::System.Data.DataColumn("ueb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb);
                this.columnuec = new global::System.Data.DataColumn("uec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuec);
                this.columnued = new global::System.Data.DataColumn("ued", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnued);
                this.columnuee = new global::System.Data.DataColumn("uee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuee);
                this.columnuef = new global::System.Data.DataColumn("uef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef);
                this.columnueg = new global::System.Data.DataColumn("ueg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueg);
                this.columnueh = new global::System.Data.DataColumn("ueh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueh);
                this.columnuei = new global::System.Data.DataColumn("uei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuei);
                this.columnuej = new global::System.Data.DataColumn("uej", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuej);
                this.columnte0 = new global::System.Data.DataColumn("te0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte0);
                this.columnte1 = new global::System.Data.DataColumn("te1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte1);
                this.columnte2 = new global::System.Data.DataColumn("te2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte2);
                this.columnte3 = new global::System.Data.DataColumn("te3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte3);
                this.columnte4 = new global::System.Data.DataColumn("te4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte4);
                this.columnuek = new global::System.Data.DataColumn("uek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuek);
                this.columnuel = new global::System.Data.DataColumn("uel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuel);
                this.columnuem = new global::System.Data.DataColumn("uem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuem);
                this.columnuen = new global::System.Data.DataColumn("uen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuen);
                this.columnte5 = new global::System.Data.DataColumn("te5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte5);
                this.columnte6 = new global::System.Data.DataColumn("te6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte6);
                this.columnte7 = new global::System.Data.DataColumn("te7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte7);
                this.columnte8 = new global::System.Data.DataColumn("te8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte8);
                this.columnte9 = new global::System.Data.DataColumn("te9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte9);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // First Int16 column. aktivita_uct, aktivita_roz, aktivita, exp_stav, zd,
                // priz_nekumul, rok, delka and delka_db are the nine short columns, and their row
                // properties use GInt16.
                this.columnaktivita_uct = new global::System.Data.DataColumn("aktivita_uct", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_uct);
                this.columnaktivita_roz = new global::System.Data.DataColumn("aktivita_roz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_roz);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnkod = new global::System.Data.DataColumn("kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod);
                // dat_od, dat_do, dat_zmena and dat_mpd0 are the four DateTime columns. The first
                // two are exposed as GDate and the other two as GDateTime, but all four store
                // System.DateTime.
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnuroven_kon = new global::System.Data.DataColumn("uroven_kon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_kon);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnbupsrr = new global::System.Data.DataColumn("bupsrr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbupsrr);
                this.columno_uea = new global::System.Data.DataColumn("o_uea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uea);
                this.columno_ueb = new global::System.Data.DataColumn("o_ueb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueb);
                this.columno_uec = new global::System.Data.DataColumn("o_uec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uec);
                this.columno_ued = new global::System.Data.DataColumn("o_ued", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ued);
                this.columno_uee = new global::System.Data.DataColumn("o_uee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uee);
                this.columno_uef = new global::System.Data.DataColumn("o_uef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uef);
                this.columno_ueg = new global::System.Data.DataColumn("o_ueg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueg);
                this.columno_ueh = new global::System.Data.DataColumn("o_ueh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueh);
                this.columno_uei = new global::System.Data.DataColumn("o_uei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uei);
                this.columno_uej = new global::System.Data.DataColumn("o_uej", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uej);
                this.columno_te0 = new global::System.Data.DataColumn("o_te0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te0);
                this.columno_te1 = new global::System.Data.DataColumn("o_te1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te1);
                this.columno_te2 = new global::System.Data.DataColumn("o_te2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te2);
                this.columno_te3 = new global::System.Data.DataColumn("o_te3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te3);
                this.columno_te4 = new global::System.Data.DataColumn("o_te4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te4);
                this.columno_uek = new global::System.Data.DataColumn("o_uek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uek);
                this.columno_uel = new global::System.Data.DataColumn("o_uel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uel);
                this.columno_uem = new global::System.Data.DataColumn("o_uem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uem);
                this.columno_uen = new global::System.Data.DataColumn("o_uen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uen);
                this.columno_te5 = new global::System.Data.DataColumn("o_te5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te5);
                this.columno_te6 = new global::System.Data.DataColumn("o_te6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te6);
                this.columno_te7 = new global::System.Data.DataColumn("o_te7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te7);
                this.columno_te8 = new global::System.Data.DataColumn("o_te8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te8);
                this.columno_te9 = new global::System.Data.DataColumn("o_te9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te9);
                this.columnixs_indir = new global::System.Data.DataColumn("ixs_indir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_indir);
                this.columnexp_cmd = new global::System.Data.DataColumn("exp_cmd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexp_cmd);
                this.columnexp_stav = new global::System.Data.DataColumn("exp_stav", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexp_stav);
                this.columnzd = new global::System.Data.DataColumn("zd", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzd);
                this.columnpriz_nekumul = new global::System.Data.DataColumn("priz_nekumul", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nekumul);
                this.columndat_mpd0 = new global::System.Data.DataColumn("dat_mpd0", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd0);
                this.columnrok = new global::System.Data.DataColumn("rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok);
                this.columnrozvrh_nazev = new global::System.Data.DataColumn("rozvrh_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrozvrh_nazev);
                this.columnnazev_cis = new global::System.Data.DataColumn("nazev_cis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_cis);
                this.columnprefix = new global::System.Data.DataColumn("prefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprefix);
                this.columnsufix = new global::System.Data.DataColumn("sufix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsufix);
                this.columndb_nazev = new global::System.Data.DataColumn("db_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndb_nazev);
                this.columndelka = new global::System.Data.DataColumn("delka", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndelka);
                this.columndelka_db = new global::System.Data.DataColumn("delka_db", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndelka_db);
                this.columnDataColumn1 = new global::System.Data.DataColumn("DataColumn1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataColumn1);
                // Passing true for isPrimaryKey makes this UniqueConstraint the table's
                // PrimaryKey, which is what Rows.Find searches on. The four key columns are also
                // declared non-null explicitly below.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_rci,
                                this.columnxuete,
                                this.columnixs_roz,
                                this.columnuroven_kon}, true));
                // The MaxLength values set here (12 for ixs_rci, 148 for xuete, 1 for uroven_kon
                // and so on) match the GLength attributes on SeznamRow and are what each getter
                // passes to GString.Parse. String columns given no MaxLength keep the default of
                // -1.
                this.columnixs_rci.AllowDBNull = false;
                this.columnixs_rci.MaxLength = 12;
                this.columnxuete.AllowDBNull = false;
                this.columnxuete.MaxLength = 148;
                this.columnixs_roz.AllowDBNull = false;
                this.columnixs_roz.MaxLength = 12;
                // uea through uej and te0 through te4 are declared non-null. uek through uen and
                // te5 through te9 receive no such rule and stay nullable.
                this.columnuea.AllowDBNull = false;
                this.columnueb.AllowDBNull = false;
                this.columnuec.AllowDBNull = false;
                this.columnued.AllowDBNull = false;
                this.columnuee.AllowDBNull = false;
                this.columnuef.AllowDBNull = false;
                this.columnueg.AllowDBNull = false;
                this.columnueh.AllowDBNull = false;
                this.columnuei.AllowDBNull = false;
                this.columnuej.AllowDBNull = false;
                this.columnte0.AllowDBNull = false;
                this.columnte1.AllowDBNull = false;
                this.columnte2.AllowDBNull = false;
                this.columnte3.AllowDBNull = false;
                this.columnte4.AllowDBNull = false;
                // lic is both non-null and limited to 4 characters.
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                // Of the short columns, aktivita_uct, aktivita_roz, aktivita, exp_stav, zd and
                // priz_nekumul are non-null, while rok, delka and delka_db stay nullable.
                this.columnaktivita_uct.AllowDBNull = false;
                this.columnaktivita_roz.AllowDBNull = false;
                // zkratka, nazev and kod carry a length limit (16, 50 and 30) but stay nullable.
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 50;
                this.columnkod.MaxLength = 30;
                // uroven_kon is a one-character, non-null key column.
                this.columnuroven_kon.AllowDBNull = false;
                this.columnuroven_kon.MaxLength = 1;
                this.columnaktivita.AllowDBNull = false;
                // dat_zmena and zmenu_prov are declared non-null; zmenu_prov is also limited to 12
                // characters.
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnbupsrr.MaxLength = 6;
                // The o_ block repeats the pattern of the first block, except that o_ueb gets no
                // AllowDBNull rule. o_ueb therefore stays nullable, like o_uek through o_te9.
                this.columno_uea.AllowDBNull = false;
                this.columno_uec.AllowDBNull = false;
                this.columno_ued.AllowDBNull = false;
                this.columno_uee.AllowDBNull = false;
                this.columno_uef.AllowDBNull = false;
                this.columno_ueg.AllowDBNull = false;
                this.columno_ueh.AllowDBNull = false;
                this.columno_uei.AllowDBNull = false;
                this.columno_uej.AllowDBNull = false;
                this.columno_te0.AllowDBNull = false;
                this.columno_te1.AllowDBNull = false;
                this.columno_te2.AllowDBNull = false;
                this.columno_te3.AllowDBNull = false;
                this.columno_te4.AllowDBNull = false;
                // ixs_indir has the same 12-character limit as ixs_rci and ixs_roz but is
                // nullable.
                this.columnixs_indir.MaxLength = 12;
                // exp_cmd is a non-null single character, the same shape as uroven_kon.
                this.columnexp_cmd.AllowDBNull = false;
                this.columnexp_cmd.MaxLength = 1;
                this.columnexp_stav.AllowDBNull = false;
                this.columnzd.AllowDBNull = false;
                this.columnpriz_nekumul.AllowDBNull = false;
                // dat_mpd0 gets the last rule. Apart from dat_mpd0, every column created after
                // priz_nekumul stays nullable and unlimited in length.
                this.columndat_mpd0.AllowDBNull = false;
            }
            
            /// <summary>
            /// Creates a detached row carrying this table's schema. It has to be filled and then
            /// passed to AddSeznamRow(row) before it becomes part of Rows. The cast holds because
            /// NewRow goes through NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every row it materializes, including rows arriving through
            /// Merge, ReadXml and deserialization, so every row of this table is a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first, so ordinary RowChanged subscribers see the change
            /// before the typed event fires. The typed event is raised only when at least one
            /// handler is subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Mirrors OnRowChanged for the Changing phase. e.Action tells subscribers whether the
            /// row is being added, changed or committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires after a delete has been applied to the row. Reading SeznamRow properties on
            /// e.Row at this point throws, because the row no longer exposes current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before the delete is applied, so handlers can still read the row's values
            /// through the typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removal goes through the Rows wrapper property rather than base.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XmlSchemaProvider method for the table class. It describes the table's XML as an
            /// optional inline schema followed by one diffgram element, with two fixed attributes
            /// naming the namespace and the typed table class. Like the dataset method, it
            /// registers the dataset schema in xs unless a copy is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole dataset is built just to obtain its namespace and serialized schema; the
                // table's definition lives inside that dataset schema.
                GEkovrcrDataSet ds = new GEkovrcrDataSet();
                // First particle: from zero to unbounded elements in the XML Schema namespace,
                // processed laxly, which admits an inline schema ahead of the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: exactly one element from the diffgram namespace (MinOccurs 1
                // with the default MaxOccurs of 1), which carries the rows.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes are fixed, so a document that supplies a different namespace or
                // table type name does not match this type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on the logic matches GetTypedDataSetSchema: the dataset schema is
                // added to xs unless the byte comparison accepts one already present.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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
                            // Streams of unequal length cannot be the same text, so the byte walk
                            // is skipped for them.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // The walk reached the end of s1, so the schema counts as present
                                // and is not added again.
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
                // Also reached when xs had no schema in the dataset's target namespace.
                xs.Add(dsSchema);
                return type;
            }


/// <summary>
/// Hides DataTable.Rows behind a typed wrapper. Every read builds a new GDataRowCollection around
/// base.Rows, and every member of this class that uses this.Rows (Count, the indexer, Find, both
/// Add methods, Remove and enumeration) goes through it. Code that holds the table through a
/// DataTable-typed reference still reaches the untyped base.Rows.
/// </summary>
public new Telvovio.General.GDataRowCollection<SeznamRow> Rows
{
get
{
return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
}
}


/// <summary>
/// Creates a row, fills all 79 columns from the wrapper arguments in creation order and adds it in
/// one step. Each non-null argument contributes its DbValue. A null argument stays null in the
/// array, and DataRow.ItemArray leaves such a column at its default, which is DBNull because
/// InitClass sets no DefaultValue. All values are set while the row is still detached, before
/// Rows.Add attaches it.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public SeznamRow AddSeznamRow(Telvovio.General.GString ixs_rci, Telvovio.General.GString xuete, Telvovio.General.GString ixs_roz, Telvovio.General.GString uea, Telvovio.General.GString ueb, Telvovio.General.GString uec, Telvovio.General.GString ued, Telvovio.General.GString uee, Telvovio.General.GString uef, Telvovio.General.GString ueg, Telvovio.General.GString ueh, Telvovio.General.GString uei, Telvovio.General.GString uej, Telvovio.General.GString te0, Telvovio.General.GString te1, Telvovio.General.GString te2, Telvovio.General.GString te3, Telvovio.General.GString te4, Telvovio.General.GString uek, Telvovio.General.GString uel, Telvovio.General.GString uem, Telvovio.General.GString uen, Telvovio.General.GString te5, Telvovio.General.GString te6, Telvovio.General.GString te7, Telvovio.General.GString te8, Telvovio.General.GString te9, Telvovio.General.GString lic, Telvovio.General.GInt16 aktivita_uct, Telvovio.General.GInt16 aktivita_roz, Telvovio.General.GString zkratka, Telvovio.General.GString nazev, Telvovio.General.GString kod, Telvovio.General.GDate dat_od, Telvovio.General.GDate dat_do, Telvovio.General.GString uroven_kon, Telvovio.General.GInt16 aktivita, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString bupsrr, Telvovio.General.GString o_uea, Telvovio.General.GString o_ueb, Telvovio.General.GString o_uec, Telvovio.General.GString o_ued, Telvovio.General.GString o_uee, Telvovio.General.GString o_uef, Telvovio.General.GString o_ueg, Telvovio.General.GString o_ueh, Telvovio.General.GString o_uei, Telvovio.General.GString o_uej, Telvovio.General.GString o_te0, Telvovio.General.GString o_te1, Telvovio.General.GString o_te2, Telvovio.General.GString o_te3, Telvovio.General.GString o_te4, Telvovio.General.GString o_uek, Telvovio.General.GString o_uel, Telvovio.General.GString o_uem, Telvovio.General.GString o_uen, Telvovio.General.GString o_te5, Telvovio.General.GString o_te6, Telvovio.General.GString o_te7, Telvovio.General.GString o_te8, Telvovio.General.GString o_te9, Telvovio.General.GString ixs_indir, Telvovio.General.GString exp_cmd, Telvovio.General.GInt16 exp_stav, Telvovio.General.GInt16 zd, Telvovio.General.GInt16 priz_nekumul, Telvovio.General.GDateTime dat_mpd0, Telvovio.General.GInt16 rok, Telvovio.General.GString rozvrh_nazev, Telvovio.General.GString nazev_cis, Telvovio.General.GString prefix, Telvovio.General.GString sufix, Telvovio.General.GString db_nazev, Telvovio.General.GInt16 delka, Telvovio.General.GInt16 delka_db, Telvovio.General.GString DataColumn1) {
// NewRow reaches NewRowFromBuilder, so the new row is already a SeznamRow with this table's column
// layout.
SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
// The array starts out holding the argument objects themselves, in column order. The checks below
// overwrite each non-null entry with its DbValue, so no wrapper object is ever passed to
// ItemArray.
object[] columnValuesArray = new object[] {
ixs_rci, xuete, ixs_roz, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, uek, uel, uem, uen, te5, te6, te7, te8, te9, lic, aktivita_uct, aktivita_roz, zkratka, nazev, kod, dat_od, dat_do, uroven_kon, aktivita, dat_zmena, zmenu_prov, bupsrr, o_uea, o_ueb, o_uec, o_ued, o_uee, o_uef, o_ueg, o_ueh, o_uei, o_uej, o_te0, o_te1, o_te2, o_te3, o_te4, o_uek, o_uel, o_uem, o_uen, o_te5, o_te6, o_te7, o_te8, o_te9, ixs_indir, exp_cmd, exp_stav, zd, priz_nekumul, dat_mpd0, rok, rozvrh_nazev, nazev_cis, prefix, sufix, db_nazev, delka, delka_db, DataColumn1};
// Index 0 is key column ixs_rci, which InitClass declares non-null; a null argument here leaves
// the cell DBNull.
if ((ixs_rci != null))
{
columnValuesArray[0] = ixs_rci.DbValue;
}
if ((xuete != null))
{
columnValuesArray[1] = xuete.DbValue;
}
if ((ixs_roz != null))
{
columnValuesArray[2] = ixs_roz.DbValue;
}
// Indexes 3 to 17 (uea through te4) are non-null columns, so callers pass values for all of them.
if ((uea != null))
{
columnValuesArray[3] = uea.DbValue;
}
if ((ueb != null))
{
columnValuesArray[4] = ueb.DbValue;
}
if ((uec != null))
{
columnValuesArray[5] = uec.DbValue;
}
if ((ued != null))
{
columnValuesArray[6] = ued.DbValue;
}
if ((uee != null))
{
columnValuesArray[7] = uee.DbValue;
}
if ((uef != null))
{
columnValuesArray[8] = uef.DbValue;
}
if ((ueg != null))
{
columnValuesArray[9] = ueg.DbValue;
}
if ((ueh != null))
{
columnValuesArray[10] = ueh.DbValue;
}
if ((uei != null))
{
columnValuesArray[11] = uei.DbValue;
}
if ((uej != null))
{
columnValuesArray[12] = uej.DbValue;
}
if ((te0 != null))
{
columnValuesArray[13] = te0.DbValue;
}
if ((te1 != null))
{
columnValuesArray[14] = te1.DbValue;
}
if ((te2 != null))
{
columnValuesArray[15] = te2.DbValue;
}
if ((te3 != null))
{
columnValuesArray[16] = te3.DbValue;
}
if ((te4 != null))
{
columnValuesArray[17] = te4.DbValue;
}
// Indexes 18 to 26 (uek through te9) are nullable, so a null argument simply leaves DBNull.
if ((uek != null))
{
columnValuesArray[18] = uek.DbValue;
}
if ((uel != null))
{
columnValuesArray[19] = uel.DbValue;
}
if ((uem != null))
{
columnValuesArray[20] = uem.DbValue;
}
if ((uen != null))
{
columnValuesArray[21] = uen.DbValue;
}
if ((te5 != null))
{
columnValuesArray[22] = te5.DbValue;
}
if ((te6 != null))
{
columnValuesArray[23] = te6.DbValue;
}
if ((te7 != null))
{
columnValuesArray[24] = te7.DbValue;
}
if ((te8 != null))
{
columnValuesArray[25] = te8.DbValue;
}
if ((te9 != null))
{
columnValuesArray[26] = te9.DbValue;
}
if ((lic != null))
{
columnValuesArray[27] = lic.DbValue;
}
// Index 28 is the first GInt16 argument; its DbValue goes into the Int16 column aktivita_uct.
if ((aktivita_uct != null))
{
columnValuesArray[28] = aktivita_uct.DbValue;
}
if ((aktivita_roz != null))
{
columnValuesArray[29] = aktivita_roz.DbValue;
}
if ((zkratka != null))
{
columnValuesArray[30] = zkratka.DbValue;
}
if ((nazev != null))
{
columnValuesArray[31] = nazev.DbValue;
}
if ((kod != null))
{
columnValuesArray[32] = kod.DbValue;
}
// Index 33, dat_od, is passed as a GDate, yet its DbValue lands in a DateTime column like the
// GDateTime columns.
if ((dat_od != null))
{
columnValuesArray[33] = dat_od.DbValue;
}
if ((dat_do != null))
{
columnValuesArray[34] = dat_do.DbValue;
}
// Index 35 is uroven_kon, the fourth key column, so it needs a value for Find to locate the row
// later.
if ((uroven_kon != null))
{
columnValuesArray[35] = uroven_kon.DbValue;
}
if ((aktivita != null))
{
columnValuesArray[36] = aktivita.DbValue;
}
// Index 37, dat_zmena, is a non-null GDateTime column.
if ((dat_zmena != null))
{
columnValuesArray[37] = dat_zmena.DbValue;
}
if ((zmenu_prov != null))
{
columnValuesArray[38] = zmenu_prov.DbValue;
}
if ((bupsrr != null))
{
columnValuesArray[39] = bupsrr.DbValue;
}
// Indexes 40 to 63 hold the o_ columns. Each sits 37 places after the column of the same suffix,
// so o_uea at 40 pairs with uea at 3.
if ((o_uea != null))
{
columnValuesArray[40] = o_uea.DbValue;
}
// Index 41 is o_ueb, the one o_ column among o_uea through o_te4 that is nullable.
if ((o_ueb != null))
{
columnValuesArray[41] = o_ueb.DbValue;
}
if ((o_uec != null))
{
columnValuesArray[42] = o_uec.DbValue;
}
if ((o_ued != null))
{
columnValuesArray[43] = o_ued.DbValue;
}
if ((o_uee != null))
{
columnValuesArray[44] = o_uee.DbValue;
}
if ((o_uef != null))
{
columnValuesArray[45] = o_uef.DbValue;
}
if ((o_ueg != null))
{
columnValuesArray[46] = o_ueg.DbValue;
}
if ((o_ueh != null))
{
columnValuesArray[47] = o_ueh.DbValue;
}
if ((o_uei != null))
{
columnValuesArray[48] = o_uei.DbValue;
}
if ((o_uej != null))
{
columnValuesArray[49] = o_uej.DbValue;
}
if ((o_te0 != null))
{
columnValuesArray[50] = o_te0.DbValue;
}
if ((o_te1 != null))
{
columnValuesArray[51] = o_te1.DbValue;
}
if ((o_te2 != null))
{
columnValuesArray[52] = o_te2.DbValue;
}
if ((o_te3 != null))
{
columnValuesArray[53] = o_te3.DbValue;
}
if ((o_te4 != null))
{
columnValuesArray[54] = o_te4.DbValue;
}
if ((o_uek != null))
{
columnValuesArray[55] = o_uek.DbValue;
}
if ((o_uel != null))
{
columnValuesArray[56] = o_uel.DbValue;
}
if ((o_uem != null))
{
columnValuesArray[57] = o_uem.DbValue;
}
if ((o_uen != null))
{
columnValuesArray[58] = o_uen.DbValue;
}
if ((o_te5 != null))
{
columnValuesArray[59] = o_te5.DbValue;
}
if ((o_te6 != null))
{
columnValuesArray[60] = o_te6.DbValue;
}
if ((o_te7 != null))
{
columnValuesArray[61] = o_te7.DbValue;
}
if ((o_te8 != null))
{
columnValuesArray[62] = o_te8.DbValue;
}
if ((o_te9 != null))
{
columnValuesArray[63] = o_te9.DbValue;
}
if ((ixs_indir != null))
{
columnValuesArray[64] = ixs_indir.DbValue;
}
if ((exp_cmd != null))
{
columnValuesArray[65] = exp_cmd.DbValue;
}
if ((exp_stav != null))
{
columnValuesArray[66] = exp_stav.DbValue;
}
if ((zd != null))
{
columnValuesArray[67] = zd.DbValue;
}
if ((priz_nekumul != null))
{
columnValuesArray[68] = priz_nekumul.DbValue;
}
// Index 69 is dat_mpd0, the last non-null column.
if ((dat_mpd0 != null))
{
columnValuesArray[69] = dat_mpd0.DbValue;
}
if ((rok != null))
{
columnValuesArray[70] = rok.DbValue;
}
if ((rozvrh_nazev != null))
{
columnValuesArray[71] = rozvrh_nazev.DbValue;
}
if ((nazev_cis != null))
{
columnValuesArray[72] = nazev_cis.DbValue;
}
if ((prefix != null))
{
columnValuesArray[73] = prefix.DbValue;
}
if ((sufix != null))
{
columnValuesArray[74] = sufix.DbValue;
}
if ((db_nazev != null))
{
columnValuesArray[75] = db_nazev.DbValue;
}
if ((delka != null))
{
columnValuesArray[76] = delka.DbValue;
}
if ((delka_db != null))
{
columnValuesArray[77] = delka_db.DbValue;
}
// Index 78, DataColumn1, is the final entry, so the array has 79 elements.
if ((DataColumn1 != null))
{
columnValuesArray[78] = DataColumn1.DbValue;
}
// The array must not be longer than the column count, or ItemArray throws; here there are 79
// entries for 79 columns.
rowSeznamRow.ItemArray = columnValuesArray;
// The row joins the table only at this point, through the Rows wrapper, after all of its values
// are set.
this.Rows.Add(rowSeznamRow);
return rowSeznamRow;
}

            /// <summary>
            /// Adds a row with every column at its default, DBNull, and returns it so the caller
            /// can set properties afterwards. Each later property assignment is then a separate
            /// edit on an attached row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Generic enumeration. The cast requires the Rows wrapper's enumerator to implement
            /// IEnumerator&lt;SeznamRow&gt;; otherwise it throws InvalidCastException.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return ((global::System.Collections.Generic.IEnumerator<SeznamRow>)(this.Rows.GetEnumerator()));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cast once in the constructor, so every property reaches the cached
            /// column fields without casting Table again.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// Rows are created only by the table, through NewRowFromBuilder; the builder ties the
            /// row to its table before this body reads Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because NewRowFromBuilder in SeznamDataTable is the only caller
                // of this internal constructor shown.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// Key column ixs_rci (index 0, MaxLength 12, non-null). GLength(12, 0) repeats the
            /// column's MaxLength, so the two numbers must change together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_rci {
                get {
                    // The raw cell, a string or DBNull, is handed to GString.Parse together with
                    // the column's MaxLength cast to ushort (12 here) and true.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_rciColumn], (ushort)this.tableSeznam.ixs_rciColumn.MaxLength, true);
               }
                // Writes only when the stored value would change. Assigning the value already held
                // therefore does not run the DataRow edit cycle and raises no column or row change
                // events.
                set {
                    // The current cell is read first so it can be compared; on a deleted row this
                    // read throws before anything is written.
                    object __structColumnValue = this[this.tableSeznam.ixs_rciColumn];
                    // Both a null reference and a value whose IsNull is true map to DBNull.
                    if ((value == null || value.IsNull))
                    {
                        // The cell is already DBNull, so nothing is written and repeated null
                        // assignments raise no events.
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.ixs_rciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // BaseValue supplies the plain string that will be stored.
                        string __value = value.BaseValue;
                        // GetType is checked first. When the cell holds DBNull its type is not
                        // string, short-circuiting skips the cast, and the value is written. When
                        // both are strings, != compares their contents ordinally, so "AB" over
                        // "AB" writes nothing while "AB" over "Ab" writes.
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            // Assigning through the DataColumn indexer raises ColumnChanging and
                            // ColumnChanged, and for an attached row RowChanging and RowChanged as
                            // well.
                            this[this.tableSeznam.ixs_rciColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Key column xuete (index 1), non-null, with the table's largest limit of 148;
            /// GLength(148, 0) mirrors that MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(148, 0)]
            public Telvovio.General.GString xuete {
                get {
                    // Here GString.Parse receives 148, the largest length any getter in this class
                    // passes.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.xueteColumn], (ushort)this.tableSeznam.xueteColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.xueteColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.xueteColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.xueteColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Third key column ixs_roz (index 2), MaxLength 12, non-null; Find expects it as the
            /// third argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_roz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_rozColumn], (ushort)this.tableSeznam.ixs_rozColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.ixs_rozColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.ixs_rozColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.ixs_rozColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uea (index 3) is non-null but has no MaxLength and no GLength attribute. The getter
            /// passes (ushort)(-1), which is 65535 in the default unchecked context, to
            /// GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uea {
                get {
                    // The column's MaxLength is -1, so the value passed here is 65535, as it is
                    // for every string column without a limit.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueaColumn], (ushort)this.tableSeznam.ueaColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.ueaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.ueaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.ueaColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueb (index 4), non-null and unlimited; its o_ counterpart o_ueb at index 41 is the
            /// exception that stays nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uebColumn], (ushort)this.tableSeznam.uebColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uebColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uebColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uebColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uec (index 5), non-null, unlimited length; paired with o_uec at index 42, which is
            /// non-null as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uec {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uecColumn], (ushort)this.tableSeznam.uecColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uecColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uecColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ued (index 6), non-null and unlimited; stored as a plain string, just as uea is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ued {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uedColumn], (ushort)this.tableSeznam.uedColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uedColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uedColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uedColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uee (index 7), non-null string column with no length rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uee {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueeColumn], (ushort)this.tableSeznam.ueeColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.ueeColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.ueeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.ueeColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uef (index 8), non-null string column; ColSeznam.uef has the ordinal 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uef {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uefColumn], (ushort)this.tableSeznam.uefColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uefColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uefColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uefColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueg (index 9), non-null string column without MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uegColumn], (ushort)this.tableSeznam.uegColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uegColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uegColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uegColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ueh (index 10), non-null; paired with o_ueh at index 47.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ueh {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uehColumn], (ushort)this.tableSeznam.uehColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uehColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uehColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uehColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uei (index 11), non-null string column with no length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uei {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ueiColumn], (ushort)this.tableSeznam.ueiColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.ueiColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.ueiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.ueiColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uej (index 12), the last of the ue-prefixed non-null block that starts at uea.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uej {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uejColumn], (ushort)this.tableSeznam.uejColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uejColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uejColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uejColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te0 (index 13), first of te0 to te4, which InitClass declares non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te0 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te0Column], (ushort)this.tableSeznam.te0Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.te0Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.te0Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.te0Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te1 (index 14), non-null, unlimited string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te1Column], (ushort)this.tableSeznam.te1Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.te1Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.te1Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.te1Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te2 (index 15), non-null; paired with o_te2 at index 52.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te2Column], (ushort)this.tableSeznam.te2Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.te2Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.te2Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.te2Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te3 (index 16), non-null string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te3Column], (ushort)this.tableSeznam.te3Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.te3Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.te3Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.te3Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te4 (index 17), the last non-null column before the nullable run from uek to te9.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te4Column], (ushort)this.tableSeznam.te4Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.te4Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.te4Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.te4Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uek (index 18) is nullable, so assigning null here stores DBNull without conflicting
            /// with any column rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uek {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uekColumn], (ushort)this.tableSeznam.uekColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uekColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uekColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uel (index 19), nullable and unlimited in length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uelColumn], (ushort)this.tableSeznam.uelColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uelColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uelColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uem (index 20), nullable string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uem {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uemColumn], (ushort)this.tableSeznam.uemColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uemColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uemColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uemColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uen (index 21), nullable; its counterpart o_uen sits at index 58.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString uen {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uenColumn], (ushort)this.tableSeznam.uenColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uenColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uenColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te5 (index 22), first of the nullable te5 to te9.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te5 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te5Column], (ushort)this.tableSeznam.te5Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.te5Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.te5Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.te5Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te6 (index 23), nullable string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te6 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te6Column], (ushort)this.tableSeznam.te6Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.te6Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.te6Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.te6Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te7 (index 24), nullable, no length rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te7 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te7Column], (ushort)this.tableSeznam.te7Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.te7Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.te7Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.te7Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te8 (index 25), nullable string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te8 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te8Column], (ushort)this.tableSeznam.te8Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.te8Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.te8Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.te8Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// te9 (index 26), nullable; the last column of the first block before lic.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString te9 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.te9Column], (ushort)this.tableSeznam.te9Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.te9Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.te9Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.te9Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// lic (index 27), non-null and limited to 4 characters; GLength(4, 0) matches
            /// MaxLength 4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4, 0)]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.licColumn], (ushort)this.tableSeznam.licColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.licColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.licColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita_uct (index 28), a non-null Int16 column exposed as GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_uct {
                get {
                    // GInt16.Parse receives only the raw cell, a boxed short or DBNull; unlike
                    // GString.Parse, it takes no length argument.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivita_uctColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.aktivita_uctColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.aktivita_uctColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // BaseValue is a short, matching the column's Int16 type, so the
                        // comparison below is numeric, and writing 5 over a stored 5 does nothing.
                        short __value = value.BaseValue;
                        // A cell holding DBNull fails the GetType test, so the short is written
                        // without the unboxing cast ever running.
                        if (__structColumnValue.GetType() != typeof(short) || __value != (short)__structColumnValue)
                        {
                            this[this.tableSeznam.aktivita_uctColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita_roz (index 29), a non-null Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita_roz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivita_rozColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.aktivita_rozColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.aktivita_rozColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(short) || __value != (short)__structColumnValue)
                        {
                            this[this.tableSeznam.aktivita_rozColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zkratka (index 30), nullable with a 16-character limit that GLength(16, 0) repeats.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(16, 0)]
            public Telvovio.General.GString zkratka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)this.tableSeznam.zkratkaColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.zkratkaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.zkratkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.zkratkaColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev (index 31), nullable, limited to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.nazevColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.nazevColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// kod (index 32), nullable, limited to 30 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(30, 0)]
            public Telvovio.General.GString kod {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.kodColumn], (ushort)this.tableSeznam.kodColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.kodColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.kodColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_od (index 33), a nullable DateTime column exposed through GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od {
                get {
                    // GDate.Parse gets only the raw cell, a boxed DateTime or DBNull.
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_odColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.dat_odColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.dat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // BaseValue yields a System.DateTime, which is what the column stores even
                        // though the property type is GDate.
                        global::System.DateTime __value = value.BaseValue;
                        // DateTime's != compares ticks and ignores Kind, so replacing a Local
                        // value with a Utc value of the same ticks writes nothing.
                        if (__structColumnValue.GetType() != typeof(global::System.DateTime) || __value != (global::System.DateTime)__structColumnValue)
                        {
                            this[this.tableSeznam.dat_odColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_do (index 34), a nullable DateTime column, also exposed as GDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_doColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.dat_doColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.dat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        global::System.DateTime __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(global::System.DateTime) || __value != (global::System.DateTime)__structColumnValue)
                        {
                            this[this.tableSeznam.dat_doColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// uroven_kon (index 35), the fourth key column: non-null and one character long.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(1, 0)]
            public Telvovio.General.GString uroven_kon {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.uroven_konColumn], (ushort)this.tableSeznam.uroven_konColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.uroven_konColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.uroven_konColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.uroven_konColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita (index 36), a non-null Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.aktivitaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(short) || __value != (short)__structColumnValue)
                        {
                            this[this.tableSeznam.aktivitaColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena (index 37), a non-null DateTime column exposed as GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    // GDateTime.Parse receives the raw cell in the same way GDate.Parse does for
                    // dat_od.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.dat_zmenaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        global::System.DateTime __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(global::System.DateTime) || __value != (global::System.DateTime)__structColumnValue)
                        {
                            this[this.tableSeznam.dat_zmenaColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov (index 38), non-null and limited to 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.zmenu_provColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.zmenu_provColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// bupsrr (index 39), nullable with a 6-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(6, 0)]
            public Telvovio.General.GString bupsrr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.bupsrrColumn], (ushort)this.tableSeznam.bupsrrColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.bupsrrColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.bupsrrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.bupsrrColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uea (index 40), first of the o_ columns, each placed 37 positions after its
            /// counterpart; non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uea {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueaColumn], (ushort)this.tableSeznam.o_ueaColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_ueaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_ueaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_ueaColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_ueb (index 41) receives no AllowDBNull rule in InitClass, so unlike ueb it accepts
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_ueb {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uebColumn], (ushort)this.tableSeznam.o_uebColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uebColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uebColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uebColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uec (index 42), non-null string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uec {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uecColumn], (ushort)this.tableSeznam.o_uecColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uecColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uecColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_ued (index 43), non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_ued {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uedColumn], (ushort)this.tableSeznam.o_uedColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uedColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uedColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uedColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uee (index 44), non-null string column without a length limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uee {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueeColumn], (ushort)this.tableSeznam.o_ueeColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_ueeColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_ueeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_ueeColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uef (index 45), non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uef {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uefColumn], (ushort)this.tableSeznam.o_uefColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uefColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uefColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uefColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_ueg (index 46), non-null string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_ueg {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uegColumn], (ushort)this.tableSeznam.o_uegColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uegColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uegColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uegColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_ueh (index 47), non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_ueh {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uehColumn], (ushort)this.tableSeznam.o_uehColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uehColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uehColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uehColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uei (index 48), non-null string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uei {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_ueiColumn], (ushort)this.tableSeznam.o_ueiColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_ueiColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_ueiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_ueiColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uej (index 49), non-null; it closes the o_ue block.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uej {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uejColumn], (ushort)this.tableSeznam.o_uejColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uejColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uejColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uejColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te0 (index 50), first of the non-null o_te0 to o_te4.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te0 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te0Column], (ushort)this.tableSeznam.o_te0Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_te0Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_te0Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_te0Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te1 (index 51), non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te1Column], (ushort)this.tableSeznam.o_te1Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_te1Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_te1Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_te1Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te2 (index 52), non-null string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te2 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te2Column], (ushort)this.tableSeznam.o_te2Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_te2Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_te2Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_te2Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te3 (index 53), non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te3 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te3Column], (ushort)this.tableSeznam.o_te3Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_te3Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_te3Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_te3Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te4 (index 54), the last non-null o_ column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te4 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te4Column], (ushort)this.tableSeznam.o_te4Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_te4Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_te4Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_te4Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uek (index 55), first of the nullable o_uek to o_te9.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uek {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uekColumn], (ushort)this.tableSeznam.o_uekColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uekColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uekColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uekColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uel (index 56), nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uelColumn], (ushort)this.tableSeznam.o_uelColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uelColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uelColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uem (index 57), nullable string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uem {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uemColumn], (ushort)this.tableSeznam.o_uemColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uemColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uemColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uemColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_uen (index 58), nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_uen {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_uenColumn], (ushort)this.tableSeznam.o_uenColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_uenColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_uenColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_uenColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te5 (index 59), nullable string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te5 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te5Column], (ushort)this.tableSeznam.o_te5Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_te5Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_te5Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_te5Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te6 (index 60), nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te6 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te6Column], (ushort)this.tableSeznam.o_te6Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_te6Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_te6Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_te6Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te7 (index 61), nullable string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te7 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te7Column], (ushort)this.tableSeznam.o_te7Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_te7Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_te7Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_te7Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te8 (index 62), nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te8 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te8Column], (ushort)this.tableSeznam.o_te8Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_te8Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_te8Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_te8Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// o_te9 (index 63), the last o_ column; nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString o_te9 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.o_te9Column], (ushort)this.tableSeznam.o_te9Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.o_te9Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.o_te9Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.o_te9Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_indir (index 64), nullable with the same 12-character limit as ixs_rci and
            /// ixs_roz.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_indir {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_indirColumn], (ushort)this.tableSeznam.ixs_indirColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.ixs_indirColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.ixs_indirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.ixs_indirColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// exp_cmd (index 65), a non-null single character; GLength(1, 0) matches MaxLength 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(1, 0)]
            public Telvovio.General.GString exp_cmd {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.exp_cmdColumn], (ushort)this.tableSeznam.exp_cmdColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.exp_cmdColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.exp_cmdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.exp_cmdColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// exp_stav (index 66), a non-null Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 exp_stav {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.exp_stavColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.exp_stavColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.exp_stavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(short) || __value != (short)__structColumnValue)
                        {
                            this[this.tableSeznam.exp_stavColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zd (index 67), a non-null Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zd {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.zdColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.zdColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.zdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(short) || __value != (short)__structColumnValue)
                        {
                            this[this.tableSeznam.zdColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_nekumul (index 68), a non-null Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_nekumul {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_nekumulColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.priz_nekumulColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.priz_nekumulColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(short) || __value != (short)__structColumnValue)
                        {
                            this[this.tableSeznam.priz_nekumulColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_mpd0 (index 69), a non-null DateTime column exposed as GDateTime; it is the last
            /// non-null column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_mpd0 {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_mpd0Column]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.dat_mpd0Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.dat_mpd0Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        global::System.DateTime __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(global::System.DateTime) || __value != (global::System.DateTime)__structColumnValue)
                        {
                            this[this.tableSeznam.dat_mpd0Column] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rok (index 70), an Int16 column left nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 rok {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.rokColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.rokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(short) || __value != (short)__structColumnValue)
                        {
                            this[this.tableSeznam.rokColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rozvrh_nazev (index 71), nullable and unlimited, so its getter passes 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString rozvrh_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.rozvrh_nazevColumn], (ushort)this.tableSeznam.rozvrh_nazevColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.rozvrh_nazevColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.rozvrh_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.rozvrh_nazevColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev_cis (index 72), nullable string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_cis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_cisColumn], (ushort)this.tableSeznam.nazev_cisColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.nazev_cisColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.nazev_cisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.nazev_cisColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// prefix (index 73), a nullable string column; it is unrelated to the DataSet or
            /// DataTable Prefix property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString prefix {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.prefixColumn], (ushort)this.tableSeznam.prefixColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.prefixColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.prefixColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.prefixColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// sufix (index 74), nullable string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString sufix {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.sufixColumn], (ushort)this.tableSeznam.sufixColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.sufixColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.sufixColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.sufixColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// db_nazev (index 75), nullable string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString db_nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.db_nazevColumn], (ushort)this.tableSeznam.db_nazevColumn.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.db_nazevColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.db_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.db_nazevColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// delka (index 76), a nullable Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 delka {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.delkaColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.delkaColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.delkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(short) || __value != (short)__structColumnValue)
                        {
                            this[this.tableSeznam.delkaColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// delka_db (index 77), a nullable Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 delka_db {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.delka_dbColumn]);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.delka_dbColumn];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.delka_dbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(short) || __value != (short)__structColumnValue)
                        {
                            this[this.tableSeznam.delka_dbColumn] = __value;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DataColumn1 (index 78), the last column: a nullable, unlimited string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString DataColumn1 {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.DataColumn1Column], (ushort)this.tableSeznam.DataColumn1Column.MaxLength, true);
               }
                set {
                    object __structColumnValue = this[this.tableSeznam.DataColumn1Column];
                    if ((value == null || value.IsNull))
                    {
                        if ((__structColumnValue != global::System.DBNull.Value))
                        {
                            this[this.tableSeznam.DataColumn1Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string __value = value.BaseValue;
                        if (__structColumnValue.GetType() != typeof(string) || __value != (string)__structColumnValue)
                        {
                            this[this.tableSeznam.DataColumn1Column] = __value;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the event concerns: e.Row from the base event arguments, already cast to
            /// SeznamRow by the table's OnRow* overrides.
            /// </summary>
            private SeznamRow eventRow;
            
            /// <summary>
            /// The DataRowAction copied from the base arguments, for example Add when a row joins
            /// the table, Change for an edit and Delete for a deletion.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Both values are stored unchanged; the class exposes them read-only.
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
/// Maps column names to positions. Ordinals follow the InitClass creation order, so
/// (int)ColSeznam.lic is 27, which is lic's index in the Columns of a table built by InitClass and
/// in AddSeznamRow's value array. Reordering columns in InitClass without reordering this enum
/// breaks that correspondence.
/// </summary>
public enum ColSeznam {
        
/// <summary>
/// Ordinal 0, the first key column.
/// </summary>
ixs_rci,
        
xuete,
        
ixs_roz,
        
uea,
        
ueb,
        
uec,
        
ued,
        
uee,
        
uef,
        
ueg,
        
ueh,
        
uei,
        
uej,
        
te0,
        
te1,
        
te2,
        
te3,
        
te4,
        
uek,
        
uel,
        
uem,
        
uen,
        
te5,
        
te6,
        
te7,
        
te8,
        
te9,
        
/// <summary>
/// Ordinal 27, matching columnValuesArray[27] in AddSeznamRow.
/// </summary>
lic,
        
aktivita_uct,
        
aktivita_roz,
        
zkratka,
        
nazev,
        
kod,
        
dat_od,
        
dat_do,
        
/// <summary>
/// Ordinal 35, the fourth key column.
/// </summary>
uroven_kon,
        
aktivita,
        
dat_zmena,
        
zmenu_prov,
        
bupsrr,
        
/// <summary>
/// Ordinal 40; each o_ member lies 37 ordinals after its counterpart.
/// </summary>
o_uea,
        
o_ueb,
        
o_uec,
        
o_ued,
        
o_uee,
        
o_uef,
        
o_ueg,
        
o_ueh,
        
o_uei,
        
o_uej,
        
o_te0,
        
o_te1,
        
o_te2,
        
o_te3,
        
o_te4,
        
o_uek,
        
o_uel,
        
o_uem,
        
o_uen,
        
o_te5,
        
o_te6,
        
o_te7,
        
o_te8,
        
o_te9,
        
/// <summary>
/// Ordinal 64, the first member after the o_ block.
/// </summary>
ixs_indir,
        
exp_cmd,
        
exp_stav,
        
zd,
        
priz_nekumul,
        
/// <summary>
/// Ordinal 69, the last non-null column.
/// </summary>
dat_mpd0,
        
rok,
        
rozvrh_nazev,
        
nazev_cis,
        
prefix,
        
sufix,
        
db_nazev,
        
delka,
        
delka_db,
        
/// <summary>
/// Ordinal 78, the last member, which puts 79 members in the enum.
/// </summary>
DataColumn1,
    }
        #endregion
        

        /// <summary>
        ///Represents the method that handles the <see cref="SeznamRowChanging(global::Telvovio.Eko.Interface.GEkovrcrDataSet.SeznamRowChangeEvent)"/>, <see cref="SeznamRowChanged(global::Telvovio.Eko.Interface.GEkovrcrDataSet.SeznamRowChangeEvent)"/>, <see cref="SeznamRowDeleting(global::Telvovio.Eko.Interface.GEkovrcrDataSet.SeznamRowChangeEvent)"/>, 
        ///<see cref="SeznamRowDeleted(global::Telvovio.Eko.Interface.GEkovrcrDataSet.SeznamRowChangeEvent)"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
