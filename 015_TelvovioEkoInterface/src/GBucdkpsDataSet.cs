/*
 * Holds one table of twelve columns, a row class that reads and writes those columns through
 * wrapper types, typed row events and an enum of column positions. Every way of building the set
 * creates or rebuilds the table and then calls InitVars. InitVars re-reads the cached table and
 * column references by name, so it must run after anything that replaces tables; the
 * CollectionChanged handler also runs it when a table is removed. Seven columns form a unique
 * primary key, and Find relies on that key. The two schema-provider methods register the set's XML
 * schema in an XmlSchemaSet unless a matching schema is already there.
 */
namespace Telvovio.Eko.Interface {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Telvovio.General;
    using System.Diagnostics;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GBucdkpsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    public class GBucdkpsDataSet : GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named "Bucdkps". InitClass assigns it for a new set and
        /// InitVars re-reads it by name. It is null when a deserialized schema has no table of that
        /// name.
        /// </summary>
        private BucdkpsDataTable tableBucdkps;
        
        /// <summary>
        /// Starts as IncludeSchema, InitClass sets the same value again, and Clone copies it to the
        /// new set. The override below reads and writes only this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BucdkpsDataTable Bucdkps {
            get {
                return this.tableBucdkps;
            }
        }
        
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GBucdkpsDataSet() {
            // BeginInit/EndInit wrap the schema setup so the set is only marked initialized after
            // the table and its columns exist.
            this.BeginInit();
            this.InitClass();
            // One handler instance is attached to both the table and relation collections. It is
            // attached after InitClass, so adding the table above does not reach it; it only
            // reacts to removals anyway.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor stops it from
        /// building the schema itself; the body below chooses how the schema is restored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GBucdkpsDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // In binary form the base has already restored the tables. Each typed table's own
            // deserialization constructor binds its columns, so InitVars(false) only re-reads the
            // table reference.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the XML path the schema travels as a string under the key "XmlSchema" and is
            // parsed in both branches below.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path. The schema is loaded into a plain DataSet, and the table is
            // rebuilt as a typed BucdkpsDataTable. The copying constructor brings over only the
            // name and settings, not the columns. Merge with MissingSchemaAction.Add then adds the
            // columns to that empty typed table, and InitVars binds the column fields to them.
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                // If the incoming schema has no table named "Bucdkps", none is added. InitVars
                // then leaves the table field null.
                if ((ds.Tables["Bucdkps"] != null)) {
                    base.Tables.Add(new BucdkpsDataTable(ds.Tables["Bucdkps"]));
                }
                // The set-level properties are copied from the parsed schema before the merge, so
                // they come from the incoming data rather than from InitClass.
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
                // In the other mode the schema string is read straight into this instance without
                // the typed-table wrapping step.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // The row data is loaded only after the schema exists in both branches, so the values
            // have columns to land in.
            this.GetSerializationData(info, context);
            // The handler is attached last, so the table additions and merge above never trigger
            // InitVars part-way through.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            // Rebuilds the fixed schema through InitClass inside BeginInit/EndInit, the same steps
            // the public constructor takes.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
           // base.Clone makes a new instance of this type carrying the schema. InitVars then
           // points the clone's cached table and column fields at the clone's own objects, found
           // by name.
           GBucdkpsDataSet cln = ((GBucdkpsDataSet)(base.Clone()));
           cln.InitVars();
           // The mode is stored in a private field, so it is copied by hand here.
           cln.SchemaSerializationMode = this.SchemaSerializationMode;
           return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            // Returning false keeps the Tables collection out of designer serialization; the table
            // is always recreated by InitClass.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            // Returning false keeps Relations out of designer serialization as well; InitClass
            // defines no relations.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            // XML read path. When the reader carries an inline schema, Reset clears the current
            // contents first. The data is then rebuilt with the same parse, wrap-as-typed-table,
            // copy-properties and merge steps as the deserialization constructor.
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Bucdkps"] != null)) {
                    base.Tables.Add(new BucdkpsDataTable(ds.Tables["Bucdkps"]));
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
                // Without an inline schema, the XML is read into the existing typed table.
                // InitVars then re-syncs the cached references.
                this.ReadXml(reader);
                this.InitVars();
            }

        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is written to memory and parsed back to turn the set's schema into an
            // XmlSchema object.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinding to 0 is required: after writing, the stream sits at its end and the reader
            // would see no content.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The parameterless form rebinds both the table reference and the table's column
            // fields.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The lookup is by name and cast to the typed table. It yields null when the table is
            // absent; a table of that name that is not a BucdkpsDataTable makes the cast throw.
            this.tableBucdkps = ((BucdkpsDataTable)(base.Tables["Bucdkps"]));
            // Callers pass false when the table has already bound its own columns, as in binary
            // deserialization.
            if ((initTable == true)) {
                if ((this.tableBucdkps != null)) {
                    this.tableBucdkps.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Fixes the set's name, XML prefix and namespace; these values shape what WriteXml and
            // the schema methods emit.
            this.DataSetName = "GBucdkpsDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Eko.GEkoBucdkps/1.0";
            // A fixed en-US locale makes string comparisons and formatting in the set independent
            // of the thread's culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints off, the unique primary key defined on the table is not
            // checked while this stays false.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is created and added last, after the set-level settings above, so it joins
            // a set that already has its namespace and locale.
            this.tableBucdkps = new BucdkpsDataTable();
            base.Tables.Add(this.tableBucdkps);
            // These base-class fields are assigned only on paths that run InitClass; the
            // deserialization constructor does not call it.
            this.m_ixsxme = "Eko.GEkoBucdkps";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBucdkps() {
            // By the ShouldSerialize naming convention, returning false keeps the Bucdkps property
            // out of designer serialization.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals re-sync the cached fields. Removing the "Bucdkps" table makes InitVars
            // set the table field to null, and adding a table changes nothing here.
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            GBucdkpsDataSet ds = new GBucdkpsDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // A whole new set is built just to obtain the schema for its namespace.
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When schemas for this target namespace are already in the set, each one is compared
            // byte for byte with this schema.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // The loop walks every schema the set holds for the namespace, and the method
                    // returns as soon as one matches.
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is reused for each candidate. Truncating it to zero drops the bytes
                        // of the previous candidate before writing the next one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Differing lengths rule a candidate out without a byte scan; for example,
                        // 1200 bytes against 1180 is skipped at once.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty loop advances both streams together until s1 is exhausted
                            // or a pair of bytes differs. Ending with s1 at its end is taken as a
                            // match.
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
                    // The finally block closes both streams on every exit, including the early
                    // return of the shared type.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace is absent or no candidate matched; the set's schema is
            // then added to the XmlSchemaSet.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class BucdkpsDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, IEnumerable<BucdkpsRow> {
            
            /// <summary>
            /// The twelve column fields are cached references. InitClass assigns them for a new
            /// table, and InitVars re-reads them by name after cloning or deserialization. A field
            /// is null if the table has no column of that name.
            /// </summary>
            private DataColumn columndavka;
            
            private DataColumn columncis_org;
            
            private DataColumn columnrok_obd;
            
            private DataColumn columnmes_obd;
            
            private DataColumn columnkod_popl_sipo;
            
            private DataColumn columnspoj_cislo;
            
            private DataColumn columnixp;
            
            private DataColumn columnvs;
            
            private DataColumn columnc_pre;
            
            private DataColumn columnaktivita;
            
            private DataColumn columndat_zmena;
            
            private DataColumn columnzmenu_prov;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn davkaColumn {
                get {
                    return this.columndavka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn cis_orgColumn {
                get {
                    return this.columncis_org;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn rok_obdColumn {
                get {
                    return this.columnrok_obd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn mes_obdColumn {
                get {
                    return this.columnmes_obd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn kod_popl_sipoColumn {
                get {
                    return this.columnkod_popl_sipo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn spoj_cisloColumn {
                get {
                    return this.columnspoj_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn vsColumn {
                get {
                    return this.columnvs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn c_preColumn {
                get {
                    return this.columnc_pre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts through the typed Rows wrapper below, which is built over base.Rows.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucdkpsRow this[int index] {
                get {
                    // Casts the row at the given position to the typed row. NewRowFromBuilder
                    // makes every row in this table that type.
                    return ((BucdkpsRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The four typed events are raised from the OnRow overrides below. Each is raised only
            /// when it has a subscriber, and always after the base class has raised its untyped
            /// event.
            /// </summary>
            public event BucdkpsRowChangeEventHandler BucdkpsRowChanging;
            
            public event BucdkpsRowChangeEventHandler BucdkpsRowChanged;
            
            public event BucdkpsRowChangeEventHandler BucdkpsRowDeleting;
            
            public event BucdkpsRowChangeEventHandler BucdkpsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucdkpsDataTable() {
                // The name is set before InitClass builds the columns. InitVars on the set finds
                // the table by this exact name.
                this.TableName = "Bucdkps";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used when rebuilding from a parsed schema. It copies the table name, prefix and
            /// minimum capacity. Case sensitivity, locale and namespace are copied only when they
            /// differ from the source's own DataSet, so values that match the set stay inherited.
            /// No columns are copied, and the source table must belong to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BucdkpsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names; equal names leave this table
                // inheriting the set's locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BucdkpsDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBucdkpsRow(BucdkpsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucdkpsRow FindBydavkacis_orgrok_obdmes_obdkod_popl_sipospoj_cisloixp(int davka, string cis_org, short rok_obd, short mes_obd, short kod_popl_sipo, string spoj_cislo, string ixp) {
                return ((BucdkpsRow)(this.Rows.Find(new object[] {
                            davka,
                            cis_org,
                            rok_obd,
                            mes_obd,
                            kod_popl_sipo,
                            spoj_cislo,
                            ixp})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumerator comes from the typed Rows wrapper, the same source as
                // the generic GetEnumerator.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance. InitVars then rebinds the
                // clone's column fields to the clone's own columns by name.
                BucdkpsDataTable cln = ((BucdkpsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // DataTable uses this to create instances of the derived type, so clones stay
                // typed tables.
                return new BucdkpsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookups use the column names defined in InitClass. Renaming a column there
                // without changing the name here leaves that field null.
                this.columndavka = base.Columns["davka"];
                this.columncis_org = base.Columns["cis_org"];
                this.columnrok_obd = base.Columns["rok_obd"];
                this.columnmes_obd = base.Columns["mes_obd"];
                this.columnkod_popl_sipo = base.Columns["kod_popl_sipo"];
                this.columnspoj_cislo = base.Columns["spoj_cislo"];
                this.columnixp = base.Columns["ixp"];
                this.columnvs = base.Columns["vs"];
                this.columnc_pre = base.Columns["c_pre"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are added in the same order as the ColBucdkps values, from 0 to 11. Both
                // must change together.
                this.columndavka = new DataColumn("davka", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndavka);
                this.columncis_org = new DataColumn("cis_org", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncis_org);
                this.columnrok_obd = new DataColumn("rok_obd", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_obd);
                this.columnmes_obd = new DataColumn("mes_obd", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnmes_obd);
                this.columnkod_popl_sipo = new DataColumn("kod_popl_sipo", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_popl_sipo);
                this.columnspoj_cislo = new DataColumn("spoj_cislo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnspoj_cislo);
                this.columnixp = new DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnvs = new DataColumn("vs", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnvs);
                this.columnc_pre = new DataColumn("c_pre", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_pre);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                // The last argument, true, makes this unique constraint the table's primary key
                // over the seven leading columns. Rows.Find depends on it.
                this.Constraints.Add(new UniqueConstraint("PrimaryKey", new DataColumn[] {
                                this.columndavka,
                                this.columncis_org,
                                this.columnrok_obd,
                                this.columnmes_obd,
                                this.columnkod_popl_sipo,
                                this.columnspoj_cislo,
                                this.columnixp}, true));
                // Every column except vs is marked non-nullable. The string lengths set here
                // (cis_org 6, spoj_cislo 10, ixp 12, vs 12, zmenu_prov 12) match the
                // GLengthAttribute values on the row properties.
                this.columndavka.AllowDBNull = false;
                this.columncis_org.AllowDBNull = false;
                this.columncis_org.MaxLength = 6;
                this.columnrok_obd.AllowDBNull = false;
                this.columnmes_obd.AllowDBNull = false;
                this.columnkod_popl_sipo.AllowDBNull = false;
                this.columnspoj_cislo.AllowDBNull = false;
                this.columnspoj_cislo.MaxLength = 10;
                this.columnixp.AllowDBNull = false;
                this.columnixp.MaxLength = 12;
                this.columnvs.MaxLength = 12;
                this.columnc_pre.AllowDBNull = false;
                this.columnaktivita.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucdkpsRow NewBucdkpsRow() {
                // Returns a detached typed row. It has to be added with AddBucdkpsRow before it
                // belongs to the table's rows.
                return ((BucdkpsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // DataTable calls this for every row it creates, including rows loaded by Merge or
                // ReadXml. That is why the casts to BucdkpsRow elsewhere succeed.
                return new BucdkpsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base call comes first, so untyped RowChanged handlers run before the typed
                // event.
                base.OnRowChanged(e);
                if ((this.BucdkpsRowChanged != null)) {
                    this.BucdkpsRowChanged(this, new BucdkpsRowChangeEvent(((BucdkpsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // Same order as OnRowChanged: untyped handlers first, then the typed event with
                // the row cast.
                base.OnRowChanging(e);
                if ((this.BucdkpsRowChanging != null)) {
                    this.BucdkpsRowChanging(this, new BucdkpsRowChangeEvent(((BucdkpsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // Raised after a delete. The row passed here is the deleted row itself.
                base.OnRowDeleted(e);
                if ((this.BucdkpsRowDeleted != null)) {
                    this.BucdkpsRowDeleted(this, new BucdkpsRowChangeEvent(((BucdkpsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // Raised before a delete goes through, after the base class's untyped RowDeleting
                // handlers.
                base.OnRowDeleting(e);
                if ((this.BucdkpsRowDeleting != null)) {
                    this.BucdkpsRowDeleting(this, new BucdkpsRowChangeEvent(((BucdkpsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBucdkpsRow(BucdkpsRow row) {
                // Removes the row through the typed Rows wrapper.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                GBucdkpsDataSet ds = new GBucdkpsDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is the XmlSchemaParticle value for an unbounded MaxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two fixed attributes carry the set's namespace and the table's type name, so the
                // described type can be matched back to BucdkpsDataTable.
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BucdkpsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema is deduplicated in the same way as in GetTypedDataSetSchema: a
                // byte-length check, then a byte scan of each schema already held for the
                // namespace. The set's schema is added only when none of them matches.
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            System.Xml.Schema.XmlSchema schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
            /// Typed collection of type BucdkpsRow. 
            /// </summary>
            /// <remarks>
            /// Use this property instead of TableRow.Rows
            /// </remarks>
            public GDataRowCollection<BucdkpsRow> Rows
            {
                // A new wrapper is built on every access over the same base.Rows. Wrappers from
                // different calls see the same rows but are distinct objects.
                get { return new GDataRowCollection<BucdkpsRow>(base.Rows); }
            }
            /// <summary>
            /// Adds typed BucdkpsRow to the BucdkpsDataTable
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucdkpsRow AddBucdkpsRow(GInt32 davka, GString cis_org, GInt16 rok_obd, GInt16 mes_obd, GInt16 kod_popl_sipo, GString spoj_cislo, GString ixp, GString vs, GDecimal c_pre, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov) {
                // Values are placed in column order, 0 to 11. A null argument becomes a null
                // entry, which leaves that column at its new-row default. Other arguments are cast
                // to GDbType and contribute their DbValue.
                BucdkpsRow rowBucdkpsRow = ((BucdkpsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((davka == null) ? null : ((GDbType)davka).DbValue),
                        ((cis_org == null) ? null : ((GDbType)cis_org).DbValue),
                        ((rok_obd == null) ? null : ((GDbType)rok_obd).DbValue),
                        ((mes_obd == null) ? null : ((GDbType)mes_obd).DbValue),
                        ((kod_popl_sipo == null) ? null : ((GDbType)kod_popl_sipo).DbValue),
                        ((spoj_cislo == null) ? null : ((GDbType)spoj_cislo).DbValue),
                        ((ixp == null) ? null : ((GDbType)ixp).DbValue),
                        ((vs == null) ? null : ((GDbType)vs).DbValue),
                        ((c_pre == null) ? null : ((GDbType)c_pre).DbValue),
                        ((aktivita == null) ? null : ((GDbType)aktivita).DbValue),
                        ((dat_zmena == null) ? null : ((GDbType)dat_zmena).DbValue),
                        ((zmenu_prov == null) ? null : ((GDbType)zmenu_prov).DbValue)};
                // Assigning ItemArray fills all twelve columns at once. The row is then added
                // through the typed Rows wrapper and returned.
                rowBucdkpsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBucdkpsRow);
                return rowBucdkpsRow;
            }
            /// <summary>
            /// Adds typed BucdkpsRow to the BucdkpsDataTable
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucdkpsRow AddBucdkpsRow() {
                // Adds a row whose columns hold only their new-row defaults; callers set the
                // values afterwards through the row properties.
                BucdkpsRow rowBucdkpsRow = ((BucdkpsRow)(this.NewRow()));
                this.Rows.Add(rowBucdkpsRow);
                return rowBucdkpsRow;
            }

            /// <summary>
            /// Gets the typed enumerator for the Rows collection
            /// </summary>
            public virtual IEnumerator<BucdkpsRow> GetEnumerator() {
                // Virtual, so derived tables can change enumeration. It yields typed rows from the
                // Rows wrapper.
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class BucdkpsRow : GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Set once in the constructor from the owning table. The property accessors reach
            /// every column through it.
            /// </summary>
            private BucdkpsDataTable tableBucdkps;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BucdkpsRow(DataRowBuilder rb) : 
                    base(rb) {
                // Only this table's NewRowFromBuilder creates these rows, so the owning table
                // casts to BucdkpsDataTable.
                this.tableBucdkps = ((BucdkpsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt32 davka {
                get {
                    // The raw stored object, which may be DBNull, is passed as it is to
                    // GInt32.Parse.
                    return GInt32.Parse(this[this.tableBucdkps.davkaColumn]);
                }
                // A null wrapper or one reporting IsNull stores DBNull, unless DBNull is already
                // stored. A real value is written only when the stored object is not an int or
                // holds a different number. For example, storing 5 over 5 is skipped, while 5 over
                // DBNull is written because DBNull's type is not int. Skipping the write avoids
                // the change events that an assignment triggers.
                set {
                    object modelVar = this[this.tableBucdkps.davkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.davkaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        int baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(int)) 
                                    || (baseValue != ((int)(modelVar))))) {
                            this[this.tableBucdkps.davkaColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(6, 0)]
            public GString cis_org {
                get {
                    // MaxLength is set for every string column in InitClass, so the ushort cast
                    // receives 6, 10 or 12 rather than the unset value of -1.
                    return GString.Parse(this[this.tableBucdkps.cis_orgColumn], (ushort)this.tableBucdkps.cis_orgColumn.MaxLength, true);
                }
                set {
                    object modelVar = this[this.tableBucdkps.cis_orgColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.cis_orgColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // String != compares values ordinally, so an equal string held in a
                        // different instance does not cause a write.
                        string baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(modelVar))))) {
                            this[this.tableBucdkps.cis_orgColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 rok_obd {
                get {
                    return GInt16.Parse(this[this.tableBucdkps.rok_obdColumn]);
                }
                set {
                    object modelVar = this[this.tableBucdkps.rok_obdColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.rok_obdColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // Same pattern for short columns. A stored value of a type other than
                        // short, such as DBNull, always leads to a write.
                        short baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(modelVar))))) {
                            this[this.tableBucdkps.rok_obdColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 mes_obd {
                get {
                    return GInt16.Parse(this[this.tableBucdkps.mes_obdColumn]);
                }
                set {
                    object modelVar = this[this.tableBucdkps.mes_obdColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.mes_obdColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // Same skip-if-equal rule as rok_obd. A null or IsNull value stores
                        // DBNull, even though InitClass marks this column non-nullable.
                        short baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(modelVar))))) {
                            this[this.tableBucdkps.mes_obdColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 kod_popl_sipo {
                get {
                    return GInt16.Parse(this[this.tableBucdkps.kod_popl_sipoColumn]);
                }
                set {
                    object modelVar = this[this.tableBucdkps.kod_popl_sipoColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.kod_popl_sipoColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // Same short handling as the other period and code columns; values are
                        // compared as short after the type check.
                        short baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(modelVar))))) {
                            this[this.tableBucdkps.kod_popl_sipoColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(10, 0)]
            public GString spoj_cislo {
                get {
                    // The length passed to GString.Parse comes from the column's MaxLength of 10,
                    // which matches the attribute on this property.
                    return GString.Parse(this[this.tableBucdkps.spoj_cisloColumn], (ushort)this.tableBucdkps.spoj_cisloColumn.MaxLength, true);
                }
                set {
                    object modelVar = this[this.tableBucdkps.spoj_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.spoj_cisloColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(modelVar))))) {
                            this[this.tableBucdkps.spoj_cisloColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString ixp {
                get {
                    return GString.Parse(this[this.tableBucdkps.ixpColumn], (ushort)this.tableBucdkps.ixpColumn.MaxLength, true);
                }
                set {
                    object modelVar = this[this.tableBucdkps.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.ixpColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // ixp is part of the primary key. Writing a new value here changes the
                        // row's key, which Find uses for lookups.
                        string baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(modelVar))))) {
                            this[this.tableBucdkps.ixpColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// vs is the only column InitClass leaves nullable; its MaxLength is 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString vs {
                get {
                    return GString.Parse(this[this.tableBucdkps.vsColumn], (ushort)this.tableBucdkps.vsColumn.MaxLength, true);
                }
                set {
                    object modelVar = this[this.tableBucdkps.vsColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.vsColumn] = DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(modelVar))))) {
                            this[this.tableBucdkps.vsColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDecimal c_pre {
                get {
                    return GDecimal.Parse(this[this.tableBucdkps.c_preColumn]);
                }
                set {
                    object modelVar = this[this.tableBucdkps.c_preColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.c_preColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // Decimal != compares numeric value, so storing 1.00 over 1.0 is skipped
                        // and the stored scale stays 1.0.
                        decimal baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(decimal)) 
                                    || (baseValue != ((decimal)(modelVar))))) {
                            this[this.tableBucdkps.c_preColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this[this.tableBucdkps.aktivitaColumn]);
                }
                set {
                    object modelVar = this[this.tableBucdkps.aktivitaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.aktivitaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // Same short pattern. Writes happen only when the stored value's type or
                        // number differs.
                        short baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(short)) 
                                    || (baseValue != ((short)(modelVar))))) {
                            this[this.tableBucdkps.aktivitaColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[this.tableBucdkps.dat_zmenaColumn]);
                }
                set {
                    object modelVar = this[this.tableBucdkps.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.dat_zmenaColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // DateTime != compares ticks only. A value that differs only in its Kind
                        // counts as equal and is not written.
                        System.DateTime baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(System.DateTime)) 
                                    || (baseValue != ((System.DateTime)(modelVar))))) {
                            this[this.tableBucdkps.dat_zmenaColumn] = baseValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [GLengthAttribute(12, 0)]
            public GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableBucdkps.zmenu_provColumn], (ushort)this.tableBucdkps.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object modelVar = this[this.tableBucdkps.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((modelVar != DBNull.Value)) {
                            this[this.tableBucdkps.zmenu_provColumn] = DBNull.Value;
                        }
                    }
                    else {
                        // Same string pattern as the other string columns; this column is
                        // non-nullable with a MaxLength of 12.
                        string baseValue = value.BaseValue;
                        if (((modelVar.GetType() != typeof(string)) 
                                    || (baseValue != ((string)(modelVar))))) {
                            this[this.tableBucdkps.zmenu_provColumn] = baseValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class BucdkpsRowChangeEvent : EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row and action are fixed at construction and exposed read-only through Row and
            /// Action.
            /// </summary>
            private BucdkpsRow eventRow;
            
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucdkpsRowChangeEvent(BucdkpsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BucdkpsRow Row {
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
        ///Represents the method that will handle the <see cref="BucdkpsRowChangeEvent"></see> event
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void BucdkpsRowChangeEventHandler(object sender, BucdkpsRowChangeEvent e);

        /// <summary>
        ///Represents columns enumerator
        ///</summary>
        /// <remarks>
        ///Use this enumerator to reference columns by name
        /// </remarks>
        public enum ColBucdkps : int {
            
            /// <summary>
            /// Each value equals the position at which InitClass adds that column, so
            /// Columns[(int)ColBucdkps.vs] is the column at index 7. Reordering the columns in
            /// InitClass without changing these values would make the enum point at the wrong
            /// columns.
            /// </summary>
            davka = 0,
            
            cis_org = 1,
            
            rok_obd = 2,
            
            mes_obd = 3,
            
            kod_popl_sipo = 4,
            
            spoj_cislo = 5,
            
            ixp = 6,
            
            vs = 7,
            
            c_pre = 8,
            
            aktivita = 9,
            
            dat_zmena = 10,
            
            zmenu_prov = 11,
        }
    }
}
#pragma warning restore 1591
