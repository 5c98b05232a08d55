/*
 * Defines a typed DataSet that holds one table of sixteen columns keyed by the string column
 * ixs_exu, together with its typed row, a row-event argument, a column-index enum and an event
 * delegate. The DataSet builds the table in InitClass and caches it in tableGinsexu, and the table
 * caches its own DataColumn fields. Every path that builds or replaces tables (the serialization
 * constructor, ReadXmlSerializable, Clone, removal from Tables) must call InitVars afterwards, so
 * that these caches point at the live objects. Each row exposes its columns as G-typed properties:
 * the getter parses the stored value, and the setter writes DBNull.Value or the unwrapped value
 * only when it differs from what is stored. The two static schema providers share one byte-by-byte
 * check, so an XmlSchemaSet receives no second copy of a schema it already holds unchanged.
 */
#pragma warning disable 1591

using System;
using Telvovio.General;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General.GeneratedBy;
using System.Xml;
using System.Xml.Schema;


namespace Telvovio.Gin.Interface{

    /// <summary>
    /// The XmlSchemaProvider attribute makes XML serialization call the static
    /// GetTypedDataSetSchema below for this type's schema, instead of inferring one from the public
    /// members.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("GinsexuDataSet")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GinsexuDataSet : GDataSet, GDataSetGenerator478
    {
        /// <summary>
        /// This is the cached reference returned by Ginsexu. InitVars reassigns it from
        /// Tables["Ginsexu"], so it becomes null when a schema that was read in has no table of
        /// that name.
        /// </summary>
        private GinsexuDataTable tableGinsexu;
        
        /// <summary>
        /// Returns the cached field rather than looking the table up. After tables are replaced,
        /// this property is only correct once InitVars has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GinsexuDataTable Ginsexu => tableGinsexu;
        
          /// <summary>
          /// This override is backed by the private field _schemaSerializationMode declared further
          /// down, not by base state. That is why Clone copies it onto the copy by hand.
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
        /// Builds the schema inside BeginInit/EndInit, then subscribes SchemaChanged. The handler
        /// is attached only after InitClass, so adding the initial table never reaches it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GinsexuDataSet() {
            this.BeginInit();
            this.InitClass();
            // A single handler instance serves both the table and the relation collections. It
            // only reacts to removals, which keeps the cached table reference from outliving a
            // removed table.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Passing false to the base constructor stops it from building a schema. This constructor
        /// therefore rebuilds the schema itself, either from the binary payload or from the
        /// "XmlSchema" string, before any data is loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GinsexuDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // In the binary case the base has already restored the tables. InitVars(false) only
            // rebinds tableGinsexu and leaves the table's column fields alone, then the handlers
            // are attached and the method returns before the XML path.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as one string entry named "XmlSchema"; both remaining branches
            // parse it through a StringReader.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is first read into a plain DataSet. If it contains a
            // Ginsexu table, a typed GinsexuDataTable takes that table's place, so rows created
            // later are GinsexuRow instances rather than plain DataRows.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["Ginsexu"] != null)) {
                    // The copy constructor takes only table-level settings and no columns. The
                    // columns arrive through the Merge below.
                    base.Tables.Add(new GinsexuDataTable(ds.Tables["Ginsexu"]));
                }
                // These DataSet-level settings are copied before Merge so that the merged schema
                // lands in this instance's name, namespace and locale.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add adds the columns of the plain table to the empty typed
                // table. InitVars then binds the typed column fields, so skipping that call would
                // leave every column accessor null.
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the schema string is read straight into this instance. Note
                // that tableGinsexu is not rebound on this branch.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Data is loaded only after the schema exists in every branch, because rows need their
            // columns in place.
            this.GetSerializationData(info, context);
            // The handlers are attached last, so the table swaps above are not seen as schema
            // changes.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Rebuilds the full schema through InitClass inside BeginInit/EndInit. Unlike the public
        /// constructor, it does not subscribe SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new instance of this type. The copy's cached table
        /// reference is then rebound to its own tables, and the serialization mode is copied
        /// because it lives in a field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            GinsexuDataSet cln = ((GinsexuDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returns false so design-time serialization does not write out the tables, which
        /// InitClass recreates in every instance anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Relations are not serialized for the same reason as tables; InitClass defines no
        /// relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Mirrors the IncludeSchema branch of the serialization constructor, but reads schema and
        /// data from the XmlReader in one pass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this instance first, so the typed table added below is the only
                // table and its name does not clash with the one InitClass built.
                this.Reset();
                DataSet ds = new DataSet();
                // ReadXml fills the plain DataSet with both schema and rows. Merge then carries
                // the rows across into the typed table.
                ds.ReadXml(reader);
                if ((ds.Tables["Ginsexu"] != null)) {
                    base.Tables.Add(new GinsexuDataTable(ds.Tables["Ginsexu"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // When the schema is excluded, reading goes straight into the existing typed
                // table, and InitVars refreshes both caches afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Serializes this instance's schema into memory and parses it back as an XmlSchema. Both
        /// static schema providers use this as their reference schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinding is required: the writer leaves the position at the end, and without this
            // the reader would see an empty stream.
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// The call that every rebuild path uses. It rebinds both the DataSet's table reference and
        /// the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// With initTable false, only tableGinsexu is rebound. The binary deserialization path uses
        /// this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast succeeds only for a GinsexuDataTable. The replacement steps in the
            // constructor and in ReadXmlSerializable ensure the table named "Ginsexu" has that
            // type.
            this.tableGinsexu = ((GinsexuDataTable)(base.Tables["Ginsexu"]));
            if ((initTable == true)) {
                if ((this.tableGinsexu != null)) {
                    this.tableGinsexu.InitVars();
                }
            }
            // Runs on every InitVars call, after the table references are bound.
            UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the DataSet identity and creates the single table. The constructors and
        /// InitializeDerivedDataSet call it between BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GinsexuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Telvovio.Rap.Interface.DataSet.GinsexuDataSet/1.0";
            this.EnforceConstraints = true;
            // IncludeSchema is the default mode for new instances; this matches the field
            // initializer further down.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // The table's own constructor builds all sixteen columns and the key constraint, so
            // the table is complete before it is added here.
            this.tableGinsexu = new GinsexuDataTable();
            base.Tables.Add(this.tableGinsexu);
            m_ixsxme = "Telvovio.Rap.Interface.DataSet.GinsexuDataSet";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returns false so the Ginsexu property is not serialized by the designer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGinsexu() {
            return false;
        }
        
        /// <summary>
        /// Only removals are handled. After a table or relation is removed, InitVars rebinds
        /// tableGinsexu, which becomes null if the removed table was Ginsexu.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Returns a complex type holding an xs:any element in this DataSet's namespace. It also
        /// makes sure the xs set holds the full DataSet schema, adding it unless a byte-identical
        /// copy is already there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance supplies the namespace and the reference schema. It is not
            // otherwise used.
            GinsexuDataSet ds = new GinsexuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Comparison runs only when the set already has schemas under the same target
            // namespace; otherwise the schema is simply added below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                var s1 = new global::System.IO.MemoryStream();
                var s2 = new global::System.IO.MemoryStream();
                try {
                    // s1 is written once and holds the reference bytes. s2 is truncated and
                    // rewritten for each candidate schema.
                    dsSchema.Write(s1);
                    for (var schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        var schema = ((XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different lengths cannot match, so the byte loop runs only on
                        // equal lengths. For example, 900 bytes against 880 bytes skips straight
                        // to the next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads byte pairs until a mismatch or until s1 is used up. Because
                            // ReadByte advances before the comparison, a mismatch at the last byte
                            // still leaves s1.Position equal to Length.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // A full match means the set already holds this schema, so the type is
                            // returned without adding a duplicate.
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
            // Reached when there is no schema under that namespace, or when none of the existing
            // ones matched byte for byte. In the second case a further schema with the same target
            // namespace is added.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode. Its initializer agrees with
        /// the value InitClass sets.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Hides the base Tables property only to hide it from designer serialization; it returns
        /// the same collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables => base.Tables;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations => base.Relations;
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsexuDataTable : DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<GinsexuRow> 
        {
            
            /// <summary>
            /// Cached column objects. InitClass creates them and InitVars rebinds them by name, and
            /// each ...Column property below returns these fields directly.
            /// </summary>
            private DataColumn columnixs_exu;
            
            private DataColumn columnixs_esu;
            
            private DataColumn columnlic;
            
            private DataColumn columnpor_zast;
            
            private DataColumn columnkontolni_otazka;
            
            private DataColumn columnkontrolni_odpoved;
            
            private DataColumn columnmail;
            
            private DataColumn columntel;
            
            private DataColumn columnverif_exu;
            
            private DataColumn columnixs_zmp_verif;
            
            private DataColumn columndat_verif;
            
            private DataColumn columndat_vznik;
            
            private DataColumn columnpoznamka;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            /// <summary>
            /// The column accessors return the cached fields. After a clone or deserialization they
            /// are only valid once InitVars has rebound them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_exuColumn => this.columnixs_exu;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esuColumn => this.columnixs_esu;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn licColumn => this.columnlic;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_zastColumn => this.columnpor_zast;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kontolni_otazkaColumn => this.columnkontolni_otazka;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kontrolni_odpovedColumn => this.columnkontrolni_odpoved;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mailColumn => this.columnmail;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn telColumn => this.columntel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn verif_exuColumn => this.columnverif_exu;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_zmp_verifColumn => this.columnixs_zmp_verif;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_verifColumn => this.columndat_verif;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_vznikColumn => this.columndat_vznik;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn => this.columnpoznamka;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn => this.columnaktivita;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn => this.columndat_zmena;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn => this.columnzmenu_prov;
            
            /// <summary>
            /// Counts through the Rows property, which wraps base.Rows in a new GDataRowCollection
            /// on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;
            
            /// <summary>
            /// Casts the row at that position to GinsexuRow. This succeeds because
            /// NewRowFromBuilder makes every row of this table a GinsexuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsexuRow this[int index] => ((GinsexuRow)(this.Rows[index]));
            
            /// <summary>
            /// The four typed events are raised from the OnRow... overrides below, each after the
            /// matching base event.
            /// </summary>
            public event GinsexuRowChangeEventHandler GinsexuRowChanging;
            
            public event GinsexuRowChangeEventHandler GinsexuRowChanged;
            
            public event GinsexuRowChangeEventHandler GinsexuRowDeleting;
            
            public event GinsexuRowChangeEventHandler GinsexuRowDeleted;
            
            /// <summary>
            /// Sets the table name before building the columns, so the name matches the key the
            /// DataSet looks up in InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsexuDataTable() {
                this.TableName = "Ginsexu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from a plain DataTable without copying columns; the
            /// DataSet's Merge adds the columns afterwards. The table argument must belong to a
            /// DataSet, since its DataSet properties are read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GinsexuDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are set only when the source table overrides
                // its DataSet's value, so that an inherited value keeps following the new parent
                // DataSet.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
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
            /// The base restores columns and rows from the serialization payload; InitVars then
            /// binds the column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GinsexuDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an existing GinsexuRow through the Rows wrapper. The row is expected to come
            /// from NewGinsexuRow on this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGinsexuRow(GinsexuRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Looks up a row by the key column. The lookup depends on the primary key that the
            /// unique constraint in InitClass sets on ixs_exu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsexuRow FindByixs_exu(string ixs_exu) {
                return ((GinsexuRow)(this.Rows.Find(new object[] {
                            ixs_exu})));
            }
            
            /// <summary>
            /// The non-generic enumerator delegates to the Rows wrapper, as the generic
            /// GetEnumerator at the end of the class does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into a new instance created by CreateInstance. InitVars
            /// binds that copy's column fields, which would otherwise stay null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                GinsexuDataTable cln = ((GinsexuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable uses this factory when it copies itself, so clones and copies remain
            /// GinsexuDataTable instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new GinsexuDataTable();
            }
            
            /// <summary>
            /// Looks up each column by its exact name. A column that is missing after a schema load
            /// leaves its field and its accessor null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_exu = base.Columns["ixs_exu"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnlic = base.Columns["lic"];
                this.columnpor_zast = base.Columns["por_zast"];
                this.columnkontolni_otazka = base.Columns["kontolni_otazka"];
                this.columnkontrolni_odpoved = base.Columns["kontrolni_odpoved"];
                this.columnmail = base.Columns["mail"];
                this.columntel = base.Columns["tel"];
                this.columnverif_exu = base.Columns["verif_exu"];
                this.columnixs_zmp_verif = base.Columns["ixs_zmp_verif"];
                this.columndat_verif = base.Columns["dat_verif"];
                this.columndat_vznik = base.Columns["dat_vznik"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }
            
            /// <summary>
            /// Creates the sixteen columns in a fixed order that AddGinsexuRow's value array and
            /// the ColGinsexu enum both depend on. Then it applies the key, null and length rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column maps to an XML element, and none has an expression.
                this.columnixs_exu = new DataColumn("ixs_exu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_exu);
                this.columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnlic = new DataColumn("lic", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // por_zast, verif_exu and aktivita are Int16, which matches the GInt16 row
                // properties. The dat_ columns are DateTime.
                this.columnpor_zast = new DataColumn("por_zast", typeof(System.Int16), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnkontolni_otazka = new DataColumn("kontolni_otazka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkontolni_otazka);
                this.columnkontrolni_odpoved = new DataColumn("kontrolni_odpoved", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkontrolni_odpoved);
                this.columnmail = new DataColumn("mail", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columntel = new DataColumn("tel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columnverif_exu = new DataColumn("verif_exu", typeof(System.Int16), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnverif_exu);
                this.columnixs_zmp_verif = new DataColumn("ixs_zmp_verif", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_verif);
                this.columndat_verif = new DataColumn("dat_verif", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_verif);
                this.columndat_vznik = new DataColumn("dat_vznik", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vznik);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnaktivita = new DataColumn("aktivita", typeof(System.Int16), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // The final argument true makes this unique constraint the table's primary key on
                // ixs_exu. FindByixs_exu relies on that key, and adding a duplicate ixs_exu value
                // fails.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnixs_exu}, true));
                // ixs_exu must be non-null and unique. The separate Unique setting repeats the
                // constraint above without adding a second one.
                this.columnixs_exu.AllowDBNull = false;
                this.columnixs_exu.Unique = true;
                // Each MaxLength must agree with the GLength attribute on the matching row
                // property, and the row getters pass it to GString.Parse. A string longer than the
                // limit is rejected when it is stored in the column.
                this.columnixs_exu.MaxLength = 12;
                this.columnixs_esu.MaxLength = 12;
                this.columnlic.MaxLength = 4;
                this.columnkontolni_otazka.MaxLength = 254;
                this.columnkontrolni_odpoved.MaxLength = 254;
                this.columnmail.MaxLength = 50;
                this.columntel.MaxLength = 33;
                // verif_exu, aktivita, dat_zmena and zmenu_prov must hold a value, in addition to
                // ixs_exu. The rest accept DBNull.
                this.columnverif_exu.AllowDBNull = false;
                this.columnixs_zmp_verif.MaxLength = 12;
                this.columnpoznamka.MaxLength = 254;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always yields a detached
            /// GinsexuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsexuRow NewGinsexuRow() {
                return ((GinsexuRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Supplies GinsexuRow as the row type for every row this table creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GinsexuRow(builder);
            }
            
            /// <summary>
            /// The base event fires first, then the typed GinsexuRowChanged with the same row and
            /// action. The typed event is raised only when it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GinsexuRowChanged != null)) {
                    this.GinsexuRowChanged(this, new GinsexuRowChangeEvent(((GinsexuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: the base GinsexuRowChanging-style notification fires
            /// first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GinsexuRowChanging != null)) {
                    this.GinsexuRowChanging(this, new GinsexuRowChangeEvent(((GinsexuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed deleted event after the base handling. The row is passed as it
            /// stands after deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GinsexuRowDeleted != null)) {
                    this.GinsexuRowDeleted(this, new GinsexuRowChangeEvent(((GinsexuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed deleting event after the base handling, before the deletion
            /// completes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GinsexuRowDeleting != null)) {
                    this.GinsexuRowDeleting(this, new GinsexuRowChangeEvent(((GinsexuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGinsexuRow(GinsexuRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns a complex type for this table alone: any XML Schema content, a required
            /// diffgram element, and two fixed attributes naming the namespace and the table type.
            /// The full DataSet schema goes into xs using the same duplicate check as
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GinsexuDataSet ds = new GinsexuDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with an unbounded MaxOccurs makes the inline schema part optional
                // and repeatable.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // MinOccurs 1 makes the diffgram element required.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace comes from a new DataSet instance, so it always equals the
                // value set in InitClass.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // This fixed value has to match the class name GinsexuDataTable.
                attribute2.FixedValue = "GinsexuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on the steps repeat GetTypedDataSetSchema exactly. Equal-length byte
                // streams are compared, a full match returns without adding, and anything else
                // adds dsSchema.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    var s1 = new global::System.IO.MemoryStream();
                    var s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (var schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            var schema = ((XmlSchema)(schemas.Current));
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
            /// Wraps base.Rows in a new GDataRowCollection on each access. Code inside this table
            /// that uses Rows therefore goes through the wrapper rather than through base.Rows.
            /// </summary>
            public new GDataRowCollection<GinsexuRow> Rows => new GDataRowCollection<GinsexuRow>(base.Rows);

            /// <summary>
            /// Creates a row, fills all sixteen columns from the G-typed arguments in column order,
            /// and adds the row. A null argument is passed on as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsexuRow AddGinsexuRow(GString ixs_exu, GString ixs_esu, GString lic, GInt16 por_zast, GString kontolni_otazka, GString kontrolni_odpoved, GString mail, GString tel, GInt16 verif_exu, GString ixs_zmp_verif, GDateTime dat_verif, GDateTime dat_vznik, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov) {
                GinsexuRow rowGinsexuRow = ((GinsexuRow)(this.NewRow()));
                // The order of this array must match the column order set in InitClass, which is
                // also the ColGinsexu order. For example, position 3 is por_zast and position 13
                // is aktivita.
                object[] columnValuesArray = new object[] {
                        ixs_exu==null ? null : ixs_exu.DbValue,
                        ixs_esu==null ? null : ixs_esu.DbValue,
                        lic==null ? null : lic.DbValue,
                        por_zast==null ? null : por_zast.DbValue,
                        kontolni_otazka==null ? null : kontolni_otazka.DbValue,
                        kontrolni_odpoved==null ? null : kontrolni_odpoved.DbValue,
                        mail==null ? null : mail.DbValue,
                        tel==null ? null : tel.DbValue,
                        verif_exu==null ? null : verif_exu.DbValue,
                        ixs_zmp_verif==null ? null : ixs_zmp_verif.DbValue,
                        dat_verif==null ? null : dat_verif.DbValue,
                        dat_vznik==null ? null : dat_vznik.DbValue,
                        poznamka==null ? null : poznamka.DbValue,
                        aktivita==null ? null : aktivita.DbValue,
                        dat_zmena==null ? null : dat_zmena.DbValue,
                        zmenu_prov==null ? null : zmenu_prov.DbValue};
                // Setting ItemArray assigns every column at once while the row is still detached.
                rowGinsexuRow.ItemArray = columnValuesArray;
                // The key, null and length rules from InitClass are checked as the row joins the
                // table.
                this.Rows.Add(rowGinsexuRow);
                return rowGinsexuRow;
            }
                        
            /// <summary>
            /// Adds a row with no values set and returns it for the caller to fill in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsexuRow AddGinsexuRow() {
                GinsexuRow rowGinsexuRow = ((GinsexuRow)(this.NewRow()));
                this.Rows.Add(rowGinsexuRow);
                return rowGinsexuRow;
            }

            /// <summary>
            /// Yields typed rows from the Rows wrapper. The generic enumerator is virtual, so
            /// subclasses can replace it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<GinsexuRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsexuRow : GDataRow, GDataSetGenerator478
        {
            /// <summary>
            /// The owning table, cast once in the constructor, so the property accessors can reach
            /// its column objects directly.
            /// </summary>
            private GinsexuDataTable tableGinsexu;
            
            /// <summary>
            /// Only DataTable's row factory calls this, through NewRowFromBuilder. The cast holds
            /// because only GinsexuDataTable creates rows of this type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GinsexuRow(DataRowBuilder rb) : 
                    base(rb) {
                tableGinsexu = ((GinsexuDataTable)(base.Table));
            }

            /// <summary>
            /// GLength must equal the column's MaxLength of 12. The getter passes the MaxLength
            /// value to GString.Parse, so a change to one must be matched by the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_exu {
                get {
                    // Reads the raw column value, which may be DBNull, and parses it together with
                    // the column's MaxLength cast to ushort. Every string column has a positive
                    // MaxLength, so the cast stays in range.
                    return GString.Parse(this[this.tableGinsexu.ixs_exuColumn], (ushort)this.tableGinsexu.ixs_exuColumn.MaxLength, true);
                }
                set {
                    // The current value is read first so that the setter can skip a write that
                    // would change nothing.
                    object columnValue = this[this.tableGinsexu.ixs_exuColumn];
                    // A null reference and a G value marked IsNull both store DBNull.Value.
                    // Nothing is written if the column already holds DBNull.
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.ixs_exuColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string valueString = value.BaseValue;
                        // Writes when the stored value is not a string, for instance when it is
                        // DBNull, or when the text differs. Setting "A1" over an existing "A1"
                        // leaves the row untouched and raises no change events.
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(string)) 
                                    || (valueString != ((string)(columnValue))))) {
                            this[this.tableGinsexu.ixs_exuColumn] = valueString;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same read and change-only-write pattern as ixs_exu, with a MaxLength of 12 that may
            /// also hold DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_esu {
                get {
                    return GString.Parse(this[this.tableGinsexu.ixs_esuColumn], (ushort)this.tableGinsexu.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object columnValue = this[this.tableGinsexu.ixs_esuColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.ixs_esuColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string valueString = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(string)) 
                                    || (valueString != ((string)(columnValue))))) {
                            this[this.tableGinsexu.ixs_esuColumn] = valueString;
                        }
                    }
                }
            }
            
            /// <summary>
            /// GLength of 4 matches the column's MaxLength, which is passed to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(4, 0)]
            public GString lic {
                get {
                    return GString.Parse(this[this.tableGinsexu.licColumn], (ushort)this.tableGinsexu.licColumn.MaxLength, true);
                }
                set {
                    object columnValue = this[this.tableGinsexu.licColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.licColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string valueString = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(string)) 
                                    || (valueString != ((string)(columnValue))))) {
                            this[this.tableGinsexu.licColumn] = valueString;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column, with no GLength or MaxLength involved. The getter parses the raw
            /// value, DBNull included, through GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 por_zast {
                get {
                    return GInt16.Parse(this[this.tableGinsexu.por_zastColumn]);
                }
                set {
                    object columnValue = this[this.tableGinsexu.por_zastColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.por_zastColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // The unwrapped short is compared with the stored value only when the
                        // stored value is a boxed short. A stored DBNull always leads to a write.
                        short valueShort = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(short)) 
                                    || (valueShort != ((short)(columnValue))))) {
                            this[this.tableGinsexu.por_zastColumn] = valueShort;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The 254-character limit here is shared with kontrolni_odpoved and poznamka, and
            /// GLength must stay in step with MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString kontolni_otazka {
                get {
                    return GString.Parse(this[this.tableGinsexu.kontolni_otazkaColumn], (ushort)this.tableGinsexu.kontolni_otazkaColumn.MaxLength, true);
                }
                set {
                    object columnValue = this[this.tableGinsexu.kontolni_otazkaColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.kontolni_otazkaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string valueString = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(string)) 
                                    || (valueString != ((string)(columnValue))))) {
                            this[this.tableGinsexu.kontolni_otazkaColumn] = valueString;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString kontrolni_odpoved {
                get {
                    return GString.Parse(this[this.tableGinsexu.kontrolni_odpovedColumn], (ushort)this.tableGinsexu.kontrolni_odpovedColumn.MaxLength, true);
                }
                set {
                    object columnValue = this[this.tableGinsexu.kontrolni_odpovedColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.kontrolni_odpovedColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string valueString = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(string)) 
                                    || (valueString != ((string)(columnValue))))) {
                            this[this.tableGinsexu.kontrolni_odpovedColumn] = valueString;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The 50-character limit is the column's MaxLength, repeated in GLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(50, 0)]
            public GString mail {
                get {
                    return GString.Parse(this[this.tableGinsexu.mailColumn], (ushort)this.tableGinsexu.mailColumn.MaxLength, true);
                }
                set {
                    object columnValue = this[this.tableGinsexu.mailColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.mailColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string valueString = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(string)) 
                                    || (valueString != ((string)(columnValue))))) {
                            this[this.tableGinsexu.mailColumn] = valueString;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The 33-character limit is the column's MaxLength, repeated in GLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(33, 0)]
            public GString tel {
                get {
                    return GString.Parse(this[this.tableGinsexu.telColumn], (ushort)this.tableGinsexu.telColumn.MaxLength, true);
                }
                set {
                    object columnValue = this[this.tableGinsexu.telColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.telColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string valueString = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(string)) 
                                    || (valueString != ((string)(columnValue))))) {
                            this[this.tableGinsexu.telColumn] = valueString;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The column disallows DBNull, so setting this property to null or IsNull throws from
            /// the column instead of storing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 verif_exu {
                get {
                    return GInt16.Parse(this[this.tableGinsexu.verif_exuColumn]);
                }
                set {
                    object columnValue = this[this.tableGinsexu.verif_exuColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.verif_exuColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short valueShort = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(short)) 
                                    || (valueShort != ((short)(columnValue))))) {
                            this[this.tableGinsexu.verif_exuColumn] = valueShort;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The 12-character limit matches ixs_exu, ixs_esu and zmenu_prov.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString ixs_zmp_verif {
                get {
                    return GString.Parse(this[this.tableGinsexu.ixs_zmp_verifColumn], (ushort)this.tableGinsexu.ixs_zmp_verifColumn.MaxLength, true);
                }
                set {
                    object columnValue = this[this.tableGinsexu.ixs_zmp_verifColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.ixs_zmp_verifColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string valueString = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(string)) 
                                    || (valueString != ((string)(columnValue))))) {
                            this[this.tableGinsexu.ixs_zmp_verifColumn] = valueString;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column that accepts DBNull. The getter parses the raw value through
            /// GDateTime.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_verif {
                get {
                    return GDateTime.Parse(this[this.tableGinsexu.dat_verifColumn]);
                }
                set {
                    object columnValue = this[this.tableGinsexu.dat_verifColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.dat_verifColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // The comparison runs only when the stored value is a boxed DateTime,
                        // using DateTime equality; otherwise the value is written.
                        global::System.DateTime valueDateTime = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(global::System.DateTime)) 
                                    || (valueDateTime != ((global::System.DateTime)(columnValue))))) {
                            this[this.tableGinsexu.dat_verifColumn] = valueDateTime;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as dat_verif; the column accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_vznik {
                get {
                    return GDateTime.Parse(this[this.tableGinsexu.dat_vznikColumn]);
                }
                set {
                    object columnValue = this[this.tableGinsexu.dat_vznikColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.dat_vznikColumn] = DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime valueDateTime = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(global::System.DateTime)) 
                                    || (valueDateTime != ((global::System.DateTime)(columnValue))))) {
                            this[this.tableGinsexu.dat_vznikColumn] = valueDateTime;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Accepts DBNull, with a 254-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(254, 0)]
            public GString poznamka {
                get {
                    return GString.Parse(this[this.tableGinsexu.poznamkaColumn], (ushort)this.tableGinsexu.poznamkaColumn.MaxLength, true);
                }
                set {
                    object columnValue = this[this.tableGinsexu.poznamkaColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.poznamkaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string valueString = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(string)) 
                                    || (valueString != ((string)(columnValue))))) {
                            this[this.tableGinsexu.poznamkaColumn] = valueString;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The column disallows DBNull, so null or IsNull input fails when DBNull.Value is
            /// stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableGinsexu.aktivitaColumn]);
                }
                set {
                    object columnValue = this[this.tableGinsexu.aktivitaColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.aktivitaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        short valueShort = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(short)) 
                                    || (valueShort != ((short)(columnValue))))) {
                            this[this.tableGinsexu.aktivitaColumn] = valueShort;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The column disallows DBNull, so this date cannot be cleared through the setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableGinsexu.dat_zmenaColumn]);
                }
                set {
                    object columnValue = this[this.tableGinsexu.dat_zmenaColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.dat_zmenaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime valueDateTime = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(global::System.DateTime)) 
                                    || (valueDateTime != ((global::System.DateTime)(columnValue))))) {
                            this[this.tableGinsexu.dat_zmenaColumn] = valueDateTime;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The column disallows DBNull and has a 12-character limit, so the setter rejects null
            /// or IsNull input and strings that are too long.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLength(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableGinsexu.zmenu_provColumn], (ushort)this.tableGinsexu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object columnValue = this[this.tableGinsexu.zmenu_provColumn];
                    if (ReferenceEquals(value,null) || value.IsNull) {
                        if (!ReferenceEquals(columnValue,DBNull.Value)) {
                            this[this.tableGinsexu.zmenu_provColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string valueString = value.BaseValue;
                        if ((!ReferenceEquals(columnValue.GetType(),typeof(string)) 
                                    || (valueString != ((string)(columnValue))))) {
                            this[this.tableGinsexu.zmenu_provColumn] = valueString;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class GinsexuRowChangeEvent : global::System.EventArgs, GDataSetGenerator478
        {
            
            /// <summary>
            /// Captured once at construction and exposed read-only through Row and Action.
            /// </summary>
            private GinsexuRow eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            /// The table's OnRow... overrides build a new instance for each event, passing the cast
            /// row and the action from DataRowChangeEventArgs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsexuRowChangeEvent(GinsexuRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GinsexuRow Row => this.eventRow;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action => this.eventAction;
        }

        /// <summary>
        /// Each value equals the column's position in the order set in InitClass, so it can index
        /// Columns, ItemArray, or AddGinsexuRow's value array. Reordering the columns requires
        /// renumbering these values.
        /// </summary>
        public enum ColGinsexu
        {
            ixs_exu = 0,
            ixs_esu = 1,
            lic = 2,
            por_zast = 3,
            kontolni_otazka = 4,
            kontrolni_odpoved = 5,
            mail = 6,
            tel = 7,
            verif_exu = 8,
            ixs_zmp_verif = 9,
            dat_verif = 10,
            dat_vznik = 11,
            poznamka = 12,
            aktivita = 13,
            dat_zmena = 14,
            zmenu_prov = 15,
        }

        /// <summary>
        /// The delegate type of the four typed row events, which receive the table as sender.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void GinsexuRowChangeEventHandler(object sender, GinsexuRowChangeEvent e);
    }   
#pragma warning restore 1591
}
