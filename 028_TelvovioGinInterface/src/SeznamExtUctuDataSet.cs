/*
 * Holds rows of one twenty-column table, SeznamExtUctu, in a typed DataSet. The outer class names
 * the dataset and adds the table; the nested table class defines the columns and raises typed row
 * events; the row class reads and writes each column through the GString, GInt16 and GDateTime
 * wrapper types. The dataset's table field and the table's column fields are caches of entries
 * looked up by name. So the deserialization, XML reading, cloning and table-removal paths call
 * InitVars to rebind them. The two GetTyped...Schema methods give XmlSerializer its schema types
 * and add the dataset schema to the caller's schema set unless a matching one is already there.
 */
namespace Telvovio.Gin.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamExtUctuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamExtUctuDataSet : GDataSet, GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the SeznamExtUctu table in Tables. InitClass sets it directly and
        /// InitVars rebinds it. It becomes null after that table is removed from Tables, because
        /// SchemaChanged then calls InitVars.
        /// </summary>
        private SeznamExtUctuDataTable tableSeznamExtUctu;
        
        /// <summary>
        /// Returns the cached field rather than searching Tables, so its value is whatever the last
        /// InitClass or InitVars call stored, possibly null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamExtUctuDataTable SeznamExtUctu {
            get {
                return this.tableSeznamExtUctu;
            }
        }


        /// <summary>
        /// Backed by this class's own field rather than the base property. The XML reading paths
        /// below ask DetermineSchemaSerializationMode about the incoming data instead of reading
        /// this value, and Clone has to copy it by hand.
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
        /// Starts as IncludeSchema; InitClass assigns the same value again during construction.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        #region Construction
        /// <summary>
        /// Builds the schema between BeginInit and EndInit, then subscribes SchemaChanged to both
        /// Tables and Relations. The handler is attached after InitClass has added the table, so
        /// that add never reaches it; in any case it reacts only to removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamExtUctuDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor; the path it takes depends on whether the payload is binary
        /// or XML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamExtUctuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For a binary payload, InitVars(false) rebinds only the table field and leaves the
            // column fields as they are. Then the schema handler is attached and the constructor
            // returns before any of the XML schema handling below.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // For XML payloads the schema arrives as one string stored under the XmlSchema key.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With an embedded schema, the string is first read into a scratch DataSet. A typed
            // table is then built from the scratch SeznamExtUctu table, the dataset-level settings
            // are copied over, and the rest comes in through Merge. This detour is needed because
            // the typed table's copy constructor creates no columns of its own.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A schema without a SeznamExtUctu table is still accepted; no typed table is
                // added, and InitVars then leaves the table field null.
                if ((ds.Tables["SeznamExtUctu"] != null)) {
                    base.Tables.Add(new SeznamExtUctuDataTable(ds.Tables["SeznamExtUctu"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the scratch
                // schema into this instance. It adds the columns the new typed table lacks and any
                // other tables the scratch set holds. Only after that can InitVars bind the column
                // fields by name.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an embedded schema the string is read straight into this instance with
                // ReadXmlSchema.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema is in place, so the columns exist to
            // receive the values.
            this.GetSerializationData(info, context);
            // Handlers are attached last, so nothing done while rebuilding the schema above
            // reaches SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        #endregion

        /// <summary>
        /// The base DataSet calls this so a typed subclass can build its own schema. It repeats the
        /// public constructor's InitClass step between BeginInit and EndInit but does not attach
        /// SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// The cast assumes base.Clone returns this same type. InitVars then points the clone's
        /// table and column fields at the clone's own Tables, found by name. The serialization mode
        /// is copied separately because it lives in this class's field rather than in the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            SeznamExtUctuDataSet cln = ((SeznamExtUctuDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false stops the designer's code serializer from persisting Tables; InitClass
        /// rebuilds that collection whenever an instance is constructed.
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
        /// Runs when XmlSerializer reads this dataset. With an embedded schema, the whole payload,
        /// schema and rows together, is read into a scratch DataSet and merged back in the same way
        /// as in the deserialization constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset has to come first. It empties Tables, so the typed table added below is
                // not a second table named SeznamExtUctu, which Tables.Add would reject with a
                // DuplicateNameException.
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamExtUctu"] != null)) {
                    base.Tables.Add(new SeznamExtUctuDataTable(ds.Tables["SeznamExtUctu"]));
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
                // Without an embedded schema the XML is read into the existing tables, and only
                // the cached fields are rebound afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the schema as an XmlSchema object by writing it into a memory stream and
        /// parsing it back. Position has to be reset to 0, or the reader would start after the
        /// written data. The null validation handler makes XmlSchema.Read throw on schema errors
        /// instead of reporting them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Parameterless form: rebinds the table field and also the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name. A missing table yields null. A table of another type
        /// registered under that name would make the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamExtUctu = ((SeznamExtUctuDataTable)(base.Tables["SeznamExtUctu"]));
            // Column rebinding is skipped when initTable is false, as on the binary
            // deserialization path, and also when no typed table was found.
            if ((initTable == true)) {
                if ((this.tableSeznamExtUctu != null)) {
                    this.tableSeznamExtUctu.InitVars();
                }
            }
            // Called on every InitVars call, after the fields have been rebound, whichever branch
            // was taken above.
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the dataset name, an empty prefix, a fixed namespace URI and an en-US locale, and
        /// turns constraint checking on. It then creates the typed table, adds it to Tables, and
        /// stores a string and two numbers in three inherited fields. Both callers run it between
        /// BeginInit and EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamExtUctuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Mdl.Seznam/1.0";
            // The locale is fixed to en-US whatever the thread culture is. Tables that do not set
            // their own locale inherit this one, including the table added below.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableSeznamExtUctu = new SeznamExtUctuDataTable();
            base.Tables.Add(this.tableSeznamExtUctu);
            this.m_ixsxme = "Mdl.Seznam";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Follows the ShouldSerialize&lt;Property&gt; naming convention so that designers do not
        /// persist the SeznamExtUctu property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamExtUctu() {
            return false;
        }
        
        /// <summary>
        /// Only removals are handled. After Tables.Remove of SeznamExtUctu, InitVars finds no table
        /// with that name and sets the field to null, so the property stops returning the detached
        /// table. Removing a relation also lands here and just rebinds the fields. Adds and
        /// refreshes are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named by the XmlSchemaProviderAttribute on the class. It returns a complex type whose
        /// sequence holds one wildcard element in the dataset's namespace. A throwaway instance
        /// supplies both that namespace and the full dataset schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamExtUctuDataSet ds = new SeznamExtUctuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already holds schemas for the same target namespace, each one is serialized
            // and compared with this dataset's schema, so that an equivalent schema is not added
            // twice.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 and moves its position back to 0, so each
                        // candidate is written from the start rather than appended after the
                        // previous one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Bytes are compared only when both serializations have the same length.
                        // They are then read in step until a pair differs or s1 runs out, and s1
                        // reaching its end returns the type early, leaving xs unchanged. For
                        // example, a 900-byte candidate against an 850-byte schema skips straight
                        // to the next candidate.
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
                    // The finally block closes both streams on every exit, including the early
                    // return inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace is absent from xs or no candidate matched: the dataset
            // schema is added to xs, then the type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Redeclared with new only to mark the collection Hidden for designer serialization; it
        /// returns base.Tables unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables, for the Relations collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        public class SeznamExtUctuDataTable : DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<SeznamExtUctuRow> {

            /// <summary>
            /// Table class. Each column's DataColumn is cached in a field like this one. InitClass
            /// creates and fills these fields, InitVars rebinds them by name after cloning or
            /// deserialization, and the row properties read them on every get and set.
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

            private DataColumn columnverif_exu_nazev;

            private DataColumn columnixs_esu_zobr;

            private DataColumn columndat_nar;

            private DataColumn columntyp_esu;

            /// <summary>
            /// The column accessors return the cached fields, so any column name that InitVars did
            /// not find comes back as null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_exuColumn {
                get {
                    return this.columnixs_exu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn por_zastColumn {
                get {
                    return this.columnpor_zast;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kontolni_otazkaColumn {
                get {
                    return this.columnkontolni_otazka;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn kontrolni_odpovedColumn {
                get {
                    return this.columnkontrolni_odpoved;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn mailColumn {
                get {
                    return this.columnmail;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn telColumn {
                get {
                    return this.columntel;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn verif_exuColumn {
                get {
                    return this.columnverif_exu;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_zmp_verifColumn {
                get {
                    return this.columnixs_zmp_verif;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_verifColumn {
                get {
                    return this.columndat_verif;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_vznikColumn {
                get {
                    return this.columndat_vznik;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn verif_exu_nazevColumn {
                get {
                    return this.columnverif_exu_nazev;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_esu_zobrColumn {
                get {
                    return this.columnixs_esu_zobr;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn dat_narColumn {
                get {
                    return this.columndat_nar;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }

            /// <summary>
            /// Counts rows through the typed Rows wrapper over base.Rows; Browsable(false) hides it
            /// from property grids.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Indexes into the wrapped row collection and casts the entry to the typed row class.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExtUctuRow this[int index] {
                get {
                    return ((SeznamExtUctuRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of the DataTable row events. The On... overrides below raise each
            /// one after the matching base event.
            /// </summary>
            public event SeznamExtUctuRowChangeEventHandler SeznamExtUctuRowChanging;

            public event SeznamExtUctuRowChangeEventHandler SeznamExtUctuRowChanged;

            public event SeznamExtUctuRowChangeEventHandler SeznamExtUctuRowDeleting;

            public event SeznamExtUctuRowChangeEventHandler SeznamExtUctuRowDeleted;
            
            /// <summary>
            /// Creates a standalone table with its fixed name and all twenty columns built by
            /// InitClass.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExtUctuDataTable() {
                this.TableName = "SeznamExtUctu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used when rebuilding from a schema. It copies the name, prefix and minimum capacity,
            /// and copies CaseSensitive, Locale and Namespace only when they differ from the source
            /// table's DataSet, so that otherwise the values come from the dataset this table
            /// joins. It creates no columns; its callers add them through Merge. The source table
            /// must belong to a DataSet, since table.DataSet is dereferenced.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamExtUctuDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names through ToString; for example, a table set
                // to de-DE inside an en-US dataset keeps de-DE here.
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
            /// Deserializes a standalone table: the base constructor restores the columns, then
            /// InitVars binds the fields to them by name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamExtUctuDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds an existing row, for example one made by NewSeznamExtUctuRow, through the typed
            /// Rows wrapper.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamExtUctuRow(SeznamExtUctuRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration also runs over the typed Rows wrapper.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars rebinds the clone's column fields, by name, to the columns its own Columns
            /// collection holds after base.Clone.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeznamExtUctuDataTable cln = ((SeznamExtUctuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable's Clone and Copy obtain new tables through this factory, so every copy is
            /// a SeznamExtUctuDataTable and the cast in Clone holds.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeznamExtUctuDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name. A name missing from Columns sets that field to
            /// null rather than throwing.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                this.columnverif_exu_nazev = base.Columns["verif_exu_nazev"];
                this.columnixs_esu_zobr = base.Columns["ixs_esu_zobr"];
                this.columndat_nar = base.Columns["dat_nar"];
                this.columntyp_esu = base.Columns["typ_esu"];
            }
            
            /// <summary>
            /// Creates the twenty columns in a fixed order, all mapped as XML elements, with no
            /// expression, key, default or length limit. The order is positional: it must match
            /// ColSeznamExtUctu and the value array in the twenty-argument AddSeznamExtUctuRow,
            /// because ItemArray assigns values by index.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_exu = new DataColumn("ixs_exu", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_exu);
                this.columnixs_esu = new DataColumn("ixs_esu", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnlic = new DataColumn("lic", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnlic);
                // por_zast, verif_exu, aktivita and typ_esu are the four System.Int16 columns; the
                // row properties wrap them as GInt16.
                this.columnpor_zast = new DataColumn("por_zast", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnpor_zast);
                this.columnkontolni_otazka = new DataColumn("kontolni_otazka", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnkontolni_otazka);
                this.columnkontrolni_odpoved = new DataColumn("kontrolni_odpoved", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnkontrolni_odpoved);
                this.columnmail = new DataColumn("mail", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columntel = new DataColumn("tel", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columnverif_exu = new DataColumn("verif_exu", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnverif_exu);
                this.columnixs_zmp_verif = new DataColumn("ixs_zmp_verif", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_verif);
                // dat_verif, dat_vznik, dat_zmena and dat_nar are the four DateTime columns; the
                // row properties wrap them as GDateTime. The remaining twelve columns are strings.
                this.columndat_verif = new DataColumn("dat_verif", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_verif);
                this.columndat_vznik = new DataColumn("dat_vznik", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_vznik);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnaktivita = new DataColumn("aktivita", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnverif_exu_nazev = new DataColumn("verif_exu_nazev", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnverif_exu_nazev);
                this.columnixs_esu_zobr = new DataColumn("ixs_esu_zobr", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_esu_zobr);
                this.columndat_nar = new DataColumn("dat_nar", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_nar);
                this.columntyp_esu = new DataColumn("typ_esu", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
            }

            /// <summary>
            /// Creates a detached row with this table's schema. The row is not in Rows until one of
            /// the Add methods adds it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExtUctuRow NewSeznamExtUctuRow() {
                return ((SeznamExtUctuRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow goes through this hook, which is why this table's rows are SeznamExtUctuRow
            /// and why the casts in the indexer and in NewSeznamExtUctuRow hold.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamExtUctuRow(builder);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed event receives the same row, cast to the
            /// typed class, together with the same action.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamExtUctuRowChanged != null)) {
                    this.SeznamExtUctuRowChanged(this, new SeznamExtUctuRowChangeEvent(((SeznamExtUctuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed, with the same ordering: the base event first,
            /// then the typed one.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamExtUctuRowChanging != null)) {
                    this.SeznamExtUctuRowChanging(this, new SeznamExtUctuRowChangeEvent(((SeznamExtUctuRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Follows the same ordering for rows that have just been deleted.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamExtUctuRowDeleted != null)) {
                    this.SeznamExtUctuRowDeleted(this, new SeznamExtUctuRowChangeEvent(((SeznamExtUctuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Follows the same ordering, before a row is deleted.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamExtUctuRowDeleting != null)) {
                    this.SeznamExtUctuRowDeleting(this, new SeznamExtUctuRowChangeEvent(((SeznamExtUctuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the typed Rows wrapper.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamExtUctuRow(SeznamExtUctuRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Schema provider for the table class. The returned type allows any number of
            /// optional, lax-validated XML Schema elements, followed by exactly one element from
            /// the diffgram namespace. It also carries fixed namespace and tableTypeName
            /// attributes. The dataset schema then goes through the same duplicate check as in
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamExtUctuDataSet ds = new SeznamExtUctuDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // XmlSchemaParticle uses decimal.MaxValue to mean an unbounded MaxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with the default MaxOccurs of 1 makes the diffgram element required
                // exactly once.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamExtUctuDataTable";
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
                // Reached when no equal-length candidate read through to its end: the dataset
                // schema is added to xs.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows behind a typed wrapper built over base.Rows on every access.
            /// Count, the indexer, the Add and Remove methods and enumeration in this class all go
            /// through it.
            /// </summary>
            public new GDataRowCollection<SeznamExtUctuRow> Rows {
              get {
                return new GDataRowCollection<SeznamExtUctuRow>(base.Rows);
              }
            } 


            /// <summary>
            /// Builds a row from twenty wrapped values given in column order and adds it. Each
            /// argument becomes its DbValue through the GDbType cast, or null when the reference
            /// itself is null. The whole array is then assigned in one step.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExtUctuRow AddSeznamExtUctuRow(
                        Telvovio.General.GString ixs_exu, 
                        Telvovio.General.GString ixs_esu, 
                        Telvovio.General.GString lic, 
                        Telvovio.General.GInt16 por_zast, 
                        Telvovio.General.GString kontolni_otazka, 
                        Telvovio.General.GString kontrolni_odpoved, 
                        Telvovio.General.GString mail, 
                        Telvovio.General.GString tel, 
                        Telvovio.General.GInt16 verif_exu, 
                        Telvovio.General.GString ixs_zmp_verif, 
                        Telvovio.General.GDateTime dat_verif, 
                        Telvovio.General.GDateTime dat_vznik, 
                        Telvovio.General.GString poznamka, 
                        Telvovio.General.GInt16 aktivita, 
                        Telvovio.General.GDateTime dat_zmena, 
                        Telvovio.General.GString zmenu_prov, 
                        Telvovio.General.GString verif_exu_nazev, 
                        Telvovio.General.GString ixs_esu_zobr, 
                        Telvovio.General.GDateTime dat_nar, 
                        Telvovio.General.GInt16 typ_esu) {
                SeznamExtUctuRow rowSeznamExtUctuRow = ((SeznamExtUctuRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixs_exu==null) ? (object)null : ((GDbType)ixs_exu).DbValue),
                        ((ixs_esu==null) ? (object)null : ((GDbType)ixs_esu).DbValue),
                        ((lic==null) ? (object)null : ((GDbType)lic).DbValue),
                        ((por_zast==null) ? (object)null : ((GDbType)por_zast).DbValue),
                        ((kontolni_otazka==null) ? (object)null : ((GDbType)kontolni_otazka).DbValue),
                        ((kontrolni_odpoved==null) ? (object)null : ((GDbType)kontrolni_odpoved).DbValue),
                        ((mail==null) ? (object)null : ((GDbType)mail).DbValue),
                        ((tel==null) ? (object)null : ((GDbType)tel).DbValue),
                        ((verif_exu==null) ? (object)null : ((GDbType)verif_exu).DbValue),
                        ((ixs_zmp_verif==null) ? (object)null : ((GDbType)ixs_zmp_verif).DbValue),
                        ((dat_verif==null) ? (object)null : ((GDbType)dat_verif).DbValue),
                        ((dat_vznik==null) ? (object)null : ((GDbType)dat_vznik).DbValue),
                        ((poznamka==null) ? (object)null : ((GDbType)poznamka).DbValue),
                        ((aktivita==null) ? (object)null : ((GDbType)aktivita).DbValue),
                        ((dat_zmena==null) ? (object)null : ((GDbType)dat_zmena).DbValue),
                        ((zmenu_prov==null) ? (object)null : ((GDbType)zmenu_prov).DbValue),
                        ((verif_exu_nazev==null) ? (object)null : ((GDbType)verif_exu_nazev).DbValue),
                        ((ixs_esu_zobr==null) ? (object)null : ((GDbType)ixs_esu_zobr).DbValue),
                        ((dat_nar==null) ? (object)null : ((GDbType)dat_nar).DbValue),
                        ((typ_esu==null) ? (object)null : ((GDbType)typ_esu).DbValue)};
                // ItemArray assigns by position, so the array order has to be the InitClass column
                // order. Slot 3 (zero-based) is por_zast, a short column, and slot 19 is typ_esu.
                rowSeznamExtUctuRow.ItemArray = columnValuesArray;
                // The row is added to the table only after all of its values are set.
                this.Rows.Add(rowSeznamExtUctuRow);
                return rowSeznamExtUctuRow;
            }
            
            /// <summary>
            /// Adds a row holding only column defaults. For these columns that is DBNull, since
            /// InitClass sets no DefaultValue.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExtUctuRow AddSeznamExtUctuRow() {
                SeznamExtUctuRow rowSeznamExtUctuRow = ((SeznamExtUctuRow)(this.NewRow()));
                this.Rows.Add(rowSeznamExtUctuRow);
                return rowSeznamExtUctuRow;
            }

            /// <summary>
            /// Typed enumeration for foreach, taken from the Rows wrapper; declared virtual so
            /// derived tables can replace it.
            /// </summary>
            public virtual new IEnumerator<SeznamExtUctuRow> GetEnumerator() {
              return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamExtUctuRow : GDataRow, GDataSetGenerator478 {
            
            /// <summary>
            /// Row class. It caches its owning typed table at construction so each property can
            /// reach the column fields. The constructor is internal, so rows come from the table's
            /// NewRowFromBuilder.
            /// </summary>
            private SeznamExtUctuDataTable tableSeznamExtUctu;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamExtUctuRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamExtUctu = ((SeznamExtUctuDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_exu {
                get {
                    // GString.Parse receives the raw cell, which may be DBNull, and the column's
                    // MaxLength as a ushort. For columns created by InitClass, MaxLength is the
                    // DataColumn default of -1, which the default unchecked conversion turns into
                    // 65535.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.ixs_exuColumn], (ushort)this.tableSeznamExtUctu.ixs_exuColumn.MaxLength, true);
                }
                set {
                    // The setter reads the current raw cell first so it can skip writes that would
                    // change nothing. Each write through the indexer raises column and row change
                    // events and can move RowState to Modified.
                    object __value = base[this.tableSeznamExtUctu.ixs_exuColumn];
                    // A null reference, or a wrapper whose IsNull is true, clears the cell to
                    // DBNull, but only when the cell is not DBNull already.
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.ixs_exuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        // Otherwise the plain string is written when the stored value is not a
                        // string, such as DBNull, or when it differs. Example: stored DBNull with
                        // new "A" gives a write; stored "A" with new "A" gives none.
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.ixs_exuColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu {
                get {
                    // Same getter shape as ixs_exu, read from the ixs_esu column's own MaxLength.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.ixs_esuColumn], (ushort)this.tableSeznamExtUctu.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.ixs_esuColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.ixs_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.ixs_esuColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString lic {
                get {
                    // lic follows the same string getter and setter pattern, with its own column
                    // field.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.licColumn], (ushort)this.tableSeznamExtUctu.licColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.licColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.licColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.licColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 por_zast {
                get {
                    // GInt16.Parse gets only the raw cell, with no length argument; the cell may
                    // be DBNull.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamExtUctu.por_zastColumn]);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.por_zastColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.por_zastColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        // The type check runs first, and || short-circuits, so a DBNull cell never
                        // reaches the (short) unboxing cast, which would throw
                        // InvalidCastException.
                        if (((__value.GetType() != typeof(short)) 
                                    || (__newValue != ((short)(__value))))) {
                            this[this.tableSeznamExtUctu.por_zastColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString kontolni_otazka {
                get {
                    // The column name kontolni_otazka is spelled this way in InitClass, InitVars
                    // and the enum alike; a lookup by name needs exactly this spelling.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.kontolni_otazkaColumn], (ushort)this.tableSeznamExtUctu.kontolni_otazkaColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.kontolni_otazkaColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.kontolni_otazkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.kontolni_otazkaColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString kontrolni_odpoved {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.kontrolni_odpovedColumn], (ushort)this.tableSeznamExtUctu.kontrolni_odpovedColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.kontrolni_odpovedColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.kontrolni_odpovedColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.kontrolni_odpovedColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString mail {
                get {
                    // mail is a plain string column; the table puts no format or length limit on
                    // it.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.mailColumn], (ushort)this.tableSeznamExtUctu.mailColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.mailColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.mailColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.mailColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString tel {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.telColumn], (ushort)this.tableSeznamExtUctu.telColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.telColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.telColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.telColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 verif_exu {
                get {
                    // verif_exu uses the same short pattern as por_zast: it writes when the cell
                    // is DBNull or holds a different number.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamExtUctu.verif_exuColumn]);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.verif_exuColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.verif_exuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(short)) 
                                    || (__newValue != ((short)(__value))))) {
                            this[this.tableSeznamExtUctu.verif_exuColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_zmp_verif {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.ixs_zmp_verifColumn], (ushort)this.tableSeznamExtUctu.ixs_zmp_verifColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.ixs_zmp_verifColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.ixs_zmp_verifColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.ixs_zmp_verifColumn] = __newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_verif {
                get {
                    // GDateTime.Parse, like the GInt16 getters, gets only the raw cell and no
                    // length.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamExtUctu.dat_verifColumn]);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.dat_verifColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.dat_verifColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        // DateTime != compares Ticks only, so a new value that differs from the
                        // stored one only in Kind counts as equal and is not written.
                        if (((__value.GetType() != typeof(global::System.DateTime)) 
                                    || (__newValue != ((global::System.DateTime)(__value))))) {
                            this[this.tableSeznamExtUctu.dat_verifColumn] = __newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vznik {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamExtUctu.dat_vznikColumn]);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.dat_vznikColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.dat_vznikColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.DateTime)) 
                                    || (__newValue != ((global::System.DateTime)(__value))))) {
                            this[this.tableSeznamExtUctu.dat_vznikColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString poznamka {
                get {
                    // InitClass sets no MaxLength on poznamka, so the table enforces no length on
                    // this text.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.poznamkaColumn], (ushort)this.tableSeznamExtUctu.poznamkaColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.poznamkaColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.poznamkaColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    // aktivita is another short column; setting it to a wrapper whose IsNull is
                    // true clears it to DBNull.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamExtUctu.aktivitaColumn]);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.aktivitaColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(short)) 
                                    || (__newValue != ((short)(__value))))) {
                            this[this.tableSeznamExtUctu.aktivitaColumn] = __newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    // dat_zmena follows the same DateTime getter and setter pattern as dat_verif.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamExtUctu.dat_zmenaColumn]);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.dat_zmenaColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.DateTime)) 
                                    || (__newValue != ((global::System.DateTime)(__value))))) {
                            this[this.tableSeznamExtUctu.dat_zmenaColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    // zmenu_prov is stored as a plain string, with the same skip-if-unchanged
                    // write.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.zmenu_provColumn], (ushort)this.tableSeznamExtUctu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.zmenu_provColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.zmenu_provColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString verif_exu_nazev {
                get {
                    // verif_exu_nazev is a separate string column; writing verif_exu does not
                    // change it, and writing it does not change verif_exu.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.verif_exu_nazevColumn], (ushort)this.tableSeznamExtUctu.verif_exu_nazevColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.verif_exu_nazevColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.verif_exu_nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.verif_exu_nazevColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_esu_zobr {
                get {
                    // ixs_esu_zobr is a separate string column from ixs_esu; each property reads
                    // and writes only its own column.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamExtUctu.ixs_esu_zobrColumn], (ushort)this.tableSeznamExtUctu.ixs_esu_zobrColumn.MaxLength, true);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.ixs_esu_zobrColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.ixs_esu_zobrColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(string)) 
                                    || (__newValue != ((string)(__value))))) {
                            this[this.tableSeznamExtUctu.ixs_esu_zobrColumn] = __newValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_nar {
                get {
                    // dat_nar is the last of the four DateTime columns and uses the same
                    // Ticks-based comparison on write.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamExtUctu.dat_narColumn]);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.dat_narColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.dat_narColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(global::System.DateTime)) 
                                    || (__newValue != ((global::System.DateTime)(__value))))) {
                            this[this.tableSeznamExtUctu.dat_narColumn] = __newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_esu {
                get {
                    // typ_esu is the last column, index 19, and uses the same short pattern as
                    // por_zast.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamExtUctu.typ_esuColumn]);
                }
                set {
                    object __value = base[this.tableSeznamExtUctu.typ_esuColumn];
                    if ((value == null || ((GDbType)value).IsNull)) {
                        if ((__value != System.DBNull.Value)) {
                            this[this.tableSeznamExtUctu.typ_esuColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        short __newValue = value.BaseValue;
                        if (((__value.GetType() != typeof(short)) 
                                    || (__newValue != ((short)(__value))))) {
                            this[this.tableSeznamExtUctu.typ_esuColumn] = __newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamExtUctuRowChangeEvent : EventArgs, GDataSetGenerator478 {
            
            /// <summary>
            /// Event arguments pairing the typed row with the DataRowAction from the underlying
            /// DataRowChangeEventArgs. Both are set once in the constructor and exposed read-only.
            /// </summary>
            private SeznamExtUctuRow eventRow;

            private DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExtUctuRowChangeEvent(SeznamExtUctuRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamExtUctuRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Column positions by name, in the same order as InitClass: (int)ColSeznamExtUctu.por_zast
        /// is 3 and typ_esu is 19, matching the column indexes and the ItemArray slots.
        /// </summary>
        public enum ColSeznamExtUctu {
            ixs_exu,
            ixs_esu,
            lic,
            por_zast,
            kontolni_otazka,
            kontrolni_odpoved,
            mail,
            tel,
            verif_exu,
            ixs_zmp_verif,
            dat_verif,
            dat_vznik,
            poznamka,
            aktivita,
            dat_zmena,
            zmenu_prov,
            verif_exu_nazev,
            ixs_esu_zobr,
            dat_nar,
            typ_esu,
        }

        /// <summary>
        /// Handler signature shared by the four typed row events declared on the table class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamExtUctuRowChangeEventHandler(object sender, SeznamExtUctuRowChangeEvent e);
    }
}
