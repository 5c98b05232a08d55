/*
 * Holds two in-memory tables in one typed DataSet: a 26-column table whose unique key spans four
 * columns, and a 17-column table with no key. Each table has a typed row class whose properties
 * read and write column values through the GString, GInt16 and GDateTime wrappers. The dataset
 * builds both tables in InitClass and keeps direct references to them in fields. InitVars re-reads
 * those references, and each table's cached columns, by name after every path that replaces
 * tables: cloning, deserializing, reading XML or removing a table. Both deserialization paths read
 * into a plain DataSet first, wrap each known table in its typed class, then merge the data in.
 * Static schema methods add the dataset's XML schema to a schema set only when no byte-identical
 * copy is already there.
 */
namespace Telvovio.Gin.Interface {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
    [Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("GWflvcerDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class GWflvcerDataSet : GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        /// Direct reference to the 26-column table. InitClass assigns it when it creates the table,
        /// and InitVars re-reads it by name from Tables. It is null when deserialized or read XML
        /// held no table of that name, and it also becomes null once the table is removed, because
        /// SchemaChanged re-runs InitVars on every removal.
        /// </summary>
        private SeznamNavazanychCertifikatuDataTable tableSeznamNavazanychCertifikatu;

        /// <summary>
        /// Direct reference to the 17-column table, kept the same way as the field above; Clone,
        /// both XML read paths, binary deserialization and table removal all reassign it through
        /// InitVars.
        /// </summary>
        private DuvodPodpisuDataTable tableDuvodPodpisu;

        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode. It starts as IncludeSchema,
        /// InitClass assigns the same value again, and the property never consults the base class,
        /// so this field alone holds the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Exposes the base table collection unchanged. The Hidden visibility keeps designer
        /// serialization from writing the collection out, since InitClass builds the tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Exposes the base relation collection. InitClass defines no relations, so it holds only
        /// what a read schema or Merge adds. Removals here also reach SchemaChanged, which then
        /// refreshes both cached table references.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Returns the cached field rather than looking the table up in Tables. After anything that
        /// swaps tables, the value is current only once InitVars has run. Browsable(false) hides it
        /// from property grids, and Content visibility lets a designer serialize the table's
        /// contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamNavazanychCertifikatuDataTable SeznamNavazanychCertifikatu {
            get {
                return this.tableSeznamNavazanychCertifikatu;
            }
        }
        
        /// <summary>
        /// Same cached-field access for the second table. Code that runs between a table swap and
        /// the next InitVars sees the old reference or null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DuvodPodpisuDataTable DuvodPodpisu {
            get {
                return this.tableDuvodPodpisu;
            }
        }
        
        /// <summary>
        /// Keeps the mode in the private field instead of in the base DataSet, so Clone must copy
        /// it explicitly. The two XML deserialization paths branch on the mode found in the
        /// incoming data, not on this value.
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
        /// Builds a fresh dataset with both tables empty. The steps run in a fixed order:
        /// BeginInit, InitClass to create the tables and their columns, attaching SchemaChanged,
        /// then EndInit. As a result, the table additions made by InitClass happen before the
        /// handler is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GWflvcerDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections. It acts only on removals, so the
            // additions InitClass made before it was attached would have had no effect on it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The base call passes false so the base DataSet does not
        /// build a schema itself. This constructor then either adopts the tables the base restored
        /// (binary format) or rebuilds the typed tables from the XML schema stored in info.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GWflvcerDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // Binary format. The base has already restored the tables, and each typed table ran
            // its own serialization constructor, which caches its columns. InitVars(false)
            // therefore only re-reads the two table references, and the early return skips the XML
            // schema steps below.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML format. The schema arrives as a string under the XmlSchema key. It is read
            // before any data, so the tables exist by the time GetSerializationData loads rows.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first read into a plain DataSet, and only tables
            // whose names match the two known tables are wrapped in typed classes. For example, a
            // schema holding both tables plus a third one yields two typed tables here; the third
            // arrives later as a plain DataTable through Merge.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The wrapping constructor copies the name, prefix and capacity, and copies
                // locale, namespace or case rule only where they differ from the source dataset.
                // It creates no columns; the columns come from the Merge further down.
                if ((ds.Tables["SeznamNavazanychCertifikatu"] != null)) {
                    base.Tables.Add(new SeznamNavazanychCertifikatuDataTable(ds.Tables["SeznamNavazanychCertifikatu"]));
                }
                if ((ds.Tables["DuvodPodpisu"] != null)) {
                    base.Tables.Add(new DuvodPodpisuDataTable(ds.Tables["DuvodPodpisu"]));
                }
                // Dataset-level settings are copied from the schema-only DataSet before Merge. The
                // merged tables then follow the same locale, namespace and case rule unless they
                // carry their own.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints comes from the incoming schema, so on this path it can differ
                // from the false value InitClass sets for a freshly built dataset.
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges false together with MissingSchemaAction.Add copies columns,
                // constraints and any unwrapped tables from the schema-only DataSet into this one.
                // This fills the column-less typed tables created above.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Caches both table references and every table's columns. It must come after
                // Merge, because before it the typed tables have no columns to cache.
                this.InitVars();
            }
            else {
                // Any other mode reads the schema straight into this instance without the typed
                // wrapping step, and this branch does not call InitVars.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables that the schema steps above put in place.
            this.GetSerializationData(info, context);
            // The removal handler is attached last, after every table from the stream is in place.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Override the base DataSet calls when it needs the typed schema built on an existing
        /// instance. It repeats the public constructor's BeginInit, InitClass, EndInit sequence but
        /// does not attach SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base Clone copies the structure, without rows, into a new instance of this type. The
        /// copy's cached table and column fields must therefore be re-read by InitVars before use.
        /// The schema serialization mode lives only in this class's field, so it is carried over by
        /// hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GWflvcerDataSet cln = ((GWflvcerDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        #region Set Methods

        #endregion

        /// <summary>
        /// Returning false stops designer serialization of the Tables collection; InitClass and the
        /// typed table properties already describe the tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same rule for Relations, which InitClass leaves empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Runs when the dataset is read through XmlSerializer, and the incoming XML decides the
        /// path. With IncludeSchema, the current content is discarded and rebuilt from the reader
        /// in the same wrap-then-merge way as the deserialization constructor. Otherwise the reader
        /// is applied directly to the existing tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this dataset so the tables read below are the only ones left. The
                // two cached table fields keep their old values until InitVars at the end of this
                // branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Schema and data are read into a plain DataSet first, so the typed tables can be
                // created before any rows arrive through Merge.
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamNavazanychCertifikatu"] != null)) {
                    base.Tables.Add(new SeznamNavazanychCertifikatuDataTable(ds.Tables["SeznamNavazanychCertifikatu"]));
                }
                if ((ds.Tables["DuvodPodpisu"] != null)) {
                    base.Tables.Add(new DuvodPodpisuDataTable(ds.Tables["DuvodPodpisu"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge copies columns, rows and any table not wrapped above; with preserveChanges
                // false, the incoming values are applied as read.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ReadXml loads into the tables this instance already has. InitVars afterwards
                // re-reads the cached references in case the read added tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Produces the dataset's XML schema as an XmlSchema object by writing it into a memory
        /// stream and parsing it back. Both static schema providers call it on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // The null encoding argument makes XmlTextWriter write UTF-8 without an encoding
            // declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds to the start. Without this, XmlSchema.Read would begin at the end of what
            // was just written and find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that refreshes both the table references and each table's column cache. It is
        /// used after Clone, Merge, ReadXml and table removal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Re-reads each table by name from Tables and, when initTable is true, has each table
        /// re-read its column fields. The binary deserialization path passes false because those
        /// tables cached their columns while being deserialized. The method is virtual, so a
        /// subclass can add its own refresh steps.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast throws InvalidCastException if Tables holds a plain DataTable with this
            // name instead of the typed class. An absent table leaves the field null.
            this.tableSeznamNavazanychCertifikatu = ((SeznamNavazanychCertifikatuDataTable)(base.Tables["SeznamNavazanychCertifikatu"]));
            if ((initTable == true)) {
                // The null check skips the column refresh when the table is absent, so a dataset
                // read without this table still initializes the other one.
                if ((this.tableSeznamNavazanychCertifikatu != null)) {
                    this.tableSeznamNavazanychCertifikatu.InitVars();
                }
            }
            this.tableDuvodPodpisu = ((DuvodPodpisuDataTable)(base.Tables["DuvodPodpisu"]));
            if ((initTable == true)) {
                if ((this.tableDuvodPodpisu != null)) {
                    this.tableDuvodPodpisu.InitVars();
                }
            }
            // Runs on every refresh path, after both table fields are assigned.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset's identity and builds both tables. Only the public constructor and
        /// InitializeDerivedDataSet call it; the deserialization constructor takes its tables and
        /// settings from the stream instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GWflvcerDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin.GGinWflvcer/1.0";
            // A fixed culture is set so that locale-dependent table operations, such as string
            // comparison and sorting, do not follow the machine's current culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Constraint checking starts off for a dataset built here, so constraints such as the
            // four-column unique key are not checked while rows are added or changed. Setting
            // EnforceConstraints to true later validates all existing rows at that moment.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The two tables are added in this order, which fixes their positions in Tables at
            // index 0 and index 1.
            this.tableSeznamNavazanychCertifikatu = new SeznamNavazanychCertifikatuDataTable();
            base.Tables.Add(this.tableSeznamNavazanychCertifikatu);
            this.tableDuvodPodpisu = new DuvodPodpisuDataTable();
            base.Tables.Add(this.tableDuvodPodpisu);
            // meta-data fields
			m_ixsxme = "Gin.GGinWflvcer";
			// These base-class fields, together with the identifier assigned just above, are set
			// only in InitClass. Instances built through InitClass carry them; the deserialization
			// constructor, which skips InitClass, does not assign them.
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from writing this table property, because
        /// InitClass rebuilds the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamNavazanychCertifikatu() {
            return false;
        }
        
        /// <summary>
        /// Same rule for the second table property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDuvodPodpisu() {
            return false;
        }
        
        /// <summary>
        /// Handler for changes to both Tables and Relations. Only removals trigger InitVars: a
        /// removed table's cached field becomes null, and a removed relation causes both tables to
        /// be re-read. Additions are ignored, so code in this assembly that adds a replacement
        /// table must call InitVars itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProviderAttribute on the class; XmlSerializer
        /// calls it to learn this type's XML schema. It returns a complex type whose content is any
        /// element in the dataset's namespace, and it adds the full dataset schema to xs unless an
        /// identical copy is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the schema. Building it runs
            // InitClass, so both tables appear in the schema written.
            GWflvcerDataSet ds = new GWflvcerDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard admits any element of the dataset's namespace, leaving detailed
            // validation to the schema that is added to xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Schemas already in xs under the same target namespace are compared byte for byte
            // with this one, so a duplicate is not added.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The candidate is written once and reused for every comparison by resetting
                    // its position.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each write so bytes left from an earlier, longer
                        // schema are not compared.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are checked first. Schemas of different sizes, say 4,120 and
                        // 4,096 bytes, count as different without reading a single byte.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; the condition itself reads one byte from
                            // each stream per step and stops at the end of s1 or at the first read
                            // where the two bytes differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // If s1 was read to its end, the schemas count as matching, so the
                            // type is returned without adding the schema again.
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
            // Reached when xs holds no schema for the namespace or none matched; the dataset
            // schema is added before the type is returned.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamNavazanychCertifikatuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SeznamNavazanychCertifikatuRow> {
            
            /// <summary>
            /// Each column field caches the DataColumn of the same name. InitClass creates and
            /// assigns them, and InitVars re-reads them by name after a clone, merge or
            /// deserialization. A field is null if its column is missing from Columns.
            /// </summary>
            private global::System.Data.DataColumn columnixs_cer;

            private global::System.Data.DataColumn columnixs;
            
            private global::System.Data.DataColumn columnlic;
            
            /// <summary>
            /// Stored as short; it is the fourth part of the table's unique key, after ixs_cer, ixs
            /// and lic.
            /// </summary>
            private global::System.Data.DataColumn columnpor_zast;
            
            private global::System.Data.DataColumn columnix;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            /// <summary>
            /// dat_od and dat_do hold System.DateTime values and both reject DBNull.
            /// </summary>
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            /// <summary>
            /// aktivita is a required short column.
            /// </summary>
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            /// <summary>
            /// ixb is a string capped at 12 characters that, unlike its neighbours zmenu_prov and
            /// zmenu_prov_zadost, accepts DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnixb;
            
            /// <summary>
            /// dat_zadost, dat_schval and dat_zam are DateTime columns that accept DBNull, unlike
            /// dat_od, dat_do and dat_zmena.
            /// </summary>
            private global::System.Data.DataColumn columndat_zadost;
            
            private global::System.Data.DataColumn columndat_schval;
            
            private global::System.Data.DataColumn columndat_zam;
            
            /// <summary>
            /// zmenu_prov_zadost, zmenu_prov_schval and zmenu_prov_zam are required strings capped
            /// at 12 characters.
            /// </summary>
            private global::System.Data.DataColumn columnzmenu_prov_zadost;
            
            private global::System.Data.DataColumn columnzmenu_prov_schval;
            
            private global::System.Data.DataColumn columnzmenu_prov_zam;
            
            /// <summary>
            /// jmeno, email and the columns after them are nullable strings with no length cap set
            /// in InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnjmeno;
            
            private global::System.Data.DataColumn columnemail;
            
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            
            private global::System.Data.DataColumn columnzmenu_prov_zadost_txt;
            
            private global::System.Data.DataColumn columnzmenu_prov_schval_txt;
            
            private global::System.Data.DataColumn columnzmenu_prov_zam_txt;
            
            private global::System.Data.DataColumn columncau_nazev;
            
            private global::System.Data.DataColumn columntyp_cer_txt;
            
            /// <summary>
            /// Column accessors return the cached fields set by InitClass or InitVars. They do no
            /// lookup, so they are current only after the table's InitVars has run on the present
            /// column set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixsColumn {
                get {
                    return this.columnixs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            /// <summary>
            /// Used together with the three string key accessors when code builds lookups against
            /// the four-column key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_zastColumn {
                get {
                    return this.columnpor_zast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixColumn {
                get {
                    return this.columnix;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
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
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zadostColumn {
                get {
                    return this.columndat_zadost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_schvalColumn {
                get {
                    return this.columndat_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zamColumn {
                get {
                    return this.columndat_zam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_zadostColumn {
                get {
                    return this.columnzmenu_prov_zadost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_schvalColumn {
                get {
                    return this.columnzmenu_prov_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_zamColumn {
                get {
                    return this.columnzmenu_prov_zam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_zadost_txtColumn {
                get {
                    return this.columnzmenu_prov_zadost_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_schval_txtColumn {
                get {
                    return this.columnzmenu_prov_schval_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_zam_txtColumn {
                get {
                    return this.columnzmenu_prov_zam_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cau_nazevColumn {
                get {
                    return this.columncau_nazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_cer_txtColumn {
                get {
                    return this.columntyp_cer_txt;
                }
            }

            /// <summary>
            /// Counts rows through the Rows property, which builds a new GDataRowCollection over
            /// base.Rows on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="index")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Index lookup through the Rows wrapper, cast to the typed row. The cast holds because
            /// NewRowFromBuilder makes every row of this table a SeznamNavazanychCertifikatuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            public SeznamNavazanychCertifikatuRow this[int index] {
                get {
                    return ((SeznamNavazanychCertifikatuRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row events. Each is raised by its matching On...
            /// override right after the base event, with the row cast to its typed class and the
            /// same DataRowAction.
            /// </summary>
            public event SeznamNavazanychCertifikatuRowChangeEventHandler SeznamNavazanychCertifikatuRowChanging;
            
            public event SeznamNavazanychCertifikatuRowChangeEventHandler SeznamNavazanychCertifikatuRowChanged;
            
            public event SeznamNavazanychCertifikatuRowChangeEventHandler SeznamNavazanychCertifikatuRowDeleting;
            
            public event SeznamNavazanychCertifikatuRowChangeEventHandler SeznamNavazanychCertifikatuRowDeleted;

            /// <summary>
            /// TableName is set before InitClass so the table already has its name when its columns
            /// and constraint are created; the dataset later looks the table up by this name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNavazanychCertifikatuDataTable() {
                this.TableName = "SeznamNavazanychCertifikatu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wrapping constructor used when a schema is loaded into a plain DataSet; it copies
            /// naming and settings from the source table but creates no columns. CaseSensitive,
            /// Locale and Namespace are set only where the source table differs from its dataset,
            /// so usually they stay unset and follow the dataset this table joins. The source table
            /// must belong to a DataSet, because each check reads table.DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamNavazanychCertifikatuDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name. For example, a table at de-DE in a dataset at
                // en-US keeps de-DE, while a table matching its dataset's locale is left to take
                // the locale of the dataset it joins.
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
            /// Deserialization constructor. The base restores columns and rows from info, then
            /// InitVars points the column fields at the restored columns; the dataset's binary path
            /// relies on this having happened.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamNavazanychCertifikatuDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an already built row through the Rows wrapper; the row is expected to come from
            /// NewSeznamNavazanychCertifikatuRow on this same table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            public void AddSeznamNavazanychCertifikatuRow(SeznamNavazanychCertifikatuRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up one row by the four key columns, passed in the order of the constraint set
            /// in InitClass: ixs_cer, ixs, lic, por_zast. The result is cast to the typed row, so a
            /// null result from Find stays null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3")]
            public SeznamNavazanychCertifikatuRow FindByixs_cerixslicpor_zast(string ixs_cer, string ixs, string lic, short por_zast) {
                return ((SeznamNavazanychCertifikatuRow)(this.Rows.Find(new object[] {
                            ixs_cer,
                            ixs,
                            lic,
                            por_zast})));
            }
            
            /// <summary>
            /// Non-generic enumeration delegates to the Rows wrapper, the same source the public
            /// generic GetEnumerator uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base Clone copies structure into an instance obtained from CreateInstance.
            /// InitVars then re-points the copy's column fields at its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamNavazanychCertifikatuDataTable cln = ((SeznamNavazanychCertifikatuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base DataTable operations that need a new table of the same kind, such as
            /// Clone, create this typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamNavazanychCertifikatuDataTable();
            }
            
            /// <summary>
            /// Refreshes all 26 column fields by name. A name missing from Columns yields a null
            /// field, and the matching accessor then returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columnixs = base.Columns["ixs"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columnix = base.Columns["ix"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixb = base.Columns["ixb"];
                this.columndat_zadost = base.Columns["dat_zadost"];
                this.columndat_schval = base.Columns["dat_schval"];
                this.columndat_zam = base.Columns["dat_zam"];
                this.columnzmenu_prov_zadost = base.Columns["zmenu_prov_zadost"];
                this.columnzmenu_prov_schval = base.Columns["zmenu_prov_schval"];
                this.columnzmenu_prov_zam = base.Columns["zmenu_prov_zam"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnemail = base.Columns["email"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnzmenu_prov_zadost_txt = base.Columns["zmenu_prov_zadost_txt"];
                this.columnzmenu_prov_schval_txt = base.Columns["zmenu_prov_schval_txt"];
                this.columnzmenu_prov_zam_txt = base.Columns["zmenu_prov_zam_txt"];
                this.columncau_nazev = base.Columns["cau_nazev"];
                this.columntyp_cer_txt = base.Columns["typ_cer_txt"];
            }
            
            /// <summary>
            /// Creates the 26 columns in a fixed order, all mapped as XML elements, then adds the
            /// key and the per-column limits. AddSeznamNavazanychCertifikatuRow relies on this
            /// column order for its value array, and the ColSeznamNavazanychCertifikatu members
            /// follow the same order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_cer = new global::System.Data.DataColumn("ixs_cer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columnixs = new global::System.Data.DataColumn("ixs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // por_zast is the only key column that is not a string; it is stored as short.
                this.columnpor_zast = new global::System.Data.DataColumn("por_zast", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnix = new global::System.Data.DataColumn("ix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnix);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                // Date columns hold System.DateTime, and the row class reads them through
                // GDateTime.Parse.
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columndat_zadost = new global::System.Data.DataColumn("dat_zadost", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zadost);
                this.columndat_schval = new global::System.Data.DataColumn("dat_schval", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_schval);
                this.columndat_zam = new global::System.Data.DataColumn("dat_zam", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zam);
                this.columnzmenu_prov_zadost = new global::System.Data.DataColumn("zmenu_prov_zadost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_zadost);
                this.columnzmenu_prov_schval = new global::System.Data.DataColumn("zmenu_prov_schval", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_schval);
                this.columnzmenu_prov_zam = new global::System.Data.DataColumn("zmenu_prov_zam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_zam);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnzmenu_prov_zadost_txt = new global::System.Data.DataColumn("zmenu_prov_zadost_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_zadost_txt);
                this.columnzmenu_prov_schval_txt = new global::System.Data.DataColumn("zmenu_prov_schval_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_schval_txt);
                this.columnzmenu_prov_zam_txt = new global::System.Data.DataColumn("zmenu_prov_zam_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_zam_txt);
                this.columncau_nazev = new global::System.Data.DataColumn("cau_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncau_nazev);
                this.columntyp_cer_txt = new global::System.Data.DataColumn("typ_cer_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_cer_txt);
                // Unique constraint named PrimaryKey over four columns. The true argument makes it
                // the table's primary key, which is what lets FindByixs_cerixslicpor_zast use
                // Find. Two rows that share ixs_cer, ixs and lic and both have por_zast 1 violate
                // it whenever constraints are enforced.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_cer,
                                this.columnixs,
                                this.columnlic,
                                this.columnpor_zast}, true));
                // Thirteen columns reject DBNull: the four key columns plus ix, dat_od, dat_do,
                // aktivita, dat_zmena, zmenu_prov and the three zmenu_prov columns for zadost,
                // schval and zam. Columns given no MaxLength here keep the default of -1, meaning
                // no cap.
                this.columnixs_cer.AllowDBNull = false;
                // ixs_cer and ixs are capped at 12 characters, lic at 4 and ix at 3.
                this.columnixs_cer.MaxLength = 12;
                this.columnixs.AllowDBNull = false;
                this.columnixs.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnpor_zast.AllowDBNull = false;
                this.columnix.AllowDBNull = false;
                this.columnix.MaxLength = 3;
                // poznamka has a 254-character cap but stays nullable.
                this.columnpoznamka.MaxLength = 254;
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                // ixb gets a 12-character cap but no AllowDBNull change, so it stays nullable.
                this.columnixb.MaxLength = 12;
                this.columnzmenu_prov_zadost.AllowDBNull = false;
                this.columnzmenu_prov_zadost.MaxLength = 12;
                this.columnzmenu_prov_schval.AllowDBNull = false;
                this.columnzmenu_prov_schval.MaxLength = 12;
                this.columnzmenu_prov_zam.AllowDBNull = false;
                this.columnzmenu_prov_zam.MaxLength = 12;
            }
            
            /// <summary>
            /// Creates a detached row of the typed class; it is not part of Rows until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNavazanychCertifikatuRow NewSeznamNavazanychCertifikatuRow() {
                return ((SeznamNavazanychCertifikatuRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow calls this for every row the table creates, which is why every cast
            /// of a row to SeznamNavazanychCertifikatuRow in this table succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamNavazanychCertifikatuRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed event. The null check skips building the
            /// event object when nothing has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamNavazanychCertifikatuRowChanged != null)) {
                    this.SeznamNavazanychCertifikatuRowChanged(this, new SeznamNavazanychCertifikatuRowChangeEvent(((SeznamNavazanychCertifikatuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised from the base change notification before the change completes; the typed
            /// event carries the same action as the base arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamNavazanychCertifikatuRowChanging != null)) {
                    this.SeznamNavazanychCertifikatuRowChanging(this, new SeznamNavazanychCertifikatuRowChangeEvent(((SeznamNavazanychCertifikatuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// After a delete, the row is in Deleted state and reading its current values throws,
            /// so handlers should use only the row reference and the action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamNavazanychCertifikatuRowDeleted != null)) {
                    this.SeznamNavazanychCertifikatuRowDeleted(this, new SeznamNavazanychCertifikatuRowChangeEvent(((SeznamNavazanychCertifikatuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the delete completes, while the row's current values can still be
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamNavazanychCertifikatuRowDeleting != null)) {
                    this.SeznamNavazanychCertifikatuRowDeleting(this, new SeznamNavazanychCertifikatuRowChangeEvent(((SeznamNavazanychCertifikatuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper; the row must belong to this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            public void RemoveSeznamNavazanychCertifikatuRow(SeznamNavazanychCertifikatuRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type alone; XmlSerializer calls it through the class's
            /// XmlSchemaProviderAttribute. The complex type describes a serialized table: optional
            /// XML Schema content, then a diffgram element, plus two fixed attributes naming the
            /// dataset namespace and this table class. The full dataset schema is added to xs
            /// unless an identical copy is present, using the same byte comparison as the dataset's
            /// provider.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1811:AvoidUncalledPrivateCode")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset supplies both the namespace for the fixed attribute and the schema
                // to register.
                GWflvcerDataSet ds = new GWflvcerDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // Inline schema content: zero or more elements, with MaxOccurs set to
                // decimal.MaxValue standing for unbounded, validated laxly.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // MinOccurs 1 with the default MaxOccurs of 1 requires exactly one diffgram
                // element, again validated laxly.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed attributes tie the XML to this dataset namespace and to this table
                // class name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamNavazanychCertifikatuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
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
                // Added only when no identical schema was found above.
                xs.Add(dsSchema);
                return type;
            }

            #region Row Methods

            /// <summary>
            /// Hides base.Rows behind a typed wrapper. Each access builds a new GDataRowCollection
            /// over the same base collection, so every call reaches the same rows.
            /// </summary>
            public GDataRowCollection<SeznamNavazanychCertifikatuRow> Rows {
                get {
                    return new GDataRowCollection<SeznamNavazanychCertifikatuRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds, fills and adds a row in one call, and every argument may be null. A null
            /// argument leaves that column at its default, which is DBNull because no column sets a
            /// DefaultValue. Values enter ItemArray in parameter order, which matches the column
            /// order from InitClass; reordering columns without reordering this array would put
            /// values in the wrong columns.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="4")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="5")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="6")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="7")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="11")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="13")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="15")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="16")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="17")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="18")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="19")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="20")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="21")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="22")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNavazanychCertifikatuRow AddSeznamNavazanychCertifikatuRow(
                        GString ixs_cer, 
                        GString ixs, 
                        GString lic, 
                        GInt16 por_zast, 
                        GString ix, 
                        GString poznamka, 
                        GDateTime dat_od, 
                        GDateTime dat_do, 
                        GInt16 aktivita, 
                        GDateTime dat_zmena, 
                        GString zmenu_prov, 
                        GString ixb, 
                        GDateTime dat_zadost, 
                        GDateTime dat_schval, 
                        GDateTime dat_zam, 
                        GString zmenu_prov_zadost, 
                        GString zmenu_prov_schval, 
                        GString zmenu_prov_zam, 
                        GString jmeno, 
                        GString email, 
                        GString zmenu_prov_txt, 
                        GString zmenu_prov_zadost_txt, 
                        GString zmenu_prov_schval_txt, 
                        GString zmenu_prov_zam_txt, 
                        GString cau_nazev, 
                        GString typ_cer_txt) {
                // NewRow returns a typed row through NewRowFromBuilder; it stays detached until it
                // is added below.
                SeznamNavazanychCertifikatuRow rowSeznamNavazanychCertifikatuRow = ((SeznamNavazanychCertifikatuRow)(this.NewRow()));
                // Each slot takes the wrapper's DbValue, or null when the argument is null; there
                // are 26 slots for the 26 columns.
                object[] columnValuesArray = new object[] {
                        ((ixs_cer == null) ? null : (object) ixs_cer.DbValue),
                        ((ixs == null) ? null : (object) ixs.DbValue),
                        ((lic == null) ? null : (object) lic.DbValue),
                        ((por_zast == null) ? null : (object) por_zast.DbValue),
                        ((ix == null) ? null : (object) ix.DbValue),
                        ((poznamka == null) ? null : (object) poznamka.DbValue),
                        ((dat_od == null) ? null : (object) dat_od.DbValue),
                        ((dat_do == null) ? null : (object) dat_do.DbValue),
                        ((aktivita == null) ? null : (object) aktivita.DbValue),
                        ((dat_zmena == null) ? null : (object) dat_zmena.DbValue),
                        ((zmenu_prov == null) ? null : (object) zmenu_prov.DbValue),
                        ((ixb == null) ? null : (object) ixb.DbValue),
                        ((dat_zadost == null) ? null : (object) dat_zadost.DbValue),
                        ((dat_schval == null) ? null : (object) dat_schval.DbValue),
                        ((dat_zam == null) ? null : (object) dat_zam.DbValue),
                        ((zmenu_prov_zadost == null) ? null : (object) zmenu_prov_zadost.DbValue),
                        ((zmenu_prov_schval == null) ? null : (object) zmenu_prov_schval.DbValue),
                        ((zmenu_prov_zam == null) ? null : (object) zmenu_prov_zam.DbValue),
                        ((jmeno == null) ? null : (object) jmeno.DbValue),
                        ((email == null) ? null : (object) email.DbValue),
                        ((zmenu_prov_txt == null) ? null : (object) zmenu_prov_txt.DbValue),
                        ((zmenu_prov_zadost_txt == null) ? null : (object) zmenu_prov_zadost_txt.DbValue),
                        ((zmenu_prov_schval_txt == null) ? null : (object) zmenu_prov_schval_txt.DbValue),
                        ((zmenu_prov_zam_txt == null) ? null : (object) zmenu_prov_zam_txt.DbValue),
                        ((cau_nazev == null) ? null : (object) cau_nazev.DbValue),
                        ((typ_cer_txt == null) ? null : (object) typ_cer_txt.DbValue)};
                // Assigning ItemArray writes all slots at once. A null slot is skipped, so that
                // column keeps its default.
                rowSeznamNavazanychCertifikatuRow.ItemArray = columnValuesArray;
                // The row joins the table only at this point. Where constraints are enforced, a
                // null in a required column, such as zmenu_prov, or a duplicate four-column key
                // makes this Add fail.
                this.Rows.Add(rowSeznamNavazanychCertifikatuRow);
                return rowSeznamNavazanychCertifikatuRow;
            }

            /// <summary>
            /// Adds a row with every column at DBNull and returns it so the caller can fill it in
            /// afterwards. Where constraints are enforced, the thirteen columns that reject DBNull
            /// make this Add fail.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNavazanychCertifikatuRow AddSeznamNavazanychCertifikatuRow() {
                SeznamNavazanychCertifikatuRow rowSeznamNavazanychCertifikatuRow = ((SeznamNavazanychCertifikatuRow)(this.NewRow()));
                this.Rows.Add(rowSeznamNavazanychCertifikatuRow);
                return rowSeznamNavazanychCertifikatuRow;
            }

            /// <summary>
            /// Public generic enumeration over the typed rows, taken from the Rows wrapper. It is
            /// virtual, so a subclass can change the sequence.
            /// </summary>
            public virtual IEnumerator<SeznamNavazanychCertifikatuRow> GetEnumerator() {
               return Rows.GetEnumerator();
            } 

            #endregion
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DuvodPodpisuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<DuvodPodpisuRow> {
            
            /// <summary>
            /// Column fields for the 17 columns. InitClass assigns them, InitVars refreshes them by
            /// name, and a field is null when its column is missing.
            /// </summary>
            private global::System.Data.DataColumn columnixs_dpo;

            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnduvod_txt;
            
            /// <summary>
            /// ktg_duv_podp is one of nine columns stored as short in this table.
            /// </summary>
            private global::System.Data.DataColumn columnktg_duv_podp;
            
            private global::System.Data.DataColumn columnpriz_edit_text;
            
            /// <summary>
            /// priz_znacka and priz_podpis are short columns that, unlike the short columns around
            /// them, accept DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_znacka;
            
            private global::System.Data.DataColumn columnpriz_podpis;
            
            private global::System.Data.DataColumn columnpriz_ts;
            
            private global::System.Data.DataColumn columntyp_ltv;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnixs_cer_znacky;
            
            private global::System.Data.DataColumn columnelzn_otisk;
            
            private global::System.Data.DataColumn columnviz_podpis;
            
            private global::System.Data.DataColumn columnpoz_viz_podp;
            
            private global::System.Data.DataColumn columnpriz_kvcrt;
            
            /// <summary>
            /// poz_viz_podp_pres is a string column, unlike poz_viz_podp, which is a short.
            /// </summary>
            private global::System.Data.DataColumn columnpoz_viz_podp_pres;
            
            private global::System.Data.DataColumn columnstr_viz_podp;
            
            /// <summary>
            /// Accessors return the cached column fields with no lookup; they are current only
            /// after InitClass or InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_dpoColumn {
                get {
                    return this.columnixs_dpo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_txtColumn {
                get {
                    return this.columnduvod_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_duv_podpColumn {
                get {
                    return this.columnktg_duv_podp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_edit_textColumn {
                get {
                    return this.columnpriz_edit_text;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_znackaColumn {
                get {
                    return this.columnpriz_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_podpisColumn {
                get {
                    return this.columnpriz_podpis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_tsColumn {
                get {
                    return this.columnpriz_ts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ltvColumn {
                get {
                    return this.columntyp_ltv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cer_znackyColumn {
                get {
                    return this.columnixs_cer_znacky;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn elzn_otiskColumn {
                get {
                    return this.columnelzn_otisk;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn viz_podpisColumn {
                get {
                    return this.columnviz_podpis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poz_viz_podpColumn {
                get {
                    return this.columnpoz_viz_podp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_kvcrtColumn {
                get {
                    return this.columnpriz_kvcrt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poz_viz_podp_presColumn {
                get {
                    return this.columnpoz_viz_podp_pres;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn str_viz_podpColumn {
                get {
                    return this.columnstr_viz_podp;
                }
            }
            
            /// <summary>
            /// Counts rows through the Rows property, which builds a new GDataRowCollection over
            /// base.Rows on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="index")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Index lookup cast to DuvodPodpisuRow. The cast holds because NewRowFromBuilder
            /// builds every row of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            public DuvodPodpisuRow this[int index] {
                get {
                    return ((DuvodPodpisuRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed versions of the four base row events, raised by the On... overrides below
            /// after the base events.
            /// </summary>
            public event DuvodPodpisuRowChangeEventHandler DuvodPodpisuRowChanging;
            
            public event DuvodPodpisuRowChangeEventHandler DuvodPodpisuRowChanged;
            
            public event DuvodPodpisuRowChangeEventHandler DuvodPodpisuRowDeleting;
            
            public event DuvodPodpisuRowChangeEventHandler DuvodPodpisuRowDeleted;
            
            /// <summary>
            /// TableName is set first, so the dataset can find the table by this name once
            /// InitClass has built its columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DuvodPodpisuDataTable() {
                this.TableName = "DuvodPodpisu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wrapping constructor used by the dataset's XML read paths. It creates no columns,
            /// and it copies CaseSensitive, Locale and Namespace only where the source table
            /// differs from its own DataSet, which therefore must not be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DuvodPodpisuDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name, so a table matching its dataset's locale leaves
                // Locale unset and follows the dataset it joins.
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
            /// The base restores columns and rows, then InitVars binds the column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DuvodPodpisuDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a prepared row through the Rows wrapper. The table has no key, so identical
            /// rows may be added more than once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            public void AddDuvodPodpisuRow(DuvodPodpisuRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Non-generic enumeration from the same Rows wrapper as the generic GetEnumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone's column fields are re-bound to its own columns by InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DuvodPodpisuDataTable cln = ((DuvodPodpisuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base DataTable build copies of this table as the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DuvodPodpisuDataTable();
            }
            
            /// <summary>
            /// Re-binds all 17 column fields by name; a missing name leaves a null field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_dpo = base.Columns["ixs_dpo"];
                this.columnnazev = base.Columns["nazev"];
                this.columnduvod_txt = base.Columns["duvod_txt"];
                this.columnktg_duv_podp = base.Columns["ktg_duv_podp"];
                this.columnpriz_edit_text = base.Columns["priz_edit_text"];
                this.columnpriz_znacka = base.Columns["priz_znacka"];
                this.columnpriz_podpis = base.Columns["priz_podpis"];
                this.columnpriz_ts = base.Columns["priz_ts"];
                this.columntyp_ltv = base.Columns["typ_ltv"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_cer_znacky = base.Columns["ixs_cer_znacky"];
                this.columnelzn_otisk = base.Columns["elzn_otisk"];
                this.columnviz_podpis = base.Columns["viz_podpis"];
                this.columnpoz_viz_podp = base.Columns["poz_viz_podp"];
                this.columnpriz_kvcrt = base.Columns["priz_kvcrt"];
                this.columnpoz_viz_podp_pres = base.Columns["poz_viz_podp_pres"];
                this.columnstr_viz_podp = base.Columns["str_viz_podp"];
            }
            
            /// <summary>
            /// Creates the 17 columns in the order AddDuvodPodpisuRow and ColDuvodPodpisu follow.
            /// No unique constraint is defined, so this table has no primary key and no FindBy
            /// method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_dpo = new global::System.Data.DataColumn("ixs_dpo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_dpo);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnduvod_txt = new global::System.Data.DataColumn("duvod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_txt);
                this.columnktg_duv_podp = new global::System.Data.DataColumn("ktg_duv_podp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_duv_podp);
                this.columnpriz_edit_text = new global::System.Data.DataColumn("priz_edit_text", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_edit_text);
                this.columnpriz_znacka = new global::System.Data.DataColumn("priz_znacka", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_znacka);
                this.columnpriz_podpis = new global::System.Data.DataColumn("priz_podpis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_podpis);
                this.columnpriz_ts = new global::System.Data.DataColumn("priz_ts", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_ts);
                this.columntyp_ltv = new global::System.Data.DataColumn("typ_ltv", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ltv);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_cer_znacky = new global::System.Data.DataColumn("ixs_cer_znacky", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer_znacky);
                this.columnelzn_otisk = new global::System.Data.DataColumn("elzn_otisk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnelzn_otisk);
                this.columnviz_podpis = new global::System.Data.DataColumn("viz_podpis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnviz_podpis);
                this.columnpoz_viz_podp = new global::System.Data.DataColumn("poz_viz_podp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoz_viz_podp);
                this.columnpriz_kvcrt = new global::System.Data.DataColumn("priz_kvcrt", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_kvcrt);
                this.columnpoz_viz_podp_pres = new global::System.Data.DataColumn("poz_viz_podp_pres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoz_viz_podp_pres);
                this.columnstr_viz_podp = new global::System.Data.DataColumn("str_viz_podp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstr_viz_podp);
                // Seven columns reject DBNull: ixs_dpo, nazev, duvod_txt, ktg_duv_podp,
                // priz_edit_text, priz_ts and typ_ltv.
                this.columnixs_dpo.AllowDBNull = false;
                this.columnixs_dpo.MaxLength = 12;
                this.columnnazev.AllowDBNull = false;
                // nazev is capped at 100 characters and duvod_txt at 254; ixs_dpo above is capped
                // at 12.
                this.columnnazev.MaxLength = 100;
                this.columnduvod_txt.AllowDBNull = false;
                this.columnduvod_txt.MaxLength = 254;
                this.columnktg_duv_podp.AllowDBNull = false;
                // priz_znacka and priz_podpis, which sit between priz_edit_text and priz_ts in
                // column order, are left nullable.
                this.columnpriz_edit_text.AllowDBNull = false;
                this.columnpriz_ts.AllowDBNull = false;
                this.columntyp_ltv.AllowDBNull = false;
                // poznamka is capped at 254 and nullable. The string columns ixs_cer_znacky,
                // elzn_otisk, viz_podpis and poz_viz_podp_pres get no cap and keep MaxLength -1.
                this.columnpoznamka.MaxLength = 254;
            }
            
            /// <summary>
            /// Returns a detached typed row that is not yet in Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DuvodPodpisuRow NewDuvodPodpisuRow() {
                return ((DuvodPodpisuRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row the base NewRow creates for this table comes from here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DuvodPodpisuRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first; the typed event is raised only when a handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DuvodPodpisuRowChanged != null)) {
                    this.DuvodPodpisuRowChanged(this, new DuvodPodpisuRowChangeEvent(((DuvodPodpisuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised from the base changing notification, carrying the same DataRowAction as the
            /// base arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DuvodPodpisuRowChanging != null)) {
                    this.DuvodPodpisuRowChanging(this, new DuvodPodpisuRowChangeEvent(((DuvodPodpisuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The row is in Deleted state here, so handlers should not read its current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DuvodPodpisuRowDeleted != null)) {
                    this.DuvodPodpisuRowDeleted(this, new DuvodPodpisuRowChangeEvent(((DuvodPodpisuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the delete completes, while the row's values are still readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DuvodPodpisuRowDeleting != null)) {
                    this.DuvodPodpisuRowDeleting(this, new DuvodPodpisuRowChangeEvent(((DuvodPodpisuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            public void RemoveDuvodPodpisuRow(DuvodPodpisuRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for this table type. It has the same layout as the other table's
            /// provider (optional XML Schema content, one diffgram element, fixed namespace and
            /// tableTypeName attributes), and it adds the dataset schema to xs only when no
            /// byte-identical copy exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1811:AvoidUncalledPrivateCode")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GWflvcerDataSet ds = new GWflvcerDataSet();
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
                // This fixed value is what distinguishes this provider's type from the other
                // table's.
                attribute2.FixedValue = "DuvodPodpisuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Existing schemas for the namespace are serialized and compared by length, then
                // byte by byte; a full match returns early without adding a duplicate.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is cleared before each candidate so leftover bytes from an
                            // earlier schema are not compared.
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
                // Added only when no identical schema was found.
                xs.Add(dsSchema);
                return type;
            }

            #region Row Methods

            /// <summary>
            /// Typed wrapper over base.Rows, created anew on each access.
            /// </summary>
            public GDataRowCollection<DuvodPodpisuRow> Rows {
                get {
                    return new GDataRowCollection<DuvodPodpisuRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds, fills and adds a row. A null argument becomes a null slot in ItemArray,
            /// leaving that column at its DBNull default. The 17 slots follow the column order from
            /// InitClass.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="4")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="5")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="7")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="8")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="9")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="10")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="11")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="12")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="13")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="14")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="15")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="16")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DuvodPodpisuRow AddDuvodPodpisuRow(
                        GString ixs_dpo, 
                        GString nazev, 
                        GString duvod_txt, 
                        GInt16 ktg_duv_podp, 
                        GInt16 priz_edit_text, 
                        GInt16 priz_znacka, 
                        GInt16 priz_podpis, 
                        GInt16 priz_ts, 
                        GInt16 typ_ltv, 
                        GString poznamka, 
                        GString ixs_cer_znacky, 
                        GString elzn_otisk, 
                        GString viz_podpis, 
                        GInt16 poz_viz_podp, 
                        GInt16 priz_kvcrt, 
                        GString poz_viz_podp_pres, 
                        GInt16 str_viz_podp) {
                // Typed detached row from NewRow.
                DuvodPodpisuRow rowDuvodPodpisuRow = ((DuvodPodpisuRow)(this.NewRow()));
                // DbValue from each non-null wrapper, or null, in column order from ixs_dpo to
                // str_viz_podp.
                object[] columnValuesArray = new object[] {
                        ((ixs_dpo == null) ? null : (object) ixs_dpo.DbValue),
                        ((nazev == null) ? null : (object) nazev.DbValue),
                        ((duvod_txt == null) ? null : (object) duvod_txt.DbValue),
                        ((ktg_duv_podp == null) ? null : (object) ktg_duv_podp.DbValue),
                        ((priz_edit_text == null) ? null : (object) priz_edit_text.DbValue),
                        ((priz_znacka == null) ? null : (object) priz_znacka.DbValue),
                        ((priz_podpis == null) ? null : (object) priz_podpis.DbValue),
                        ((priz_ts == null) ? null : (object) priz_ts.DbValue),
                        ((typ_ltv == null) ? null : (object) typ_ltv.DbValue),
                        ((poznamka == null) ? null : (object) poznamka.DbValue),
                        ((ixs_cer_znacky == null) ? null : (object) ixs_cer_znacky.DbValue),
                        ((elzn_otisk == null) ? null : (object) elzn_otisk.DbValue),
                        ((viz_podpis == null) ? null : (object) viz_podpis.DbValue),
                        ((poz_viz_podp == null) ? null : (object) poz_viz_podp.DbValue),
                        ((priz_kvcrt == null) ? null : (object) priz_kvcrt.DbValue),
                        ((poz_viz_podp_pres == null) ? null : (object) poz_viz_podp_pres.DbValue),
                        ((str_viz_podp == null) ? null : (object) str_viz_podp.DbValue)};
                // A null slot is skipped, so the column keeps its default.
                rowDuvodPodpisuRow.ItemArray = columnValuesArray;
                // Where constraints are enforced, a null in any of the seven required columns
                // makes this Add fail.
                this.Rows.Add(rowDuvodPodpisuRow);
                return rowDuvodPodpisuRow;
            }

            /// <summary>
            /// Adds a row with every column at DBNull; where constraints are enforced, the seven
            /// required columns make this Add fail.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DuvodPodpisuRow AddDuvodPodpisuRow() {
                DuvodPodpisuRow rowDuvodPodpisuRow = ((DuvodPodpisuRow)(this.NewRow()));
                this.Rows.Add(rowDuvodPodpisuRow);
                return rowDuvodPodpisuRow;
            }

            /// <summary>
            /// Generic enumeration from the Rows wrapper; it is virtual, so a subclass can change
            /// the sequence.
            /// </summary>
            public virtual IEnumerator<DuvodPodpisuRow> GetEnumerator() {
               return Rows.GetEnumerator();
            } 

            #endregion
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamNavazanychCertifikatuRow : Telvovio.General.GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// Typed table reference taken once in the constructor, from which every property reads
            /// its column object. Because the columns are cached in the table, a row's properties
            /// work only after the table's InitClass or InitVars has assigned them.
            /// </summary>
            private SeznamNavazanychCertifikatuDataTable tableSeznamNavazanychCertifikatu;
            
            /// <summary>
            /// Rows are built only through the table's NewRowFromBuilder, so this.Table is always
            /// the typed table and the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamNavazanychCertifikatuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamNavazanychCertifikatu = ((SeznamNavazanychCertifikatuDataTable)(this.Table));
            }
            
            /// <summary>
            /// First key column, a required string capped at 12. The getter passes the raw value,
            /// which may be DBNull, to GString.Parse with the column's MaxLength of 12; every
            /// string property in this file passes true as the third argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public GString ixs_cer {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.ixs_cerColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.ixs_cerColumn.MaxLength), true);
                }
                // A null wrapper, or one reporting IsNull, writes DBNull, but only if the column
                // is not already DBNull. Otherwise BaseValue is written only when the stored value
                // is not a string (for example DBNull on a new row) or differs from it. Skipping
                // an equal write keeps the row out of the change process and its RowChanging and
                // RowChanged events.
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.ixs_cerColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.ixs_cerColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The type test comes first and short-circuits, so the string cast on the
                        // right runs only when the stored value really is a string; a DBNull value
                        // is overwritten without the cast.
                        if (((base[this.tableSeznamNavazanychCertifikatu.ixs_cerColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.ixs_cerColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.ixs_cerColumn] = value.BaseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Second key column, a required string; GLengthAttribute carries the same 12 as the
            /// column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public GString ixs {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.ixsColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.ixsColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.ixsColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.ixsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.ixsColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.ixsColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.ixsColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Third key column, capped at 4 characters; Parse receives 4 as the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(4,0)]
            public GString lic {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.licColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.licColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.licColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.licColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.licColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.licColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Fourth key column, read through GInt16.Parse with no length argument. The setter
            /// casts the stored value to short only after confirming its type is short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 por_zast {
                get {
                    return GInt16.Parse(base[this.tableSeznamNavazanychCertifikatu.por_zastColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.por_zastColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.por_zastColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Changing any of the four key values through these setters gives the row
                        // another key, which the unique constraint checks when enforced.
                        if (((base[this.tableSeznamNavazanychCertifikatu.por_zastColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableSeznamNavazanychCertifikatu.por_zastColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.por_zastColumn] = value.BaseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Required string capped at 3 characters, the shortest cap in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(3,0)]
            public GString ix {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.ixColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.ixColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.ixColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.ixColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.ixColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.ixColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.ixColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string capped at 254; assigning null or an IsNull wrapper clears it to
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254,0)]
            public GString poznamka {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.poznamkaColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.poznamkaColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.poznamkaColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.poznamkaColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.poznamkaColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.poznamkaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Date properties read through GDateTime.Parse and compare against the stored value as
            /// System.DateTime; dat_od is required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_od {
                get {
                    return GDateTime.Parse(base[this.tableSeznamNavazanychCertifikatu.dat_odColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.dat_odColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The comparison runs only when the stored value is a DateTime; anything
                        // else, including DBNull, is overwritten directly.
                        if (((base[this.tableSeznamNavazanychCertifikatu.dat_odColumn].GetType() != typeof(System.DateTime)) 
                                    || (value.BaseValue != ((System.DateTime)(base[this.tableSeznamNavazanychCertifikatu.dat_odColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_odColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required date; the table constrains it only against DBNull, not against dat_od.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_do {
                get {
                    return GDateTime.Parse(base[this.tableSeznamNavazanychCertifikatu.dat_doColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.dat_doColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.dat_doColumn].GetType() != typeof(System.DateTime)) 
                                    || (value.BaseValue != ((System.DateTime)(base[this.tableSeznamNavazanychCertifikatu.dat_doColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_doColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required short, read and written the same way as por_zast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(base[this.tableSeznamNavazanychCertifikatu.aktivitaColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.aktivitaColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.aktivitaColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableSeznamNavazanychCertifikatu.aktivitaColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.aktivitaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required date, handled like dat_od.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(base[this.tableSeznamNavazanychCertifikatu.dat_zmenaColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.dat_zmenaColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.dat_zmenaColumn].GetType() != typeof(System.DateTime)) 
                                    || (value.BaseValue != ((System.DateTime)(base[this.tableSeznamNavazanychCertifikatu.dat_zmenaColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_zmenaColumn] = value.BaseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Required string capped at 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.zmenu_provColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.zmenu_provColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.zmenu_provColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.zmenu_provColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.zmenu_provColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_provColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String capped at 12 that accepts DBNull, so the null branch of its setter is a valid
            /// way to clear it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public GString ixb {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.ixbColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.ixbColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.ixbColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.ixbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.ixbColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.ixbColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.ixbColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable date; null or IsNull clears it to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zadost {
                get {
                    return GDateTime.Parse(base[this.tableSeznamNavazanychCertifikatu.dat_zadostColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.dat_zadostColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_zadostColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.dat_zadostColumn].GetType() != typeof(System.DateTime)) 
                                    || (value.BaseValue != ((System.DateTime)(base[this.tableSeznamNavazanychCertifikatu.dat_zadostColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_zadostColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable date, handled like dat_zadost.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_schval {
                get {
                    return GDateTime.Parse(base[this.tableSeznamNavazanychCertifikatu.dat_schvalColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.dat_schvalColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_schvalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.dat_schvalColumn].GetType() != typeof(System.DateTime)) 
                                    || (value.BaseValue != ((System.DateTime)(base[this.tableSeznamNavazanychCertifikatu.dat_schvalColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_schvalColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable date, handled like dat_zadost.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zam {
                get {
                    return GDateTime.Parse(base[this.tableSeznamNavazanychCertifikatu.dat_zamColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.dat_zamColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_zamColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.dat_zamColumn].GetType() != typeof(System.DateTime)) 
                                    || (value.BaseValue != ((System.DateTime)(base[this.tableSeznamNavazanychCertifikatu.dat_zamColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.dat_zamColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required string capped at 12, like zmenu_prov.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public GString zmenu_prov_zadost {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadostColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadostColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadostColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadostColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadostColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadostColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadostColumn] = value.BaseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Required string capped at 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public GString zmenu_prov_schval {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schvalColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.zmenu_prov_schvalColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schvalColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schvalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schvalColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schvalColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schvalColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required string capped at 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public GString zmenu_prov_zam {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zamColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.zmenu_prov_zamColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zamColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zamColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zamColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zamColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zamColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// No GLengthAttribute and no MaxLength. The column keeps MaxLength -1, so the getter
            /// passes (ushort)(-1), which is 65535 under the default unchecked conversion, as the
            /// length to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString jmeno {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.jmenoColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.jmenoColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.jmenoColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.jmenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.jmenoColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.jmenoColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.jmenoColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same uncapped case as jmeno: Parse receives 65535 as the length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString email {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.emailColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.emailColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.emailColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.emailColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.emailColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.emailColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.emailColumn] = value.BaseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Nullable string with no cap; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString zmenu_prov_txt {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_txtColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.zmenu_prov_txtColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_txtColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_txtColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_txtColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_txtColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with no cap; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString zmenu_prov_zadost_txt {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadost_txtColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadost_txtColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadost_txtColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadost_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadost_txtColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadost_txtColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zadost_txtColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with no cap; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString zmenu_prov_schval_txt {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schval_txtColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.zmenu_prov_schval_txtColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schval_txtColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schval_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schval_txtColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schval_txtColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_schval_txtColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with no cap; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString zmenu_prov_zam_txt {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zam_txtColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.zmenu_prov_zam_txtColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zam_txtColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zam_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zam_txtColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zam_txtColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.zmenu_prov_zam_txtColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string with no cap; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString cau_nazev {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.cau_nazevColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.cau_nazevColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.cau_nazevColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.cau_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.cau_nazevColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.cau_nazevColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.cau_nazevColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last column of the table, a nullable string with no cap; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString typ_cer_txt {
                get {
                    return GString.Parse(base[this.tableSeznamNavazanychCertifikatu.typ_cer_txtColumn], (ushort)(this.tableSeznamNavazanychCertifikatu.typ_cer_txtColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableSeznamNavazanychCertifikatu.typ_cer_txtColumn] != global::System.DBNull.Value)) {
                            base[this.tableSeznamNavazanychCertifikatu.typ_cer_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableSeznamNavazanychCertifikatu.typ_cer_txtColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableSeznamNavazanychCertifikatu.typ_cer_txtColumn]))))) {
                            base[this.tableSeznamNavazanychCertifikatu.typ_cer_txtColumn] = value.BaseValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class DuvodPodpisuRow : Telvovio.General.GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// Typed table reference set once in the constructor. The properties read their column
            /// objects from it, so they rely on the table's column fields having been assigned.
            /// </summary>
            private DuvodPodpisuDataTable tableDuvodPodpisu;
            
            /// <summary>
            /// Created only by DuvodPodpisuDataTable.NewRowFromBuilder, so the cast of this.Table
            /// holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DuvodPodpisuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDuvodPodpisu = ((DuvodPodpisuDataTable)(this.Table));
            }

            /// <summary>
            /// Required string capped at 12. The setter writes only when the value actually
            /// changes, and writes DBNull for a null or IsNull wrapper; the type test guards the
            /// string cast as in the other row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12,0)]
            public GString ixs_dpo {
                get {
                    return GString.Parse(base[this.tableDuvodPodpisu.ixs_dpoColumn], (ushort)(this.tableDuvodPodpisu.ixs_dpoColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.ixs_dpoColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.ixs_dpoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.ixs_dpoColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableDuvodPodpisu.ixs_dpoColumn]))))) {
                            base[this.tableDuvodPodpisu.ixs_dpoColumn] = value.BaseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Required string capped at 100; Parse receives 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(100,0)]
            public GString nazev {
                get {
                    return GString.Parse(base[this.tableDuvodPodpisu.nazevColumn], (ushort)(this.tableDuvodPodpisu.nazevColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.nazevColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.nazevColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableDuvodPodpisu.nazevColumn]))))) {
                            base[this.tableDuvodPodpisu.nazevColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required string capped at 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254,0)]
            public GString duvod_txt {
                get {
                    return GString.Parse(base[this.tableDuvodPodpisu.duvod_txtColumn], (ushort)(this.tableDuvodPodpisu.duvod_txtColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.duvod_txtColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.duvod_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.duvod_txtColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableDuvodPodpisu.duvod_txtColumn]))))) {
                            base[this.tableDuvodPodpisu.duvod_txtColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required short, parsed with GInt16.Parse and compared as short only after its stored
            /// type is confirmed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 ktg_duv_podp {
                get {
                    return GInt16.Parse(base[this.tableDuvodPodpisu.ktg_duv_podpColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.ktg_duv_podpColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.ktg_duv_podpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.ktg_duv_podpColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableDuvodPodpisu.ktg_duv_podpColumn]))))) {
                            base[this.tableDuvodPodpisu.ktg_duv_podpColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_edit_text {
                get {
                    return GInt16.Parse(base[this.tableDuvodPodpisu.priz_edit_textColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.priz_edit_textColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.priz_edit_textColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.priz_edit_textColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableDuvodPodpisu.priz_edit_textColumn]))))) {
                            base[this.tableDuvodPodpisu.priz_edit_textColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable short; the null branch clears it to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_znacka {
                get {
                    return GInt16.Parse(base[this.tableDuvodPodpisu.priz_znackaColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.priz_znackaColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.priz_znackaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.priz_znackaColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableDuvodPodpisu.priz_znackaColumn]))))) {
                            base[this.tableDuvodPodpisu.priz_znackaColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_podpis {
                get {
                    return GInt16.Parse(base[this.tableDuvodPodpisu.priz_podpisColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.priz_podpisColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.priz_podpisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.priz_podpisColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableDuvodPodpisu.priz_podpisColumn]))))) {
                            base[this.tableDuvodPodpisu.priz_podpisColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_ts {
                get {
                    return GInt16.Parse(base[this.tableDuvodPodpisu.priz_tsColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.priz_tsColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.priz_tsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.priz_tsColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableDuvodPodpisu.priz_tsColumn]))))) {
                            base[this.tableDuvodPodpisu.priz_tsColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Required short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 typ_ltv {
                get {
                    return GInt16.Parse(base[this.tableDuvodPodpisu.typ_ltvColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.typ_ltvColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.typ_ltvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.typ_ltvColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableDuvodPodpisu.typ_ltvColumn]))))) {
                            base[this.tableDuvodPodpisu.typ_ltvColumn] = value.BaseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Nullable string capped at 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(254,0)]
            public GString poznamka {
                get {
                    return GString.Parse(base[this.tableDuvodPodpisu.poznamkaColumn], (ushort)(this.tableDuvodPodpisu.poznamkaColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.poznamkaColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.poznamkaColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableDuvodPodpisu.poznamkaColumn]))))) {
                            base[this.tableDuvodPodpisu.poznamkaColumn] = value.BaseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// No cap is set on this column, so Parse receives (ushort)(-1), which is 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString ixs_cer_znacky {
                get {
                    return GString.Parse(base[this.tableDuvodPodpisu.ixs_cer_znackyColumn], (ushort)(this.tableDuvodPodpisu.ixs_cer_znackyColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.ixs_cer_znackyColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.ixs_cer_znackyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.ixs_cer_znackyColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableDuvodPodpisu.ixs_cer_znackyColumn]))))) {
                            base[this.tableDuvodPodpisu.ixs_cer_znackyColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Uncapped nullable string; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString elzn_otisk {
                get {
                    return GString.Parse(base[this.tableDuvodPodpisu.elzn_otiskColumn], (ushort)(this.tableDuvodPodpisu.elzn_otiskColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.elzn_otiskColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.elzn_otiskColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.elzn_otiskColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableDuvodPodpisu.elzn_otiskColumn]))))) {
                            base[this.tableDuvodPodpisu.elzn_otiskColumn] = value.BaseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Uncapped nullable string; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString viz_podpis {
                get {
                    return GString.Parse(base[this.tableDuvodPodpisu.viz_podpisColumn], (ushort)(this.tableDuvodPodpisu.viz_podpisColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.viz_podpisColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.viz_podpisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.viz_podpisColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableDuvodPodpisu.viz_podpisColumn]))))) {
                            base[this.tableDuvodPodpisu.viz_podpisColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 poz_viz_podp {
                get {
                    return GInt16.Parse(base[this.tableDuvodPodpisu.poz_viz_podpColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.poz_viz_podpColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.poz_viz_podpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.poz_viz_podpColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableDuvodPodpisu.poz_viz_podpColumn]))))) {
                            base[this.tableDuvodPodpisu.poz_viz_podpColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 priz_kvcrt {
                get {
                    return GInt16.Parse(base[this.tableDuvodPodpisu.priz_kvcrtColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.priz_kvcrtColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.priz_kvcrtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.priz_kvcrtColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableDuvodPodpisu.priz_kvcrtColumn]))))) {
                            base[this.tableDuvodPodpisu.priz_kvcrtColumn] = value.BaseValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Uncapped nullable string; Parse receives 65535.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GString poz_viz_podp_pres {
                get {
                    return GString.Parse(base[this.tableDuvodPodpisu.poz_viz_podp_presColumn], (ushort)(this.tableDuvodPodpisu.poz_viz_podp_presColumn.MaxLength), true);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.poz_viz_podp_presColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.poz_viz_podp_presColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.poz_viz_podp_presColumn].GetType() != typeof(string)) 
                                    || (value.BaseValue != ((string)(base[this.tableDuvodPodpisu.poz_viz_podp_presColumn]))))) {
                            base[this.tableDuvodPodpisu.poz_viz_podp_presColumn] = value.BaseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last column, a nullable short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 str_viz_podp {
                get {
                    return GInt16.Parse(base[this.tableDuvodPodpisu.str_viz_podpColumn]);
                }
                set {
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((base[this.tableDuvodPodpisu.str_viz_podpColumn] != global::System.DBNull.Value)) {
                            base[this.tableDuvodPodpisu.str_viz_podpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        if (((base[this.tableDuvodPodpisu.str_viz_podpColumn].GetType() != typeof(short)) 
                                    || (value.BaseValue != ((short)(base[this.tableDuvodPodpisu.str_viz_podpColumn]))))) {
                            base[this.tableDuvodPodpisu.str_viz_podpColumn] = value.BaseValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class SeznamNavazanychCertifikatuRowChangeEvent : global::System.EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Carries the row and action from the base DataRowChangeEventArgs into the typed
            /// events. Both fields are set once in the constructor and only read afterwards.
            /// </summary>
            private SeznamNavazanychCertifikatuRow eventRow;

            /// <summary>
            /// Same DataRowAction as the base event, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNavazanychCertifikatuRowChangeEvent(SeznamNavazanychCertifikatuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamNavazanychCertifikatuRow Row {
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public class DuvodPodpisuRowChangeEvent : global::System.EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Row and action for the typed events of the second table, fixed at construction.
            /// </summary>
            private DuvodPodpisuRow eventRow;

            /// <summary>
            /// Same DataRowAction the base event reported.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DuvodPodpisuRowChangeEvent(DuvodPodpisuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DuvodPodpisuRow Row {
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
        ///Represents columns of table DuvodPodpisu.
        ///</summary>
        public enum ColDuvodPodpisu
        {
            
            /// <summary>
            ///Column ixs_dpo.
            ///</summary>
            ixs_dpo,
            
            /// <summary>
            ///Column nazev.
            ///</summary>
            nazev,
            
            /// <summary>
            ///Column duvod_txt.
            ///</summary>
            duvod_txt,
            
            /// <summary>
            ///Column ktg_duv_podp.
            ///</summary>
            ktg_duv_podp,
            
            /// <summary>
            ///Column priz_edit_text.
            ///</summary>
            priz_edit_text,
            
            /// <summary>
            ///Column priz_znacka.
            ///</summary>
            priz_znacka,
            
            /// <summary>
            ///Column priz_podpis.
            ///</summary>
            priz_podpis,

            /// <summary>
            ///Column priz_ts.
            ///</summary>
            priz_ts,
            
            /// <summary>
            ///Column typ_ltv.
            ///</summary>
            typ_ltv,
            
            /// <summary>
            ///Column poznamka.
            ///</summary>
            poznamka,
            
            /// <summary>
            ///Column ixs_cer_znacky.
            ///</summary>
            ixs_cer_znacky,
            
            /// <summary>
            ///Column elzn_otisk.
            ///</summary>
            elzn_otisk,
            
            /// <summary>
            ///Column viz_podpis.
            ///</summary>
            viz_podpis,
            
            /// <summary>
            ///Column poz_viz_podp.
            ///</summary>
            poz_viz_podp,
            
            /// <summary>
            ///Column priz_kvcrt.
            ///</summary>
            priz_kvcrt,
            
            /// <summary>
            ///Column poz_viz_podp_pres.
            ///</summary>
            poz_viz_podp_pres,
            
            /// <summary>
            ///Column str_viz_podp.
            ///</summary>
            str_viz_podp,
        }
        
        /// <summary>
        ///Represents columns of table SeznamNavazanychCertifikatu
        ///</summary>
        public enum ColSeznamNavazanychCertifikatu
        {
            
            /// <summary>
            ///Column ixs_cer
            ///</summary>
            ixs_cer,

            /// <summary>
            ///Column ixs
            ///</summary>
            ixs,
            
            /// <summary>
            ///Column lic
            ///</summary>
            lic,
            
            /// <summary>
            ///Column por_zast
            ///</summary>
            por_zast,
            
            /// <summary>
            ///Column ix
            ///</summary>
            ix,

            /// <summary>
            ///Column poznamka
            ///</summary>
            poznamka,

            /// <summary>
            ///Column dat_od
            ///</summary>
            dat_od,

            /// <summary>
            ///Column dat_do
            ///</summary>
            dat_do,
            
            /// <summary>
            ///Column aktivita
            ///</summary>
            aktivita,
            
            /// <summary>
            ///Column dat_zmena
            ///</summary>
            dat_zmena,
            
            /// <summary>
            ///Column zmenu_prov
            ///</summary>
            zmenu_prov,
            
            /// <summary>
            ///Column ixb
            ///</summary>
            ixb,
            
            /// <summary>
            ///Column dat_zadost
            ///</summary>
            dat_zadost,
            
            /// <summary>
            ///Column dat_schval
            ///</summary>
            dat_schval,
            
            /// <summary>
            ///Column dat_zam
            ///</summary>
            dat_zam,
            
            /// <summary>
            ///Column zmenu_prov_zadost
            ///</summary>
            zmenu_prov_zadost,
            
            /// <summary>
            ///Column zmenu_prov_schval
            ///</summary>
            zmenu_prov_schval,
            
            /// <summary>
            ///Column zmenu_prov_zam
            ///</summary>
            zmenu_prov_zam,
            
            /// <summary>
            ///Column jmeno
            ///</summary>
            jmeno,

            /// <summary>
            ///Column email
            ///</summary>
            email,

            /// <summary>
            ///Column zmenu_prov_txt
            ///</summary>
            zmenu_prov_txt,

            /// <summary>
            ///Column zmenu_prov_zadost_txt
            ///</summary>
            zmenu_prov_zadost_txt,
            
            /// <summary>
            ///Column zmenu_prov_schval_txt
            ///</summary>
            zmenu_prov_schval_txt,
            
            /// <summary>
            ///Column zmenu_prov_zam_txt
            ///</summary>
            zmenu_prov_zam_txt,
            
            /// <summary>
            ///Column cau_nazev
            ///</summary>
            cau_nazev,
            
            /// <summary>
            ///Column typ_cer_txt
            ///</summary>
            typ_cer_txt,
        }

        #region Delegates
        /// <summary>
        ///Represents the method that will handle the <see cref="DuvodPodpisuDataTable.DuvodPodpisuRowChanging">DuvodPodpisuRowChanging</see> or <see cref="DuvodPodpisuDataTable.DuvodPodpisuRowChanged">DuvodPodpisuRowChanged</see> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public delegate void DuvodPodpisuRowChangeEventHandler(object sender, DuvodPodpisuRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the <see cref="SeznamNavazanychCertifikatuDataTable.SeznamNavazanychCertifikatuRowChanging">SeznamNavazanychCertifikatuRowChanging</see> or <see cref="SeznamNavazanychCertifikatuDataTable.SeznamNavazanychCertifikatuRowChanged">SeznamNavazanychCertifikatuRowChanged</see> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.20.0.0")]
        public delegate void SeznamNavazanychCertifikatuRowChangeEventHandler(object sender, SeznamNavazanychCertifikatuRowChangeEvent e);
        #endregion
    }
}
