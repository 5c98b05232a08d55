/*
 * Holds a single table, Detail, with nineteen typed columns inside a data set derived from
 * GDataSet, and gives callers typed access to its rows. The data set builds its schema in
 * InitClass and caches the table in tableDetail. It re-binds that cache through InitVars after
 * cloning, deserializing, reading XML or removing a table, and the table does the same for its
 * nineteen column fields. Each DetailRow reads and writes its cells through those cached columns,
 * converting between stored CLR values and the GString, GInt16, GDate and GDateTime wrappers, and
 * it writes to the row only when a value actually changes. Row events of the base table are raised
 * again as typed DetailRowChangeEvent arguments, and two static methods supply the XML schemas
 * used for serialization.
 */
namespace Telvovio.Gin.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DetailKonfigSkupinyDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class DetailKonfigSkupinyDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named "Detail" in base.Tables. InitVars sets it and the
        /// Detail property returns it. It becomes null if InitVars runs when no table of that name
        /// exists, for example after the table is removed.
        /// </summary>
        private DetailDataTable tableDetail;

        /// <summary>
        /// Kept in this class because the SchemaSerializationMode property below overrides the base
        /// property and stores its value here. It starts at IncludeSchema, InitClass sets it to
        /// IncludeSchema again, and Clone copies it to the new instance.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
               
        /// <summary>
        /// Returns the cached table without looking it up again, so its result is only as current
        /// as the last InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailDataTable Detail {
            get {
                return this.tableDetail;
            }
        }
        
        /// <summary>
        /// Overrides the base property with a plain field read and write. The serialization paths
        /// decide between IncludeSchema and the other modes through
        /// DetermineSchemaSerializationMode, not through this value.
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
        /// Public constructor: builds the whole schema through InitClass, then subscribes
        /// SchemaChanged so that removing a table or relation later re-binds the cached table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailKonfigSkupinyDataSet() {
            // InitClass runs between BeginInit and EndInit, so the data set is in its initializing
            // state while the table and its columns are added.
            this.BeginInit();
            this.InitClass();
            // A single handler instance is attached to both the Tables and Relations collections.
            // SchemaChanged ignores every action except Remove.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor stops the base from
        /// building the schema, because this constructor restores it itself in one of three ways:
        /// the binary path, the IncludeSchema path, or a plain schema read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailKonfigSkupinyDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // When the payload is binary, the base constructor has already rebuilt the tables.
            // Only the cached table reference is refreshed and the schema-change handler attached,
            // and the method returns before reading any XML schema.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passes false so the table's column fields are not re-bound here. The table's own
                // deserialization constructor already calls its InitVars.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the non-binary case the schema arrives as an XML string stored under the key
            // "XmlSchema" in the serialization info.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first read into a plain DataSet. Its Detail table
            // can then be replaced by a typed DetailDataTable before the columns are merged in.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table is created without columns and copies only the name-level
                // settings of the source table. The Merge call below adds the columns, because it
                // uses MissingSchemaAction.Add.
                if ((ds.Tables["Detail"] != null)) {
                    base.Tables.Add(new DetailDataTable(ds.Tables["Detail"]));
                }
                // Copies the data-set-level settings from the parsed schema, so the restored data
                // set matches the serialized one rather than the defaults from InitClass.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Passing false for preserveChanges and MissingSchemaAction.Add brings the parsed
                // columns into the typed Detail table already in base.Tables.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge so the column fields of the typed table point at the merged
                // columns. If it ran before, those fields would be null.
                this.InitVars();
            }
            else {
                // With any other mode the schema string is read directly into this instance, and
                // no typed table is substituted.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data only after the schema exists, because the data needs the columns
            // to land in.
            this.GetSerializationData(info, context);
            // Attached last, so the table additions made during deserialization do not pass
            // through SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Override of the DataSet hook that builds the schema on request. It follows the same
        /// BeginInit, InitClass, EndInit order as the public constructor but does not attach
        /// SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Typed clone. base.Clone copies the schema into a new DetailKonfigSkupinyDataSet.
        /// InitVars then points the copy's tableDetail at its own Detail table instead of leaving
        /// it null. The mode is copied by hand because it lives in a field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DetailKonfigSkupinyDataSet cln = ((DetailKonfigSkupinyDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designers from persisting the Tables collection, since InitClass
        /// recreates the tables whenever an instance is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false for the same reason as ShouldSerializeTables: InitClass recreates the
        /// schema, so designers do not persist Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML deserialization entry point. With an embedded schema, this instance is reset and
        /// rebuilt from a scratch DataSet in the same way as the deserialization constructor.
        /// Otherwise the XML is read straight into the existing typed schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the schema built by the constructor, so that adding a second table
                // named Detail does not collide with the existing one.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the scratch set consumes both the inline schema and the data. The
                // Merge below therefore brings in rows as well as columns.
                ds.ReadXml(reader);
                if ((ds.Tables["Detail"] != null)) {
                    base.Tables.Add(new DetailDataTable(ds.Tables["Detail"]));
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
                // Reads into the schema already present. InitVars then re-binds in case reading
                // changed the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this data set's schema as an XmlSchema object. It writes the schema into a
        /// memory stream and parses it back. Both static schema providers call it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing, otherwise XmlSchema.Read would start at
            // the end and find nothing to read.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Convenience overload that always re-binds the table's column fields as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up Detail by name and, when initTable is true and the table exists, refreshes its
        /// column fields too. If no table named Detail exists, tableDetail becomes null and the
        /// column step is skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // Uses the as-cast-free explicit cast. A table named Detail that is not a
            // DetailDataTable would throw InvalidCastException here.
            this.tableDetail = ((DetailDataTable)(base.Tables["Detail"]));
            if ((initTable == true)) {
                if ((this.tableDetail != null)) {
                    this.tableDetail.InitVars();
                }
            }
            // Called with true on every InitVars run, including the binary-deserialization path
            // where initTable is false.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Defines the schema for a new instance. It sets the name, namespace, culture and
        /// constraint mode, adds one DetailDataTable, and fills the base-class fields m_ixsxme,
        /// m_xmeta_ver and m_xmeta_subver.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailKonfigSkupinyDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.GGinGinsusr/1.0";
            // A fixed en-US culture is assigned instead of the current culture, so the data set's
            // locale does not vary with the machine it runs on.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Constraint enforcement starts off, so a data set built here does not check
            // constraints until a caller switches EnforceConstraints on.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor builds all nineteen columns. Keeping the reference in
            // tableDetail means InitVars is not needed after a normal construction.
            this.tableDetail = new DetailDataTable();
            base.Tables.Add(this.tableDetail);
            // m_ixsxme receives a string and the two other base fields receive 1 and 0. Their
            // meaning is defined in GDataSet.
            this.m_ixsxme = "Gin.GGinGinsusr";
            this.m_xmeta_ver = 1; 
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Private and returning false, so designer serialization skips the Detail property. The
        /// table is rebuilt by InitClass anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetail() {
            return false;
        }
        
        /// <summary>
        /// Runs on any change to Tables or Relations but acts only on Remove. Re-binding then
        /// clears tableDetail if Detail was the table removed, so the Detail property never returns
        /// a table that has left the collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the XmlSchemaProvider attribute on this class. It returns a
        /// complex type that is a sequence of one any element in this data set's namespace, and it
        /// adds the full data set schema to xs unless an equal schema already appears to be
        /// registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // Builds a full instance only to read its Namespace and serialized schema. No rows are
            // involved.
            DetailKonfigSkupinyDataSet ds = new DetailKonfigSkupinyDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // Serialized schema of this data set. It is compared against schemas already in xs
            // under the same target namespace.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Adding two schemas with the same target namespace could clash inside the set, so the
            // existing entries are checked byte by byte first.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // Serializes each candidate into s2 after truncating it with SetLength(0), so
                    // bytes left over from a longer previous candidate cannot affect the
                    // comparison.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A length mismatch rules a candidate out before any bytes are read. For
                        // example, 1830 bytes in s1 against 1834 bytes in s2 skips straight to the
                        // next schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty: reading and comparing happen in the
                            // condition. The loop stops when s1 is exhausted or at the first pair
                            // of differing bytes.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is treated as a match. The method then
                            // returns without adding, so xs keeps its existing schema.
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
            // Reached when no schema has that target namespace or when every candidate failed the
            // comparison.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base Tables property only to mark it Hidden for designer serialization. It
        /// still returns the base collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Hides the base Relations property only to change its designer visibility. It returns the
        /// base collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        #region enums
        /// <summary>
        /// Each value equals the position at which InitClass adds the matching column, from ixs_usr
        /// at 0 to ixs_lpc at 18. For example, dat_od = 6 is the seventh column added, and it is
        /// also element 6 of the array built by AddDetailRow. Reordering the columns without
        /// renumbering would break that match.
        /// </summary>
        public enum ColDetail
        {
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            ixs_usr = 0,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            lic = 1,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            aktivita = 2,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            aktivita_txt = 3,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            arw = 4,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            poznamka = 5,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            dat_od = 6,

            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            dat_do = 7,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            dat_zmena = 8,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            zmenu_prov = 9,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            zmenu_prov_txt = 10,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            zkratka = 11,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            nazev = 12,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            ktg_usr = 13,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            ktg_usr_txt = 14,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            dat_mpd = 15,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            typ_usr = 16,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            typ_usr_txt = 17,
            
            /// <summary>
            ///Represents the strongly named DataColumn.
            ///</summary>
            ixs_lpc = 18,
        }
        #endregion
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<DetailRow> {
            
            /// <summary>
            /// One cached DataColumn per column. InitClass creates them and InitVars re-reads them
            /// from base.Columns by name, where a column missing from the table leaves its field
            /// null.
            /// </summary>
            private global::System.Data.DataColumn columnixs_usr;
            
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnaktivita_txt;
            
            private global::System.Data.DataColumn columnarw;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnzmenu_prov_txt;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnktg_usr;
            
            private global::System.Data.DataColumn columnktg_usr_txt;
            
            private global::System.Data.DataColumn columndat_mpd;
            
            private global::System.Data.DataColumn columntyp_usr;
            
            private global::System.Data.DataColumn columntyp_usr_txt;
            
            private global::System.Data.DataColumn columnixs_lpc;

            #region properties
            /// <summary>
            /// These nineteen accessors return the cached fields without looking anything up.
            /// DetailRow reaches every cell through them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_usrColumn {
                get {
                    return this.columnixs_usr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivita_txtColumn {
                get {
                    return this.columnaktivita_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn arwColumn {
                get {
                    return this.columnarw;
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
            public global::System.Data.DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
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
            public global::System.Data.DataColumn ktg_usrColumn {
                get {
                    return this.columnktg_usr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_usr_txtColumn {
                get {
                    return this.columnktg_usr_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_usrColumn {
                get {
                    return this.columntyp_usr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_usr_txtColumn {
                get {
                    return this.columntyp_usr_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            /// <summary>
            /// Counts through the GDataRowCollection wrapper returned by the Rows property below,
            /// not through base.Rows directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at that position to DetailRow. The cast holds because
            /// NewRowFromBuilder creates every row of this table as a DetailRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow this[int index] {
                get {
                    return ((DetailRow)(this.Rows[index]));
                }
            }
            #endregion

            #region events
            /// <summary>
            /// Typed versions of the base row events. The matching On... overrides below raise them
            /// after the base handlers have run.
            /// </summary>
            public event DetailRowChangeEventHandler DetailRowChanging;
            
            public event DetailRowChangeEventHandler DetailRowChanged;
            
            public event DetailRowChangeEventHandler DetailRowDeleting;
            
            public event DetailRowChangeEventHandler DetailRowDeleted;
            #endregion

            #region constructors
            /// <summary>
            /// Builds a complete table. The name is set first, then all nineteen columns and their
            /// constraints are added inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailDataTable() {
                this.TableName = "Detail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only name-level settings from an untyped table and adds no columns. The data
            /// set's deserialization paths rely on Merge to add the columns afterwards. The source
            /// table must belong to a DataSet, because the comparisons below read table.DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its data set's value. A table that inherits those settings stays
                // inheriting in the new table.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their ToString names. For example, en-US against en-US
                // counts as equal and nothing is copied.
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
            /// Binary deserialization constructor. The base restores the columns and rows, and
            /// InitVars then fills the column fields that the typed accessors depend on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            #endregion

            #region methods

            /// <summary>
            /// Adds a row through the Rows wrapper. The row is expected to come from NewDetailRow
            /// on this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailRow(DetailRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration through the same Rows wrapper as the generic GetEnumerator
            /// at the end of this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// After base.Clone the copy still needs its column fields bound to its own columns.
            /// Without InitVars they would stay null, because CreateInstance below builds a fresh
            /// table whose fields InitClass set and cloning then replaces.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailDataTable cln = ((DetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Override that makes the base cloning machinery produce a DetailDataTable instead of
            /// a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailDataTable();
            }
            
            /// <summary>
            /// Re-reads every column field from base.Columns by name. It is needed whenever the
            /// column set was built by anything other than InitClass, such as Clone, Merge or
            /// deserialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_usr = base.Columns["ixs_usr"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnaktivita_txt = base.Columns["aktivita_txt"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnktg_usr = base.Columns["ktg_usr"];
                this.columnktg_usr_txt = base.Columns["ktg_usr_txt"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columntyp_usr = base.Columns["typ_usr"];
                this.columntyp_usr_txt = base.Columns["typ_usr_txt"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
            }
            
            /// <summary>
            /// Adds the nineteen columns in the order that ColDetail numbers them, as string, short
            /// and DateTime element columns. Null and length rules are set once all of them are in
            /// place.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_usr = new global::System.Data.DataColumn("ixs_usr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_usr);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnaktivita_txt = new global::System.Data.DataColumn("aktivita_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_txt);
                this.columnarw = new global::System.Data.DataColumn("arw", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarw);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnktg_usr = new global::System.Data.DataColumn("ktg_usr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_usr);
                this.columnktg_usr_txt = new global::System.Data.DataColumn("ktg_usr_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_usr_txt);
                this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columntyp_usr = new global::System.Data.DataColumn("typ_usr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_usr);
                this.columntyp_usr_txt = new global::System.Data.DataColumn("typ_usr_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_usr_txt);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                // Fourteen columns reject DBNull. arw, poznamka, zmenu_prov_txt, zkratka and nazev
                // are the five left nullable. String limits follow: ixs_usr, zmenu_prov and
                // ixs_lpc take 12 characters, lic 4, zkratka 16, poznamka 254, and the _txt
                // columns and nazev 50.
                this.columnixs_usr.AllowDBNull = false;
                this.columnixs_usr.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnaktivita.AllowDBNull = false;
                this.columnaktivita_txt.AllowDBNull = false;
                this.columnaktivita_txt.MaxLength = 50;
                this.columnpoznamka.MaxLength = 254;
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 50;
                this.columnktg_usr.AllowDBNull = false;
                this.columnktg_usr_txt.AllowDBNull = false;
                this.columnktg_usr_txt.MaxLength = 50;
                this.columndat_mpd.AllowDBNull = false;
                this.columntyp_usr.AllowDBNull = false;
                this.columntyp_usr_txt.AllowDBNull = false;
                this.columntyp_usr_txt.MaxLength = 50;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
            }
            
            /// <summary>
            /// Creates a detached DetailRow that already has this table's schema. It is not in the
            /// table until AddDetailRow or Rows.Add is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow NewDetailRow() {
                return ((DetailRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook through which every row of this table becomes a DetailRow. The casts in the
            /// indexer, the event overrides and NewDetailRow all depend on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }
            
            /// <summary>
            /// The base event fires first, then the typed event with the same row, cast to
            /// DetailRow, and the same action. With no subscribers, only the base event fires.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailRowChanged != null)) {
                    this.DetailRowChanged(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for the changing phase: the typed DetailRowChanging handlers run after
            /// the base handlers, before the change is committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailRowChanging != null)) {
                    this.DetailRowChanging(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after deletion. The row passed on is the same DetailRow instance that the
            /// base event carries.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailRowDeleted != null)) {
                    this.DetailRowDeleted(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, after the base handlers, with the row still typed as
            /// DetailRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailRowDeleting != null)) {
                    this.DetailRowDeleting(this, new DetailRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper, which takes it out of the table rather
            /// than only marking it deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailRow(DetailRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider named in the XmlSchemaProvider attribute on this table class. It
            /// describes the table as optional XML Schema content followed by a diffgram. Two fixed
            /// attributes name the data set namespace and the table type, and the data set schema
            /// is added to xs unless an equal one already appears to be there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DetailKonfigSkupinyDataSet ds = new DetailKonfigSkupinyDataSet();
                // The first wildcard accepts zero to unbounded elements from the XML Schema
                // namespace with lax validation, which allows an inline schema to come first.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace,
                // which is where the row data itself appears.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attribute values let a reader tell which data set namespace and which
                // table type a serialized table belongs to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here the duplicate check matches GetTypedDataSetSchema exactly: serialize,
                // compare byte by byte with each schema of the same target namespace, and add only
                // when the scan never reaches the end of s1.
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
                xs.Add(dsSchema);
                return type;
            }
            #endregion

            #region specific properties
            /// <summary>
            ///Gets a GDataRowCollection of DetailRow objects.
            ///</summary>
            public new Telvovio.General.GDataRowCollection<DetailRow> Rows {
                // Each access constructs a new GDataRowCollection<DetailRow> around base.Rows.
                // Count, the indexer, the enumerators and the add and remove methods all go
                // through such a wrapper.
                get {
                    return new Telvovio.General.GDataRowCollection<DetailRow>(base.Rows);
                }
            }

            #endregion
            
            #region specific methods
            /// <summary>
            ///Adds a DetailRow row to the end of the DataRowCollection.
            ///</summary>
            /// <param name="ixs_usr"></param>
            /// <param name="lic"></param>
            /// <param name="aktivita"></param>
            /// <param name="aktivita_txt"></param>
            /// <param name="arw"></param>
            /// <param name="poznamka"></param>
            /// <param name="dat_od"></param>
            /// <param name="dat_do"></param>
            /// <param name="dat_zmena"></param>
            /// <param name="zmenu_prov"></param>
            /// <param name="zmenu_prov_txt"></param>
            /// <param name="zkratka"></param>
            /// <param name="nazev"></param>
            /// <param name="ktg_usr"></param>
            /// <param name="ktg_usr_txt"></param>
            /// <param name="dat_mpd"></param>
            /// <param name="typ_usr"></param>
            /// <param name="typ_usr_txt"></param>
            /// <param name="ixs_lpc"></param>
            /// <returns>DetailRow added row.</returns>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow AddDetailRow(Telvovio.General.GString ixs_usr, Telvovio.General.GString lic, Telvovio.General.GInt16 aktivita, Telvovio.General.GString aktivita_txt, Telvovio.General.GInt16 arw, Telvovio.General.GString poznamka, Telvovio.General.GDate dat_od, Telvovio.General.GDate dat_do, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString zmenu_prov_txt, Telvovio.General.GString zkratka, Telvovio.General.GString nazev, Telvovio.General.GInt16 ktg_usr, Telvovio.General.GString ktg_usr_txt, Telvovio.General.GDateTime dat_mpd, Telvovio.General.GInt16 typ_usr, Telvovio.General.GString typ_usr_txt, Telvovio.General.GString ixs_lpc) {
                // Creates a row, fills all nineteen cells in one ItemArray assignment, and then
                // adds it. Arguments must follow ColDetail order. For example, the seventh
                // argument, dat_od, lands in element 6 and therefore in the dat_od column.
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                // A null wrapper becomes a null element, which ItemArray treats as the column's
                // default value. Any other wrapper contributes its DbValue, so a wrapper holding a
                // null value can still pass DBNull.
                object[] columnValuesArray = new object[] {
                        (ixs_usr == null) ? null : (ixs_usr.DbValue),
                        (lic == null) ? null : (lic.DbValue),
                        (aktivita == null) ? null : (aktivita.DbValue),
                        (aktivita_txt == null) ? null : (aktivita_txt.DbValue),
                        (arw == null) ? null : (arw.DbValue),
                        (poznamka == null) ? null : (poznamka.DbValue),
                        (dat_od == null) ? null : (dat_od.DbValue),
                        (dat_do == null) ? null : (dat_do.DbValue),
                        (dat_zmena == null) ? null : (dat_zmena.DbValue),
                        (zmenu_prov == null) ? null : (zmenu_prov.DbValue),
                        (zmenu_prov_txt == null) ? null : (zmenu_prov_txt.DbValue),
                        (zkratka == null) ? null : (zkratka.DbValue),
                        (nazev == null) ? null : (nazev.DbValue),
                        (ktg_usr == null) ? null : (ktg_usr.DbValue),
                        (ktg_usr_txt == null) ? null : (ktg_usr_txt.DbValue),
                        (dat_mpd == null) ? null : (dat_mpd.DbValue),
                        (typ_usr == null) ? null : (typ_usr.DbValue),
                        (typ_usr_txt == null) ? null : (typ_usr_txt.DbValue),
                        (ixs_lpc == null) ? null : (ixs_lpc.DbValue)
                };
                // Assigning the whole array at once sets every cell in a single edit instead of
                // raising a change per property.
                rowDetailRow.ItemArray = columnValuesArray;
                // The row joins the table only here, after its values are set, so the add events
                // see the filled row.
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }
            
            /// <summary>
            ///Adds a DetailRow row to the end of the DataRowCollection.
            ///</summary>
            /// <returns>DetailRow added row.</returns>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow AddDetailRow() {
                // Adds a row with no values assigned, leaving every cell at its column default.
                // The caller fills it afterwards through the typed properties.
                DetailRow rowDetailRow = ((DetailRow)(this.NewRow()));
                this.Rows.Add(rowDetailRow);
                return rowDetailRow;
            }
            #endregion

            #region IEnumerable<DetailRow> Members
            /// <summary>
            /// Returns an enumerator whose arguments are <see langword="DetailRow"/> elements.
            /// </summary>
            /// <returns>An enumerator whose arguments are <see langword="DetailRow"/> elements.</returns>
            public virtual global::System.Collections.Generic.IEnumerator<DetailRow> GetEnumerator() {
                // Generic enumeration over the table's rows as DetailRow, delegated to the Rows
                // wrapper.
                return this.Rows.GetEnumerator();
            }
            #endregion
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, cast once in the constructor. Every property reaches its column
            /// through this field.
            /// </summary>
            private DetailDataTable tableDetail;
            
            /// <summary>
            /// Called only by NewRowFromBuilder, so this.Table is already the DetailDataTable being
            /// built and the cast succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetail = ((DetailDataTable)(this.Table));
            }

            #region properties
            /// <summary>
            /// Getter: passes the stored value, the column's MaxLength cast to ushort (12 here) and
            /// true to GString.Parse, and returns the result. The attribute repeats the same limit
            /// of 12 and needs to be kept in step with InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_usr {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.ixs_usrColumn], (ushort) this.tableDetail.ixs_usrColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so that assignments which change nothing can
                    // be skipped below.
                    object oldValue = this[this.tableDetail.ixs_usrColumn];
                    // A null wrapper and a wrapper reporting IsNull are treated alike. Both store
                    // DBNull, and they write only when the cell does not already hold DBNull.
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.ixs_usrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The unwrapped string is compared with the stored one. For example, old
                        // "ABC" and new "ABC" leave the row untouched, while old DBNull and new
                        // "ABC" fails the type test and is written.
                        string value2 = value.BaseValue;
                        // Skipping equal values means a no-op assignment raises no column or row
                        // change events and does not start an edit.
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.ixs_usrColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same read and write pattern as ixs_usr, for a non-null string column limited to 4
            /// characters. Its getter passes 4 to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(4, 0)]
            public Telvovio.General.GString lic {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.licColumn], (ushort) this.tableDetail.licColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetail.licColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.licColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Short column read through GInt16.Parse with no length argument. Non-null in the
            /// schema, so writing DBNull here can fail when constraints are checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetail.aktivitaColumn]);
                }
                set {
                    object oldValue = this[this.tableDetail.aktivitaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Compared as short: old 3 and new 3 skip the write, while old DBNull and
                        // new 3 is written because the stored type differs.
                        short value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short))
                                    || (value2 != ((short)(oldValue))))) {
                            this[this.tableDetail.aktivitaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string column of up to 50 characters. Parse receives 50 from the column's
            /// MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString aktivita_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.aktivita_txtColumn], (ushort) this.tableDetail.aktivita_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetail.aktivita_txtColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.aktivita_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.aktivita_txtColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// The one nullable short column. Assigning null or an IsNull wrapper stores DBNull,
            /// and the getter passes that DBNull to GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 arw {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetail.arwColumn]);
                }
                set {
                    object oldValue = this[this.tableDetail.arwColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.arwColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short))
                                    || (value2 != ((short)(oldValue))))) {
                            this[this.tableDetail.arwColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string of up to 254 characters, the longest limit in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.poznamkaColumn], (ushort) this.tableDetail.poznamkaColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetail.poznamkaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.poznamkaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Stored as DateTime but exposed as GDate. The setter compares with DateTime
            /// inequality, which looks at ticks and ignores DateTimeKind, so the same instant with
            /// a different Kind is not written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_od {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableDetail.dat_odColumn]);
                }
                set {
                    object oldValue = this[this.tableDetail.dat_odColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.dat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The GDate wrapper's BaseValue is written as a plain DateTime, so the
                        // cell keeps whatever time-of-day part that value carries.
                        System.DateTime value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(System.DateTime))
                                    || (value2 != ((System.DateTime)(oldValue))))) {
                            this[this.tableDetail.dat_odColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same GDate handling as dat_od, on a non-null column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_do {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableDetail.dat_doColumn]);
                }
                set {
                    object oldValue = this[this.tableDetail.dat_doColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.dat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(System.DateTime))
                                    || (value2 != ((System.DateTime)(oldValue))))) {
                            this[this.tableDetail.dat_doColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Exposed as GDateTime rather than GDate. The setter skips the write when the ticks
            /// are equal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetail.dat_zmenaColumn]);
                }
                set {
                    object oldValue = this[this.tableDetail.dat_zmenaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(System.DateTime))
                                    || (value2 != ((System.DateTime)(oldValue))))) {
                            this[this.tableDetail.dat_zmenaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string of up to 12 characters, written only when it differs from the stored
            /// text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.zmenu_provColumn], (ushort) this.tableDetail.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetail.zmenu_provColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.zmenu_provColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string column. Its getter passes the column's MaxLength, cast to ushort, to
            /// GString.Parse exactly as the other string properties do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.zmenu_prov_txtColumn], (ushort) this.tableDetail.zmenu_prov_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetail.zmenu_prov_txtColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.zmenu_prov_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.zmenu_prov_txtColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string of up to 16 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString zkratka {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.zkratkaColumn], (ushort) this.tableDetail.zkratkaColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetail.zkratkaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.zkratkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.zkratkaColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Nullable string of up to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.nazevColumn], (ushort) this.tableDetail.nazevColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetail.nazevColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.nazevColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column read through GInt16.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ktg_usr {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetail.ktg_usrColumn]);
                }
                set {
                    object oldValue = this[this.tableDetail.ktg_usrColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.ktg_usrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short))
                                    || (value2 != ((short)(oldValue))))) {
                            this[this.tableDetail.ktg_usrColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string of up to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString ktg_usr_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.ktg_usr_txtColumn], (ushort) this.tableDetail.ktg_usr_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetail.ktg_usr_txtColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.ktg_usr_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.ktg_usr_txtColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null DateTime column exposed as GDateTime, with the same tick comparison as
            /// dat_zmena.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_mpd {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetail.dat_mpdColumn]);
                }
                set {
                    object oldValue = this[this.tableDetail.dat_mpdColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.dat_mpdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(System.DateTime))
                                    || (value2 != ((System.DateTime)(oldValue))))) {
                            this[this.tableDetail.dat_mpdColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null short column, written only when the short value or the stored type differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_usr {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableDetail.typ_usrColumn]);
                }
                set {
                    object oldValue = this[this.tableDetail.typ_usrColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.typ_usrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short))
                                    || (value2 != ((short)(oldValue))))) {
                            this[this.tableDetail.typ_usrColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Non-null string of up to 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString typ_usr_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.typ_usr_txtColumn], (ushort) this.tableDetail.typ_usr_txtColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetail.typ_usr_txtColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.typ_usr_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.typ_usr_txtColumn] = value2;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Last column, at ColDetail position 18. It is a non-null string of up to 12
            /// characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_lpc {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableDetail.ixs_lpcColumn], (ushort) this.tableDetail.ixs_lpcColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetail.ixs_lpcColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if ((oldValue != global::System.DBNull.Value)) {
                            this[this.tableDetail.ixs_lpcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string value2 = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string))
                                    || (value2 != ((string)(oldValue))))) {
                            this[this.tableDetail.ixs_lpcColumn] = value2;
                        }
                    }
                }
            }
            #endregion
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row and action are set once in the constructor and exposed read-only, so handlers
            /// cannot swap them.
            /// </summary>
            private DetailRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Built by the four On... overrides of DetailDataTable from the base event's row and
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRowChangeEvent(DetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row involved in the change, already typed as DetailRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow Row {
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
        ///Represents the method that will handle the <see cref="DetailKonfigSkupinyDataSet.DetailDataTable.DetailRowChanged"/>, <see cref="DetailKonfigSkupinyDataSet.DetailDataTable.DetailRowChanging"/>, <see cref="DetailKonfigSkupinyDataSet.DetailDataTable.DetailRowDeleted"/>, or <see cref="DetailKonfigSkupinyDataSet.DetailDataTable.DetailRowDeleting"/> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void DetailRowChangeEventHandler(object sender, DetailRowChangeEvent e);
    }
}
