/*
 * Defines a typed DataSet that holds one table, Seznam, with nineteen string and short columns
 * keyed by ixs_vla, together with the typed row, the row event arguments, a column enum and the
 * handler delegate that go with it. GGinsvlaDataSet builds its schema in InitClass and keeps its
 * typed table field bound through InitVars. InitVars runs again after deserialization, cloning,
 * XML reading and any removal from Tables or Relations. SeznamDataTable creates its columns and
 * constraints in InitClass, caches them in fields that its own InitVars rebinds by name, and
 * raises typed row events after the base DataTable events. SeznamRow reads each column through
 * GString or GInt16 parsing and writes back only when the new value differs from the stored one,
 * while static schema methods on both classes describe the data to XmlSerializer.
 */
namespace Telvovio.ControlsLogic.Interface {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlTypes;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GGinsvlaDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class GGinsvlaDataSet : Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        /// <summary>
        /// Typed reference to the Seznam table. InitClass sets it on normal construction, and
        /// InitVars rebinds it after deserialization, cloning or XML reading; it is null whenever
        /// Tables holds no table named Seznam.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode. It starts as IncludeSchema,
        /// and the deserialization constructor and ReadXmlSerializable test the incoming mode to
        /// choose between rebuilding typed tables and reading the schema directly.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Returns the cached field rather than looking up Tables["Seznam"] each time, so it is
        /// only current while InitVars has run after every change to Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        /// <summary>
        /// Overridden so that the mode is kept in this class's own field instead of the base's;
        /// this is why Clone has to copy it across explicitly.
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GGinsvlaDataSet() {
            // BeginInit and EndInit bracket the schema build, and the change handler is attached
            // only after InitClass has already added the Seznam table.
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // One handler watches both collections. It reruns InitVars only on removals, so the
            // typed field never keeps pointing at a table that has left this set.
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The base is called with false so that it does not construct
        /// the schema itself; this body chooses how to do that from the format of the incoming
        /// data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GGinsvlaDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the base has already restored the tables, so InitVars(false) only
            // rebinds tableSeznam. It leaves the column fields to the table's own deserialization
            // constructor, which binds them itself.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML path: the schema text is stored under the key "XmlSchema" in the serialization
            // info and is read before any data.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is loaded into a throwaway DataSet first, so that the
            // Seznam table can be added here as a SeznamDataTable rather than as a plain
            // DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor takes only table-level settings and no columns. The
                    // Merge below, with MissingSchemaAction.Add, then brings the columns in, and
                    // InitVars binds the column fields afterwards.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Dataset-level settings are taken from the loaded schema before the merge, so
                // this instance ends up with the name, prefix, namespace, locale, case rule and
                // constraint setting that the stream carried.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge is called with preserveChanges false and MissingSchemaAction.Add, so any
                // columns and constraints this instance lacks are added from the throwaway set.
                // With a different missing-schema action, the typed table created above could stay
                // without columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // The parameterless form rebinds tableSeznam and also, through InitVars(true), the
                // column fields of the table that Merge has just filled.
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the schema is read straight into this instance, and no typed
                // table is built here.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data from the serialization info. It has to follow the schema steps
            // above so that the rows have columns to fill.
            this.GetSerializationData(info, context);
            // The handler is hooked last, so the adds made while rebuilding the schema are never
            // seen by SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Called by the base when it needs the derived schema. It reruns InitClass inside
        /// BeginInit/EndInit, so the typed table is created fresh rather than bound from existing
        /// tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            base.BeginInit();
            this.InitClass();
            base.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The cast relies on the base Clone producing this same runtime type. InitVars then
            // points the clone's fields at the clone's own Seznam table instead of this
            // instance's. The mode is copied by hand because it lives in a private field of this
            // class.
            GGinsvlaDataSet cln = ((GGinsvlaDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            // Read path used by XmlSerializer. With IncludeSchema, the content is read into a
            // plain DataSet first and then rebuilt as a typed table, in the same way as the
            // deserialization constructor does.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables and relations. Without it, adding the typed
                // Seznam table below would clash with the one InitClass already added under the
                // same name.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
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
                // Without an included schema, the XML is read directly into the existing typed
                // schema. InitVars then rebinds the fields in case ReadXml altered the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes the schema into memory and reads it back as an XmlSchema object. The position
            // reset is required because writing leaves the stream at its end, where the reader
            // would find nothing.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // Tables["Seznam"] yields null when there is no such table. The explicit cast throws
            // if a table of that name exists but is not a SeznamDataTable.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            // With initTable false, as on the binary deserialization path, the column fields are
            // left as the table's own constructor set them.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // These values fix the XML root name and namespace that both static schema methods
            // read from a fresh instance, so changing them changes the serialized format and the
            // schema published to XmlSerializer.
            this.DataSetName = "GGinsvlaDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/ControlsLogic.GControlsLogicGinsvla/1.0";
            // Locale is fixed to en-US rather than taken from the current thread culture. As a
            // result, culture-dependent string comparison and sorting in this set behave the same
            // whatever culture the process runs under.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The typed table is created and added here, so Seznam exists as soon as construction
            // ends. Both callers wrap this method in BeginInit/EndInit.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            m_ixsxme = "ControlsLogic.GControlsLogicGinsvla";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals matter, because after a removal the cached fields could still point at
            // a table no longer in the set. InitVars then rebinds them, leaving tableSeznam null
            // if Seznam itself was removed.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to read its namespace and obtain its schema; no data
            // from any existing instance is involved.
            GGinsvlaDataSet ds = new GGinsvlaDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If the set already holds schemas for this target namespace, each one is compared
            // with this schema so that the same schema is not added twice.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // For each existing schema, s2 is truncated and refilled. Lengths are compared
                    // first, and bytes are compared only when the lengths match; for example, a
                    // 900-byte and a 901-byte schema are passed over without reading any bytes.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty and all the work is in the condition. Each
                            // pass reads one byte from each stream, and the loop stops at the end
                            // of s1 or after the first pair read that differs.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the type is returned
                            // without adding anything. The finally block still closes both memory
                            // streams on that early return.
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
            // Reached when the namespace was absent from the set or no existing schema passed the
            // comparison. The dataset schema is added, and the same complex type is returned in
            // either case.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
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
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Each column field is assigned in InitClass for a newly built table and rebound by
            /// name in InitVars; any field left null means the table's schema lacks that column.
            /// </summary>
            private global::System.Data.DataColumn columnixs_vla;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columntyp_vla;
            
            private global::System.Data.DataColumn columndat_typ;
            
            private global::System.Data.DataColumn columnvelikost;
            
            private global::System.Data.DataColumn columnmaska;
            
            private global::System.Data.DataColumn columnixs_cis;
            
            private global::System.Data.DataColumn columnhovla;
            
            private global::System.Data.DataColumn columnhovla_txt;
            
            private global::System.Data.DataColumn columndat_typ_txt;
            
            private global::System.Data.DataColumn columnkod;
            
            private global::System.Data.DataColumn columnpriz_add;
            
            private global::System.Data.DataColumn columnpriz_edit;
            
            private global::System.Data.DataColumn columnpriz_del;
            
            private global::System.Data.DataColumn columnuroven_vla;
            
            private global::System.Data.DataColumn columns_view_detail;

            private global::System.Data.DataColumn columnrpp_name;

            /// <summary>
            /// These accessors return the cached fields, so they are valid only after InitClass or
            /// InitVars has run. Every SeznamRow property reaches its column through them on each
            /// read and write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_vlaColumn {
                get {
                    return this.columnixs_vla;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vlaColumn {
                get {
                    return this.columntyp_vla;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_typColumn {
                get {
                    return this.columndat_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn velikostColumn {
                get {
                    return this.columnvelikost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maskaColumn {
                get {
                    return this.columnmaska;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cisColumn {
                get {
                    return this.columnixs_cis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hovlaColumn {
                get {
                    return this.columnhovla;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hovla_txtColumn {
                get {
                    return this.columnhovla_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_typ_txtColumn {
                get {
                    return this.columndat_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kodColumn {
                get {
                    return this.columnkod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_addColumn {
                get {
                    return this.columnpriz_add;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_editColumn {
                get {
                    return this.columnpriz_edit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_delColumn {
                get {
                    return this.columnpriz_del;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uroven_vlaColumn {
                get {
                    return this.columnuroven_vla;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_view_detailColumn {
                get {
                    return this.columns_view_detail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rpp_nameColumn {
                get {
                    return this.columnrpp_name;
                }
            }

            /// <summary>
            /// Count and the indexer go through this class's own Rows property, the
            /// GDataRowCollection wrapper, rather than the base DataRowCollection directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast succeeds because NewRowFromBuilder makes every row created by this table a
            /// SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed events raised from the OnRow overrides further down, each one after the
            /// matching base DataTable event has been raised.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet's value, so inherited values stay inherited in the new
                // set. Locale is compared by culture name, so "en-US" against "en-US" copies
                // nothing.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixs_vla(string ixs_vla) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_vla})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_vla = base.Columns["ixs_vla"];
                this.columnnazev = base.Columns["nazev"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columntyp_vla = base.Columns["typ_vla"];
                this.columndat_typ = base.Columns["dat_typ"];
                this.columnvelikost = base.Columns["velikost"];
                this.columnmaska = base.Columns["maska"];
                this.columnixs_cis = base.Columns["ixs_cis"];
                this.columnhovla = base.Columns["hovla"];
                this.columnhovla_txt = base.Columns["hovla_txt"];
                this.columndat_typ_txt = base.Columns["dat_typ_txt"];
                this.columnkod = base.Columns["kod"];
                this.columnpriz_add = base.Columns["priz_add"];
                this.columnpriz_edit = base.Columns["priz_edit"];
                this.columnpriz_del = base.Columns["priz_del"];
                this.columnuroven_vla = base.Columns["uroven_vla"];
                this.columns_view_detail = base.Columns["s_view_detail"];
                this.columnrpp_name = base.Columns["rpp_name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are added in this order, which is also the order AddSeznamRow fills
                // ItemArray and the order of the ColSeznam enum. Any reordering here has to be
                // matched in both places.
                this.columnixs_vla = new global::System.Data.DataColumn("ixs_vla", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_vla);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                // Integer-valued columns use short, matching the GInt16 row properties, and text
                // columns use string, matching GString.
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columntyp_vla = new global::System.Data.DataColumn("typ_vla", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vla);
                this.columndat_typ = new global::System.Data.DataColumn("dat_typ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_typ);
                this.columnvelikost = new global::System.Data.DataColumn("velikost", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost);
                this.columnmaska = new global::System.Data.DataColumn("maska", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmaska);
                this.columnixs_cis = new global::System.Data.DataColumn("ixs_cis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cis);
                this.columnhovla = new global::System.Data.DataColumn("hovla", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhovla);
                this.columnhovla_txt = new global::System.Data.DataColumn("hovla_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhovla_txt);
                this.columndat_typ_txt = new global::System.Data.DataColumn("dat_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_typ_txt);
                this.columnkod = new global::System.Data.DataColumn("kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod);
                this.columnpriz_add = new global::System.Data.DataColumn("priz_add", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_add);
                this.columnpriz_edit = new global::System.Data.DataColumn("priz_edit", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_edit);
                this.columnpriz_del = new global::System.Data.DataColumn("priz_del", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_del);
                this.columnuroven_vla = new global::System.Data.DataColumn("uroven_vla", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_vla);
                this.columns_view_detail = new global::System.Data.DataColumn("s_view_detail", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_view_detail);
                this.columnrpp_name = new global::System.Data.DataColumn("rpp_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrpp_name);
                // The third argument marks the constraint as the primary key, so ixs_vla becomes
                // the table's PrimaryKey and the column FindByixs_vla searches.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnixs_vla}, true));
                // The key column disallows DBNull and duplicates. Adding a second row with an
                // ixs_vla already present throws while constraints are enforced.
                this.columnixs_vla.AllowDBNull = false;
                this.columnixs_vla.Unique = true;
                // MaxLength limits are checked whenever a value is set. For example, kod allows 6
                // characters, so assigning a 7-character string to it throws. The same numbers
                // reach GString.Parse through the SeznamRow getters.
                this.columnixs_vla.MaxLength = 12;
                this.columnnazev.MaxLength = 255;
                this.columnzkratka.MaxLength = 16;
                this.columnmaska.MaxLength = 50;
                this.columnixs_cis.MaxLength = 12;
                this.columnhovla.MaxLength = 50;
                this.columnhovla_txt.MaxLength = 50;
                this.columndat_typ_txt.MaxLength = 50;
                this.columnkod.MaxLength = 6;
                this.columnrpp_name.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A full dataset is built to obtain its namespace and schema, because the table's
                // schema is part of the dataset's.
                GGinsvlaDataSet ds = new GGinsvlaDataSet();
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
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same duplicate check as GetTypedDataSetSchema: an existing schema of equal
                // length whose bytes compare through to the end of s1 prevents the add.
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
                xs.Add(dsSchema);
                return type;
            }

        /// <summary>
        /// Hides the base Rows with a typed wrapper, creating a new wrapper over the same base
        /// collection on every access. Count, the indexer, Find, Add and Remove in this class all
        /// go through it.
        /// </summary>
        public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
            get {
                return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
            }
        }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GString ixs_vla, global::Telvovio.General.GString nazev, global::Telvovio.General.GString zkratka, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GInt16 typ_vla, global::Telvovio.General.GInt16 dat_typ, global::Telvovio.General.GInt16 velikost, global::Telvovio.General.GString maska, global::Telvovio.General.GString ixs_cis, global::Telvovio.General.GString hovla, global::Telvovio.General.GString hovla_txt, global::Telvovio.General.GString dat_typ_txt, global::Telvovio.General.GString kod, global::Telvovio.General.GInt16 priz_add, global::Telvovio.General.GInt16 priz_edit, global::Telvovio.General.GInt16 priz_del, global::Telvovio.General.GInt16 uroven_vla, global::Telvovio.General.GInt16 s_view_detail, global::Telvovio.General.GString rpp_name) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                rowSeznamRow.ItemArray = new object[] {
                        ((ixs_vla != null) 
                                    ? ((global::Telvovio.General.GDbType)ixs_vla).DbValue
                                    : null),
                        ((nazev != null)
                                    ? ((global::Telvovio.General.GDbType)nazev).DbValue
                                    : null),
                        ((zkratka != null) 
                                    ? ((global::Telvovio.General.GDbType)zkratka).DbValue
                                    : null),
                        ((aktivita != null)
                                    ? ((global::Telvovio.General.GDbType)aktivita).DbValue
                                    : null),
                        ((typ_vla != null) 
                                    ? ((global::Telvovio.General.GDbType)typ_vla).DbValue
                                    : null),
                        ((dat_typ != null) 
                                    ? ((global::Telvovio.General.GDbType)dat_typ).DbValue
                                    : null),
                        ((velikost != null)
                                    ? ((global::Telvovio.General.GDbType)velikost).DbValue
                                    : null),
                        ((maska != null) 
                                    ? ((global::Telvovio.General.GDbType)maska).DbValue
                                    : null),
                        ((ixs_cis != null)
                                    ? ((global::Telvovio.General.GDbType)ixs_cis).DbValue
                                    : null),
                        ((hovla != null)
                                    ? ((global::Telvovio.General.GDbType)hovla).DbValue
                                    : null),
                        ((hovla_txt != null) 
                                    ? ((global::Telvovio.General.GDbType)hovla_txt).DbValue
                                    : null),
                        ((dat_typ_txt != null)
                                    ? ((global::Telvovio.General.GDbType)dat_typ_txt).DbValue
                                    : null),
                        ((kod != null) 
                                    ? ((global::Telvovio.General.GDbType)kod).DbValue
                                    : null),
                        ((priz_add != null)
                                    ? ((global::Telvovio.General.GDbType)priz_add).DbValue
                                    : null),
                        ((priz_edit != null)
                                    ? ((global::Telvovio.General.GDbType)priz_edit).DbValue
                                    : null),
                        ((priz_del != null)
                                    ? ((global::Telvovio.General.GDbType)priz_del).DbValue
                                    : null),
                        ((uroven_vla != null)
                                    ? ((global::Telvovio.General.GDbType)uroven_vla).DbValue
                                    : null),
                        ((s_view_detail != null)
                                    ? ((global::Telvovio.General.GDbType)s_view_detail).DbValue
                                    : null),
                        ((rpp_name != null) 
                                    ? ((global::Telvovio.General.GDbType)rpp_name).DbValue
                                    : null)};
            // Adding goes through the Rows wrapper; an ixs_vla already present throws here, and
            // the row stays detached.
            this.Rows.Add(rowSeznamRow);
            return rowSeznamRow;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamRow AddSeznamRow() {
                SeznamRow newrow = ((SeznamRow)(this.NewRow()));
            this.Rows.Add(newrow);
            return newrow;
        }

        public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerator<SeznamRow>)(this.Rows.GetEnumerator()));
        }
        }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached at construction, so every property reaches its DataColumn through the table's
        /// typed fields without a lookup or cast on each access.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            // Rows are created through the table's NewRowFromBuilder, which passes that table's
            // builder, so the cast of Table to SeznamDataTable succeeds.
            this.tableSeznam = ((SeznamDataTable)(this.Table));
        }
        
        /// <summary>
        /// The GLength value repeats the 12-character MaxLength that InitClass sets on the ixs_vla
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::Telvovio.General.GLength(12, 0)]
        public Telvovio.General.GString ixs_vla {
            get {
                    // Wraps the raw column value, DBNull included, with GString.Parse, passing the
                    // column's MaxLength cast to ushort and the flag true. The getter never writes
                    // to the row.
                    return GString.Parse(this[this.tableSeznam.ixs_vlaColumn], (ushort)this.tableSeznam.ixs_vlaColumn.MaxLength, true);
            }
            // A null GString, or one whose IsNull is true, stores DBNull; otherwise its BaseValue
            // string is stored. In both cases the row is written only on a real change, so a no-op
            // assignment causes no column write at all.
            set {
                    object currentValue = this[this.tableSeznam.ixs_vlaColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        // Skips the write when the column already holds DBNull, so clearing an
                        // empty key twice writes nothing either time.
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.ixs_vlaColumn] = DBNull.Value;
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        // The type test comes first, so the string cast runs only when the current
                        // value is a string. For a DBNull current value the test is true and the
                        // new string is written; for current "A1" and new "A1" both tests fail and
                        // nothing is written.
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                            this[this.tableSeznam.ixs_vlaColumn] = newValue;
                    }
                }
        }

            /// <summary>
            /// nazev is ColSeznam index 1, with a 255-character limit that both the GLength value
            /// and the column's MaxLength carry.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(255, 0)]
            public Telvovio.General.GString nazev
            {
                get
                {
                    // Passes 255 as the length to GString.Parse because that is the MaxLength
                    // InitClass gave this column.
                    return GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.nazevColumn];

                    // Clearing an already-null nazev is skipped by the DBNull check, so setting
                    // null twice writes at most once.
                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.nazevColumn] = DBNull.Value;
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        // The comparison is ordinal string inequality, so "Abc" replacing "abc" is
                        // written even though the two differ only in case.
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                            this[this.tableSeznam.nazevColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// zkratka is index 2, with a 16-character limit. A BaseValue longer than 16 characters
            /// is rejected by the column when it is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(16, 0)]
            public Telvovio.General.GString zkratka
            {
                get
                {
                    // The getter passes 16, the column's MaxLength, so the parse length tracks any
                    // change made in InitClass.
                    return GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)this.tableSeznam.zkratkaColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.zkratkaColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.zkratkaColumn] = DBNull.Value;
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        // Writes only when the value differs; for example, with current "XY" and
                        // new "XYZ", the string test is true and "XYZ" is written.
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                            this[this.tableSeznam.zkratkaColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// aktivita is index 3, a short column. Integer columns carry no GLength attribute and
            /// are parsed with GInt16.Parse, which takes no length.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita
            {
                get
                {
                    // GInt16.Parse receives the raw object, which may be DBNull for an unset
                    // column.
                    return GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.aktivitaColumn];

                    // The same null rule as the string properties applies: a null or IsNull GInt16
                    // clears the column to DBNull, but only if it is not already DBNull.
                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.aktivitaColumn] = DBNull.Value;
                    }
                    else
                    {
                        // BaseValue gives a short here, so the comparison below is numeric rather
                        // than textual.
                        short newValue = value.BaseValue;
                        // Current DBNull fails the type test and the value is written; current 1
                        // with new 1 passes both tests and nothing is written.
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                            this[this.tableSeznam.aktivitaColumn] = newValue;
                    }
                }
            }

            /// <summary>
            /// typ_vla is index 4 and follows the same short-column pattern as aktivita.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_vla
            {
                get
                {
                    // The raw value goes to GInt16.Parse with no length argument, since the column
                    // has no MaxLength set.
                    return GInt16.Parse(this[this.tableSeznam.typ_vlaColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.typ_vlaColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.typ_vlaColumn] = DBNull.Value;
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        // Unchanged numbers are not written back, so assigning the stored value
                        // again leaves the row untouched.
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                            this[this.tableSeznam.typ_vlaColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// dat_typ is index 5, a short column; dat_typ_txt at index 11 is a separate
            /// 50-character string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 dat_typ
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznam.dat_typColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.dat_typColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.dat_typColumn] = DBNull.Value;
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        // For example, current 3 and new 4 differ, so 4 is written; current 4 and
                        // new 4 write nothing.
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                            this[this.tableSeznam.dat_typColumn] = newValue;
                    }
                }
            }

            /// <summary>
            /// velikost is index 6 and uses the short-column pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 velikost
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznam.velikostColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.velikostColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.velikostColumn] = DBNull.Value;
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        // Writes only when the stored value is not a short or differs from the new
                        // one.
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                            this[this.tableSeznam.velikostColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// maska is index 7, with a 50-character limit shared with hovla, hovla_txt,
            /// dat_typ_txt and rpp_name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString maska
            {
                get
                {
                    // Parse receives 50, the MaxLength InitClass gave maska.
                    return GString.Parse(this[this.tableSeznam.maskaColumn], (ushort)this.tableSeznam.maskaColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.maskaColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.maskaColumn] = DBNull.Value;
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        // Unchanged masks are not written; for example, current "###" and new
                        // "###" write nothing.
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                            this[this.tableSeznam.maskaColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// ixs_cis is index 8. It has the same 12-character limit as the key column ixs_vla but
            /// carries no uniqueness or null rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_cis
            {
                get
                {
                    return GString.Parse(this[this.tableSeznam.ixs_cisColumn], (ushort)this.tableSeznam.ixs_cisColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.ixs_cisColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.ixs_cisColumn] = DBNull.Value;
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        // A DBNull current value fails the string type test, so the first non-null
                        // assignment is always written.
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                            this[this.tableSeznam.ixs_cisColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// hovla is index 9, a 50-character string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString hovla
            {
                get
                {
                    return GString.Parse(this[this.tableSeznam.hovlaColumn], (ushort)this.tableSeznam.hovlaColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.hovlaColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.hovlaColumn] = DBNull.Value;
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        // Ordinal comparison: any difference in characters, including case, leads
                        // to a write.
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                            this[this.tableSeznam.hovlaColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// hovla_txt is index 10, with a 50-character limit matching its GLength value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString hovla_txt
            {
                get
                {
                    return GString.Parse(this[this.tableSeznam.hovla_txtColumn], (ushort)this.tableSeznam.hovla_txtColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.hovla_txtColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.hovla_txtColumn] = DBNull.Value;
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        // Skips the write when the stored string equals the new one.
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                            this[this.tableSeznam.hovla_txtColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// dat_typ_txt is index 11, a 50-character string column separate from the short column
            /// dat_typ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString dat_typ_txt
            {
                get
                {
                    return GString.Parse(this[this.tableSeznam.dat_typ_txtColumn], (ushort)this.tableSeznam.dat_typ_txtColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.dat_typ_txtColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.dat_typ_txtColumn] = DBNull.Value;
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        // Writes only on a real change, following the pattern used by every string
                        // property of this row.
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                            this[this.tableSeznam.dat_typ_txtColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// kod is index 12 and has the smallest limit, 6 characters, in both GLength and the
            /// column's MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(6, 0)]
            public Telvovio.General.GString kod
            {
                get
                {
                    // Parse receives 6; a stored value can never exceed it, because the column
                    // rejects longer strings when they are written.
                    return GString.Parse(this[this.tableSeznam.kodColumn], (ushort)this.tableSeznam.kodColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.kodColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.kodColumn] = DBNull.Value;
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                            this[this.tableSeznam.kodColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// priz_add is index 13, the first of three short columns, priz_add, priz_edit and
            /// priz_del, that share this pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_add
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznam.priz_addColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.priz_addColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.priz_addColumn] = DBNull.Value;
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        // Current DBNull fails the type test and any new short is written; an
                        // equal short writes nothing.
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                            this[this.tableSeznam.priz_addColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// priz_edit is index 14.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_edit
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznam.priz_editColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.priz_editColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.priz_editColumn] = DBNull.Value;
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                            this[this.tableSeznam.priz_editColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// priz_del is index 15.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_del
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznam.priz_delColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.priz_delColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.priz_delColumn] = DBNull.Value;
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                            this[this.tableSeznam.priz_delColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// uroven_vla is index 16, a short column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 uroven_vla
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznam.uroven_vlaColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.uroven_vlaColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.uroven_vlaColumn] = DBNull.Value;
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                            this[this.tableSeznam.uroven_vlaColumn] = newValue;
                    }
                }
            }
            
            /// <summary>
            /// s_view_detail is index 17, a short column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_view_detail
            {
                get
                {
                    return GInt16.Parse(this[this.tableSeznam.s_view_detailColumn]);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.s_view_detailColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.s_view_detailColumn] = DBNull.Value;
                    }
                    else
                    {
                        short newValue = value.BaseValue;
                        if (currentValue.GetType() != typeof(short) || newValue != (short)currentValue)
                            this[this.tableSeznam.s_view_detailColumn] = newValue;
                    }
                }
            }

            /// <summary>
            /// rpp_name is index 18, the last column, with a 50-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString rpp_name
            {
                get
                {
                    return GString.Parse(this[this.tableSeznam.rpp_nameColumn], (ushort)this.tableSeznam.rpp_nameColumn.MaxLength, true);
                }
                set
                {
                    object currentValue = this[this.tableSeznam.rpp_nameColumn];

                    if (value == null || ((GDbType)value).IsNull)
                    {
                        if (currentValue != DBNull.Value)
                            this[this.tableSeznam.rpp_nameColumn] = DBNull.Value;
                    }
                    else
                    {
                        string newValue = value.BaseValue;
                        // Last of the change-checked writes; as in the others, the type test
                        // guards the string cast.
                        if (currentValue.GetType() != typeof(string) || newValue != (string)currentValue)
                            this[this.tableSeznam.rpp_nameColumn] = newValue;
                    }
                }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Row and action are fixed at construction and exposed read-only through Row and Action.
        /// </summary>
        private SeznamRow eventRow;

        private global::System.Data.DataRowAction eventAction;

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
        /// Members are declared in the order InitClass adds the columns, so for a table built by
        /// InitClass the enum value equals the column ordinal; for example (int)ColSeznam.kod is
        /// 12, kod's position.
        /// </summary>
        public enum ColSeznam
        {
            ixs_vla,
            nazev,
            zkratka,
            aktivita,
            typ_vla,
            dat_typ,
            velikost,
            maska,
            ixs_cis,
            hovla,
            hovla_txt,
            dat_typ_txt,
            kod,
            priz_add,
            priz_edit,
            priz_del,
            uroven_vla,
            s_view_detail,
            rpp_name
        }

    /// <summary>
    /// Signature shared by the four typed table events, whose sender is the SeznamDataTable raising
    /// them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
