/*
 * Holds a typed ADO.NET DataSet with one table of 44 typed columns, plus a row class that converts
 * cell values to and from wrapper value types. Normal construction builds the table in InitClass.
 * Deserialization and XML reads rebuild it from an incoming schema, and InitVars then re-binds the
 * cached table and column references by name. The table creates typed rows through
 * NewRowFromBuilder, raises typed versions of the row events, and fills new rows by
 * ColDetailFunkceTable ordinals. Row setters write only when the value changes, and two schema
 * providers add the dataset schema to an XmlSchemaSet unless a byte comparison with an already
 * registered schema succeeds.
 */
#pragma warning disable 1591

namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DetailFunkceDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
    public class DetailFunkceDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the only typed table. InitClass assigns it on construction, and
        /// InitVars reads it again by name after each rebuild. It is null whenever Tables holds no
        /// table named DetailFunkceTable, for example after Reset and before the next InitVars
        /// call.
        /// </summary>
        private DetailFunkceTableDataTable tableDetailFunkceTable;

        /// <summary>
        /// Returns the cached field rather than looking the table up, so the result is only as
        /// current as the last InitVars call. Code that removes or replaces the table must let
        /// InitVars run before relying on this property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailFunkceTableDataTable DetailFunkceTable {
            get {
                return this.tableDetailFunkceTable;
            }
        }
        
        /// <summary>
        /// Overrides the base mode and stores it in _schemaSerializationMode. The value affects how
        /// this instance is written. Incoming data is read according to
        /// DetermineSchemaSerializationMode on the reader or serialization info, not this property,
        /// which is why Clone copies it across explicitly.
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
        /// Starts as IncludeSchema. InitClass assigns the same value again through the property, so
        /// every instance built through InitClass ends in IncludeSchema unless a caller changes it
        /// afterwards.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the table is added while the dataset is
        /// in its initializing state. The schema handler is attached only after InitClass, and it
        /// reacts only to removals, so adding the table never triggers a rebind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailFunkceDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both the table and the relation collection, so removing
            // either a table or a relation leads to the same InitVars call.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The base receives false, and the schema is rebuilt here
        /// along one of two paths, with the handler attached at the end of each path. InitClass
        /// does not run here, so the three base members it assigns are left untouched by this
        /// constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailFunkceDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary form: InitVars(false) re-binds the table field by name but leaves the column
            // fields alone, because the table's own serialization constructor already calls its
            // InitVars. The early return skips the XmlSchema entry and GetSerializationData.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                // The handler is attached inside this branch because the return below bypasses the
                // attachment at the end of the constructor.
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Both XML paths need the schema text stored under the XmlSchema key. It is read once
            // here and parsed from a StringReader in whichever branch runs.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema: the schema is parsed into a throwaway plain DataSet. An empty typed
            // table is created from that set's table name and settings, and the dataset-level
            // settings are copied. Merge with MissingSchemaAction.Add then brings the columns and
            // constraints into the typed table, and InitVars binds the column fields to them.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table is added only if the incoming schema has a table of that name.
                // Otherwise InitVars afterwards finds nothing under that name and leaves the
                // cached field null.
                if ((ds.Tables["DetailFunkceTable"] != null)) {
                    base.Tables.Add(new DetailFunkceTableDataTable(ds.Tables["DetailFunkceTable"]));
                }
                // Name, prefix, namespace, locale and case sensitivity come from the incoming
                // schema, not from InitClass, so after deserialization they reflect the sender's
                // settings.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints is copied before Merge, so the merge runs under the sender's
                // setting rather than the true set in the base state.
                this.EnforceConstraints = ds.EnforceConstraints;
                // With preserveChanges false and MissingSchemaAction.Add, Merge creates in this
                // dataset whatever columns the empty typed table lacks. The temporary set was
                // filled only by ReadXmlSchema, so only schema is transferred here.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema: the stored schema text is read directly into this dataset instead
                // of going through a temporary one.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after a schema is in place on either path, because the
            // values need existing columns to land in.
            this.GetSerializationData(info, context);
            // Attached after all schema work, the same order the public constructor uses.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Repeats the public constructor's InitClass sequence between BeginInit and EndInit but
        /// attaches no SchemaChanged handler. Removals after this kind of initialization therefore
        /// do not re-bind the cached field on their own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base clone builds the copy's schema from this one, so the copy's cached fields must
        /// be pointed at its own objects before it is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DetailFunkceDataSet cln = ((DetailFunkceDataSet)(base.Clone()));
            // Without this call the clone's DetailFunkceTable property and column fields would
            // keep whatever its constructor bound, not the tables it ends up holding.
            cln.InitVars();
            // Copied by hand because the mode lives in this class's private field, which the base
            // clone cannot see.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps component serialization from persisting the Tables collection. The
        /// table is recreated by InitClass whenever the public constructor runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same for Relations. InitClass creates no relations for this dataset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// XML read path used through IXmlSerializable. With IncludeSchema, the reader's content
        /// goes into a plain DataSet and is moved into a new typed table by Merge, mirroring the
        /// deserialization constructor. Otherwise ReadXml reads into this dataset's existing schema
        /// and InitVars re-binds afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears this dataset's tables first, so the incoming typed table replaces
                // the InitClass one instead of colliding with its name. Until InitVars runs at the
                // end of this branch, the cached field refers to the removed table.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ds.ReadXml takes both the schema and the data the reader carries, so the Merge
                // below moves rows as well as columns into the typed table.
                ds.ReadXml(reader);
                if ((ds.Tables["DetailFunkceTable"] != null)) {
                    base.Tables.Add(new DetailFunkceTableDataTable(ds.Tables["DetailFunkceTable"]));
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
                // Here content is read into the current typed table and its columns. InitVars then
                // binds the table and column fields again by name.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Returns this dataset's schema as an XmlSchema. WriteXmlSchema writes into a memory
        /// stream, Position is reset to 0 so the reader starts at the first byte, and
        /// XmlSchema.Read parses it back. With a null encoding, XmlTextWriter writes UTF-8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
#pragma warning disable CS0618 // Type or member is obsolete
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
#pragma warning restore CS0618 // Type or member is obsolete
        /// <summary>
        /// Re-binds both the table field and the table's column fields. It is called after Clone,
        /// Merge and XML reads, and whenever SchemaChanged sees a removal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by its fixed name and casts it. A plain DataTable stored under that
        /// name makes the cast throw InvalidCastException. If no such table exists, the field
        /// becomes null and the column rebind is skipped, so initTable only matters when a table is
        /// found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableDetailFunkceTable = ((DetailFunkceTableDataTable)(base.Tables["DetailFunkceTable"]));
            if ((initTable == true)) {
                if ((this.tableDetailFunkceTable != null)) {
                    this.tableDetailFunkceTable.InitVars();
                }
            }
            // Runs on every rebind, whether or not the table was found.
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Builds the schema of a new instance: dataset name, empty prefix, namespace and
        /// EnforceConstraints, then one typed table whose constructor creates all 44 columns, then
        /// three base members. Both schema providers read the namespace from a new instance, so the
        /// value they publish is the one set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            DataSetName = "DetailFunkceDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin. DetailFunkceDataSet/1.0";
            this.EnforceConstraints = true;
            // Goes through the overriding property, so the value lands in
            // _schemaSerializationMode.
            SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

            // The typed table's public constructor already holds every column and constraint, so
            // adding it completes the schema.
            this.tableDetailFunkceTable = new DetailFunkceTableDataTable();
            base.Tables.Add(this.tableDetailFunkceTable);

            // Three base members set after the table exists. Only InitClass assigns them in this
            // class, so they are not set on the deserialization path.
            m_ixsxme = "Gin. DetailFunkceDataSet";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps component serialization from persisting the DetailFunkceTable property, in line
        /// with ShouldSerializeTables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetailFunkceTable() {
            return false;
        }
        
        /// <summary>
        /// Only Remove actions trigger a rebind. After a table or relation leaves the dataset, the
        /// cached field may refer to a table that is no longer in it, so InitVars looks it up again
        /// and stores null if it is gone. Add and Refresh actions are ignored, so a table added
        /// later under that name is bound only by the next InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Schema provider named by XmlSchemaProviderAttribute on the class, and called by
        /// XmlSerializer with its schema set. The returned complex type is a sequence holding one
        /// xs:any limited to the dataset namespace. As a side effect, the full dataset schema is
        /// added to xs unless the scan below finds it already registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A new instance runs InitClass, so the namespace and schema come from that method and
            // not from any deserialized or modified dataset.
            DetailFunkceDataSet ds = new DetailFunkceDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
#pragma warning disable CS0618 // Type or member is obsolete
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
#pragma warning restore CS0618 // Type or member is obsolete
            // The comparison runs only when xs already holds schemas for this target namespace.
            // Otherwise control falls through to xs.Add.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // This schema is serialized once into s1. Each candidate is written into s2
                    // after SetLength(0) empties it, so s2 never keeps bytes from the previous
                    // candidate.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
                        // A candidate of a different length is skipped without a byte scan. For
                        // example, 2048 bytes against 2050 moves straight to the next schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams are read one byte at a time. The loop stops at the end
                            // of s1 or at the first read where the two bytes differ, and the
                            // s1.Position check afterwards decides whether to return.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                // Returning here leaves xs unchanged, so a second call with the
                                // same set does not add this schema again.
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on the early return as well as when
                    // Write throws.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace is new to xs or no candidate passed the scan. The schema
            // is then added to the set.
            xs.Add(dsSchema);
            return type;
        }
    
        /// <summary>
        /// Returns the base collection unchanged but marks the property Hidden, so designer
        /// serialization skips it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get { return base.Tables; }
        }
    
        /// <summary>
        /// Same as Tables, for the relation collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get { return base.Relations; }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class DetailFunkceTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<DetailFunkceTableRow> {
            /// <summary>
            /// Cached references to the 44 columns, declared in the order InitClass adds them and
            /// the ColDetailFunkceTable ordinals use. InitClass sets them on construction, and
            /// InitVars reads them again by name after Clone, deserialization or merges. Every row
            /// property reads and writes through one of them, so a null field makes that property's
            /// cell access fail.
            /// </summary>
            private global::System.Data.DataColumn columnixs_fun;
            private global::System.Data.DataColumn columnlic;
            private global::System.Data.DataColumn columnaktivita;
            private global::System.Data.DataColumn columnarw;
            private global::System.Data.DataColumn columnpoznamka;
            /// <summary>
            /// dat_od, dat_do, dat_zmena and dat_mpd are the four DateTime columns, and InitClass
            /// makes all four non-nullable.
            /// </summary>
            private global::System.Data.DataColumn columndat_od;
            private global::System.Data.DataColumn columndat_do;
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columnzmenu_prov;
            private global::System.Data.DataColumn columnixs_su;
            private global::System.Data.DataColumn columnnazev_su;
            private global::System.Data.DataColumn columnzkratka;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnuroven_fun;
            private global::System.Data.DataColumn columnpriorita_max;
            private global::System.Data.DataColumn columnfc;
            private global::System.Data.DataColumn columnixs_nad;
            private global::System.Data.DataColumn columnixs_ref;
            private global::System.Data.DataColumn columnnazev_ref;
            private global::System.Data.DataColumn columnixs_orj;
            private global::System.Data.DataColumn columnnazev_orj;
            private global::System.Data.DataColumn columnmistnost_kod;
            private global::System.Data.DataColumn columnur_hod;
            private global::System.Data.DataColumn columntel;
            private global::System.Data.DataColumn columnmail;
            private global::System.Data.DataColumn columnfax;
            private global::System.Data.DataColumn columnofic_nazev;
            private global::System.Data.DataColumn columnstatus_fun;
            private global::System.Data.DataColumn columnpri_fun;
            private global::System.Data.DataColumn columnixs_zmp;
            private global::System.Data.DataColumn columncs_nazev;
            private global::System.Data.DataColumn columnnum_pod;
            private global::System.Data.DataColumn columndat_mpd;
            private global::System.Data.DataColumn columnnazev_rf;
            private global::System.Data.DataColumn columnzkratka_su;
            private global::System.Data.DataColumn columnurl;
            private global::System.Data.DataColumn columnz_int;
            private global::System.Data.DataColumn columnaktuz;
            /// <summary>
            /// poradi_log is the only Int32 column; every other numeric column is Int16.
            /// </summary>
            private global::System.Data.DataColumn columnporadi_log;
            private global::System.Data.DataColumn columnixs_ose;
            private global::System.Data.DataColumn columnpriz_servis;
            private global::System.Data.DataColumn columnixs_lpc;
            private global::System.Data.DataColumn columnbarva;
            private global::System.Data.DataColumn columnico;
            
            /// <summary>
            /// Each column accessor returns its cached field as is. If InitVars ran against a
            /// column set that lacks this name, the accessor returns null rather than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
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
            public global::System.Data.DataColumn ixs_suColumn {
                get {
                    return this.columnixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_suColumn {
                get {
                    return this.columnnazev_su;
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
            public global::System.Data.DataColumn uroven_funColumn {
                get {
                    return this.columnuroven_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priorita_maxColumn {
                get {
                    return this.columnpriorita_max;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fcColumn {
                get {
                    return this.columnfc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_nadColumn {
                get {
                    return this.columnixs_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_refColumn {
                get {
                    return this.columnixs_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_refColumn {
                get {
                    return this.columnnazev_ref;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_orjColumn {
                get {
                    return this.columnixs_orj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_orjColumn {
                get {
                    return this.columnnazev_orj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mistnost_kodColumn {
                get {
                    return this.columnmistnost_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ur_hodColumn {
                get {
                    return this.columnur_hod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telColumn {
                get {
                    return this.columntel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mailColumn {
                get {
                    return this.columnmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ofic_nazevColumn {
                get {
                    return this.columnofic_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn status_funColumn {
                get {
                    return this.columnstatus_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pri_funColumn {
                get {
                    return this.columnpri_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmpColumn {
                get {
                    return this.columnixs_zmp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_nazevColumn {
                get {
                    return this.columncs_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_podColumn {
                get {
                    return this.columnnum_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rfColumn {
                get {
                    return this.columnnazev_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zkratka_suColumn {
                get {
                    return this.columnzkratka_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn urlColumn {
                get {
                    return this.columnurl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z_intColumn {
                get {
                    return this.columnz_int;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktuzColumn {
                get {
                    return this.columnaktuz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poradi_logColumn {
                get {
                    return this.columnporadi_log;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_oseColumn {
                get {
                    return this.columnixs_ose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_servisColumn {
                get {
                    return this.columnpriz_servis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn barvaColumn {
                get {
                    return this.columnbarva;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }

            /// <summary>
            /// Counts through the Rows wrapper built over the base row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Positional access through the Rows wrapper, cast to the typed row. The cast holds
            /// because NewRowFromBuilder makes every row of this table a DetailFunkceTableRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailFunkceTableRow this[int index] {
                get {
                    return ((DetailFunkceTableRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of DataTable's RowChanging, RowChanged, RowDeleting and
            /// RowDeleted. Each On override below raises one of them after the base event, and only
            /// while it has subscribers.
            /// </summary>
            public event DetailFunkceTableRowChangeEventHandler DetailFunkceTableRowChanging;
            
            public event DetailFunkceTableRowChangeEventHandler DetailFunkceTableRowChanged;
            
            public event DetailFunkceTableRowChangeEventHandler DetailFunkceTableRowDeleting;
            
            public event DetailFunkceTableRowChangeEventHandler DetailFunkceTableRowDeleted;

            /// <summary>
            /// TableName is set before InitClass, so the table carries its lookup name from the
            /// start. The dataset's InitVars finds the table by this exact string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailFunkceTableDataTable() {
                this.TableName = "DetailFunkceTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed table that mirrors an incoming table's name and settings,
            /// leaving the columns for Merge to add. table.DataSet must not be null, since three of
            /// the checks read it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailFunkceTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // owning dataset's. Matching values stay unset, so the table keeps taking them
                // from whichever dataset it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two CultureInfo objects for
                // en-US count as equal and nothing is copied.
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
            /// The base constructor restores columns and rows, and InitVars binds the cached column
            /// fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailFunkceTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Adds an existing row through the Rows wrapper. The row is expected to come from
            /// NewDetailFunkceTableRow on this same table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailFunkceTableRow(DetailFunkceTableRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration uses a new Rows wrapper, like the generic GetEnumerator at
            /// the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone builds the copy through CreateInstance and gives it this table's
            /// schema. InitVars then binds the clone's cached fields to the columns it ends up
            /// with.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailFunkceTableDataTable cln = ((DetailFunkceTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable's Clone and Copy produce this typed class rather than a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailFunkceTableDataTable();
            }
            
            /// <summary>
            /// Binds each column field again by name; a name missing from Columns yields null for
            /// that field. These names must match those in InitClass and in any incoming schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixs_su = base.Columns["ixs_su"];
                this.columnnazev_su = base.Columns["nazev_su"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnuroven_fun = base.Columns["uroven_fun"];
                this.columnpriorita_max = base.Columns["priorita_max"];
                this.columnfc = base.Columns["fc"];
                this.columnixs_nad = base.Columns["ixs_nad"];
                this.columnixs_ref = base.Columns["ixs_ref"];
                this.columnnazev_ref = base.Columns["nazev_ref"];
                this.columnixs_orj = base.Columns["ixs_orj"];
                this.columnnazev_orj = base.Columns["nazev_orj"];
                this.columnmistnost_kod = base.Columns["mistnost_kod"];
                this.columnur_hod = base.Columns["ur_hod"];
                this.columntel = base.Columns["tel"];
                this.columnmail = base.Columns["mail"];
                this.columnfax = base.Columns["fax"];
                this.columnofic_nazev = base.Columns["ofic_nazev"];
                this.columnstatus_fun = base.Columns["status_fun"];
                this.columnpri_fun = base.Columns["pri_fun"];
                this.columnixs_zmp = base.Columns["ixs_zmp"];
                this.columncs_nazev = base.Columns["cs_nazev"];
                this.columnnum_pod = base.Columns["num_pod"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columnnazev_rf = base.Columns["nazev_rf"];
                this.columnzkratka_su = base.Columns["zkratka_su"];
                this.columnurl = base.Columns["url"];
                this.columnz_int = base.Columns["z_int"];
                this.columnaktuz = base.Columns["aktuz"];
                this.columnporadi_log = base.Columns["poradi_log"];
                this.columnixs_ose = base.Columns["ixs_ose"];
                this.columnpriz_servis = base.Columns["priz_servis"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
                this.columnbarva = base.Columns["barva"];
                this.columnico = base.Columns["ico"];
            }
            
            /// <summary>
            /// Creates the 44 columns in ordinal order, all mapped as elements with no expression,
            /// and only afterwards sets nullability, defaults and lengths. AddDetailFunkceTableRow
            /// indexes ItemArray by ColDetailFunkceTable, so the order of these Add calls must stay
            /// in step with that enum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // aktivita is the first Int16 column, at ordinal 2.
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnarw = new global::System.Data.DataColumn("arw", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarw);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                // dat_od begins the three consecutive DateTime columns, ordinals 5 to 7.
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixs_su = new global::System.Data.DataColumn("ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columnnazev_su = new global::System.Data.DataColumn("nazev_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnuroven_fun = new global::System.Data.DataColumn("uroven_fun", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_fun);
                this.columnpriorita_max = new global::System.Data.DataColumn("priorita_max", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriorita_max);
                this.columnfc = new global::System.Data.DataColumn("fc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfc);
                this.columnixs_nad = new global::System.Data.DataColumn("ixs_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_nad);
                this.columnixs_ref = new global::System.Data.DataColumn("ixs_ref", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ref);
                this.columnnazev_ref = new global::System.Data.DataColumn("nazev_ref", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_ref);
                this.columnixs_orj = new global::System.Data.DataColumn("ixs_orj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_orj);
                this.columnnazev_orj = new global::System.Data.DataColumn("nazev_orj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_orj);
                this.columnmistnost_kod = new global::System.Data.DataColumn("mistnost_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmistnost_kod);
                this.columnur_hod = new global::System.Data.DataColumn("ur_hod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnur_hod);
                this.columntel = new global::System.Data.DataColumn("tel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columnmail = new global::System.Data.DataColumn("mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnofic_nazev = new global::System.Data.DataColumn("ofic_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnofic_nazev);
                this.columnstatus_fun = new global::System.Data.DataColumn("status_fun", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus_fun);
                this.columnpri_fun = new global::System.Data.DataColumn("pri_fun", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpri_fun);
                this.columnixs_zmp = new global::System.Data.DataColumn("ixs_zmp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_zmp);
                this.columncs_nazev = new global::System.Data.DataColumn("cs_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_nazev);
                this.columnnum_pod = new global::System.Data.DataColumn("num_pod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_pod);
                this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columnnazev_rf = new global::System.Data.DataColumn("nazev_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf);
                this.columnzkratka_su = new global::System.Data.DataColumn("zkratka_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka_su);
                this.columnurl = new global::System.Data.DataColumn("url", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnurl);
                this.columnz_int = new global::System.Data.DataColumn("z_int", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz_int);
                this.columnaktuz = new global::System.Data.DataColumn("aktuz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktuz);
                // poradi_log is created as Int32, matching its GInt32 row property and parameter.
                this.columnporadi_log = new global::System.Data.DataColumn("poradi_log", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi_log);
                this.columnixs_ose = new global::System.Data.DataColumn("ixs_ose", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ose);
                this.columnpriz_servis = new global::System.Data.DataColumn("priz_servis", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_servis);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                this.columnbarva = new global::System.Data.DataColumn("barva", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbarva);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                // From here on only constraints change. AllowDBNull is false on 21 of the 44
                // columns, and every string column gets a MaxLength, so a longer string is
                // rejected when written. Every nullable string column except barva gets a
                // DefaultValue. arw and num_pod get none of these and remain optional Int16
                // columns.
                this.columnixs_fun.AllowDBNull = false;
                this.columnixs_fun.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.DefaultValue = "\"\"";
                this.columnpoznamka.MaxLength = 254;
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixs_su.AllowDBNull = false;
                this.columnixs_su.MaxLength = 12;
                this.columnnazev_su.DefaultValue = "\"\"";
                this.columnnazev_su.MaxLength = 25;
                this.columnzkratka.DefaultValue = "\"\"";
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.DefaultValue = "\"\"";
                this.columnnazev.MaxLength = 25;
                this.columnuroven_fun.AllowDBNull = false;
                this.columnpriorita_max.AllowDBNull = false;
                this.columnfc.DefaultValue = "\"\"";
                this.columnfc.MaxLength = 50;
                this.columnixs_nad.DefaultValue = "\"\"";
                this.columnixs_nad.MaxLength = 12;
                this.columnixs_ref.AllowDBNull = false;
                this.columnixs_ref.MaxLength = 12;
                this.columnnazev_ref.DefaultValue = "\"\"";
                this.columnnazev_ref.MaxLength = 200;
                this.columnixs_orj.AllowDBNull = false;
                this.columnixs_orj.MaxLength = 12;
                this.columnnazev_orj.DefaultValue = "\"\"";
                this.columnnazev_orj.MaxLength = 25;
                this.columnmistnost_kod.DefaultValue = "\"\"";
                this.columnmistnost_kod.MaxLength = 8;
                this.columnur_hod.DefaultValue = "\"\"";
                this.columnur_hod.MaxLength = 50;
                this.columntel.DefaultValue = "\"\"";
                this.columntel.MaxLength = 33;
                this.columnmail.DefaultValue = "\"\"";
                this.columnmail.MaxLength = 254;
                this.columnfax.DefaultValue = "\"\"";
                this.columnfax.MaxLength = 33;
                this.columnofic_nazev.DefaultValue = "\"\"";
                this.columnofic_nazev.MaxLength = 254;
                this.columnstatus_fun.AllowDBNull = false;
                this.columnpri_fun.AllowDBNull = false;
                this.columnixs_zmp.DefaultValue = "\"\"";
                this.columnixs_zmp.MaxLength = 12;
                this.columncs_nazev.DefaultValue = "\"\"";
                this.columncs_nazev.MaxLength = 25;
                this.columndat_mpd.AllowDBNull = false;
                this.columnnazev_rf.DefaultValue = "\"\"";
                this.columnnazev_rf.MaxLength = 200;
                this.columnzkratka_su.DefaultValue = "\"\"";
                this.columnzkratka_su.MaxLength = 16;
                this.columnurl.DefaultValue = "\"\"";
                this.columnurl.MaxLength = 254;
                this.columnz_int.AllowDBNull = false;
                this.columnaktuz.AllowDBNull = false;
                this.columnporadi_log.AllowDBNull = false;
                this.columnixs_ose.DefaultValue = "\"\"";
                this.columnixs_ose.MaxLength = 12;
                this.columnpriz_servis.AllowDBNull = false;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
                // barva is the only nullable string column with a MaxLength but no DefaultValue,
                // so new rows start it as DBNull.
                this.columnbarva.MaxLength = 10;
                this.columnico.AllowDBNull = false;
                this.columnico.MaxLength = 10;
            }
            
            /// <summary>
            /// Returns a detached row that holds column defaults; it joins the table only when
            /// passed to AddDetailFunkceTableRow. The cast is valid because NewRow calls
            /// NewRowFromBuilder below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailFunkceTableRow NewDetailFunkceTableRow() {
                return ((DetailFunkceTableRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every new row, including those from NewRow, so every row of
            /// this table is a DetailFunkceTableRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailFunkceTableRow(builder);
            }
            
            /// <summary>
            /// Base handling runs first, then the typed event with the row cast to
            /// DetailFunkceTableRow. The action is passed through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailFunkceTableRowChanged != null)) {
                    this.DetailFunkceTableRowChanged(this, new DetailFunkceTableRowChangeEvent(((DetailFunkceTableRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for the Changing phase, which runs before the change is committed to
            /// the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailFunkceTableRowChanging != null)) {
                    this.DetailFunkceTableRowChanging(this, new DetailFunkceTableRowChangeEvent(((DetailFunkceTableRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted phase: base event first, then the typed event if anyone subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailFunkceTableRowDeleted != null)) {
                    this.DetailFunkceTableRowDeleted(this, new DetailFunkceTableRowChangeEvent(((DetailFunkceTableRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting phase, raised before the row is marked deleted, with the same base-first
            /// order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailFunkceTableRowDeleting != null)) {
                    this.DetailFunkceTableRowDeleting(this, new DetailFunkceTableRowChangeEvent(((DetailFunkceTableRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row through the Rows wrapper built over the base collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailFunkceTableRow(DetailFunkceTableRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Table-level schema provider. The returned type is a sequence of any XML Schema
            /// content, 0 to unbounded, followed by at least one diffgram element, both processed
            /// laxly, plus fixed namespace and tableTypeName attributes. The full dataset schema is
            /// added to xs under the same comparison GetTypedDataSetSchema uses.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset supplies both the namespace for the fixed attribute and the schema
                // added to xs.
                DetailFunkceDataSet ds = new DetailFunkceDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how System.Xml.Schema expresses an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 requires at least one diffgram element; MaxOccurs stays at its
                // default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed tableTypeName value is the typed table's class name.
                attribute2.FixedValue = "DetailFunkceTableDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
#pragma warning disable CS0618 // Type or member is obsolete
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
#pragma warning restore CS0618 // Type or member is obsolete
                // Same registration check as GetTypedDataSetSchema: the schema is compared against
                // those already held for its namespace and added only if none passes.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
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
                // Adds the dataset schema when the namespace is new or no existing schema passed
                // the scan.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Each get wraps base.Rows in a new GDataRowCollection, so the wrapper is not shared
            /// between calls. This property hides DataTable.Rows rather than overriding it, so code
            /// holding the table as a plain DataTable sees the base collection.
            /// </summary>
            public global::Telvovio.General.GDataRowCollection<DetailFunkceTableRow> Rows {
                get {
                    return new global::Telvovio.General.GDataRowCollection<DetailFunkceTableRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a 44-slot array indexed by ColDetailFunkceTable, fills a slot with DbValue
            /// only for non-null arguments, assigns the array through ItemArray and adds the row. A
            /// null argument leaves its slot null, which ItemArray treats as no value, so the
            /// column keeps the new row's default. Passing null for poznamka keeps its
            /// DefaultValue; passing null for barva leaves DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailFunkceTableRow AddDetailFunkceTableRow(global::Telvovio.General.GString ixs_fun, global::Telvovio.General.GString lic, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GInt16 arw, global::Telvovio.General.GString poznamka, global::Telvovio.General.GDateTime dat_od, global::Telvovio.General.GDateTime dat_do, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GString ixs_su, global::Telvovio.General.GString nazev_su, global::Telvovio.General.GString zkratka, global::Telvovio.General.GString nazev, global::Telvovio.General.GInt16 uroven_fun, global::Telvovio.General.GInt16 priorita_max, global::Telvovio.General.GString fc, global::Telvovio.General.GString ixs_nad, global::Telvovio.General.GString ixs_ref, global::Telvovio.General.GString nazev_ref, global::Telvovio.General.GString ixs_orj, global::Telvovio.General.GString nazev_orj, global::Telvovio.General.GString mistnost_kod, global::Telvovio.General.GString ur_hod, global::Telvovio.General.GString tel, global::Telvovio.General.GString mail, global::Telvovio.General.GString fax, global::Telvovio.General.GString ofic_nazev, global::Telvovio.General.GInt16 status_fun, global::Telvovio.General.GInt16 pri_fun, global::Telvovio.General.GString ixs_zmp, global::Telvovio.General.GString cs_nazev, global::Telvovio.General.GInt16 num_pod, global::Telvovio.General.GDateTime dat_mpd, global::Telvovio.General.GString nazev_rf, global::Telvovio.General.GString zkratka_su, global::Telvovio.General.GString url, global::Telvovio.General.GInt16 z_int, global::Telvovio.General.GInt16 aktuz, global::Telvovio.General.GInt32 poradi_log, global::Telvovio.General.GString ixs_ose, global::Telvovio.General.GInt16 priz_servis, global::Telvovio.General.GString ixs_lpc, global::Telvovio.General.GString barva, global::Telvovio.General.GString ico) {
                DetailFunkceTableRow rowDetailFunkceTableRow = ((DetailFunkceTableRow)(this.NewRow()));
                // Size 44 matches the column count, and the enum ordinals run from 0 to 43, so ico
                // lands in the last slot.
                global::System.Object[] columnValuesArray = new object[44];
                // Each argument is read through its GDbType base. The test checks only for a null
                // reference, so any non-null wrapper contributes its DbValue.
                if ((ixs_fun != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ixs_fun))] = ((global::Telvovio.General.GDbType)(ixs_fun)).DbValue;
                }
                if ((lic != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.lic))] = ((global::Telvovio.General.GDbType)(lic)).DbValue;
                }
                if ((aktivita != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.aktivita))] = ((global::Telvovio.General.GDbType)(aktivita)).DbValue;
                }
                if ((arw != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.arw))] = ((global::Telvovio.General.GDbType)(arw)).DbValue;
                }
                if ((poznamka != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.poznamka))] = ((global::Telvovio.General.GDbType)(poznamka)).DbValue;
                }
                if ((dat_od != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.dat_od))] = ((global::Telvovio.General.GDbType)(dat_od)).DbValue;
                }
                if ((dat_do != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.dat_do))] = ((global::Telvovio.General.GDbType)(dat_do)).DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.dat_zmena))] = ((global::Telvovio.General.GDbType)(dat_zmena)).DbValue;
                }
                if ((zmenu_prov != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.zmenu_prov))] = ((global::Telvovio.General.GDbType)(zmenu_prov)).DbValue;
                }
                if ((ixs_su != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ixs_su))] = ((global::Telvovio.General.GDbType)(ixs_su)).DbValue;
                }
                if ((nazev_su != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.nazev_su))] = ((global::Telvovio.General.GDbType)(nazev_su)).DbValue;
                }
                if ((zkratka != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.zkratka))] = ((global::Telvovio.General.GDbType)(zkratka)).DbValue;
                }
                if ((nazev != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.nazev))] = ((global::Telvovio.General.GDbType)(nazev)).DbValue;
                }
                if ((uroven_fun != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.uroven_fun))] = ((global::Telvovio.General.GDbType)(uroven_fun)).DbValue;
                }
                if ((priorita_max != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.priorita_max))] = ((global::Telvovio.General.GDbType)(priorita_max)).DbValue;
                }
                if ((fc != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.fc))] = ((global::Telvovio.General.GDbType)(fc)).DbValue;
                }
                if ((ixs_nad != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ixs_nad))] = ((global::Telvovio.General.GDbType)(ixs_nad)).DbValue;
                }
                if ((ixs_ref != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ixs_ref))] = ((global::Telvovio.General.GDbType)(ixs_ref)).DbValue;
                }
                if ((nazev_ref != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.nazev_ref))] = ((global::Telvovio.General.GDbType)(nazev_ref)).DbValue;
                }
                if ((ixs_orj != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ixs_orj))] = ((global::Telvovio.General.GDbType)(ixs_orj)).DbValue;
                }
                if ((nazev_orj != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.nazev_orj))] = ((global::Telvovio.General.GDbType)(nazev_orj)).DbValue;
                }
                if ((mistnost_kod != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.mistnost_kod))] = ((global::Telvovio.General.GDbType)(mistnost_kod)).DbValue;
                }
                if ((ur_hod != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ur_hod))] = ((global::Telvovio.General.GDbType)(ur_hod)).DbValue;
                }
                if ((tel != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.tel))] = ((global::Telvovio.General.GDbType)(tel)).DbValue;
                }
                if ((mail != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.mail))] = ((global::Telvovio.General.GDbType)(mail)).DbValue;
                }
                if ((fax != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.fax))] = ((global::Telvovio.General.GDbType)(fax)).DbValue;
                }
                if ((ofic_nazev != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ofic_nazev))] = ((global::Telvovio.General.GDbType)(ofic_nazev)).DbValue;
                }
                if ((status_fun != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.status_fun))] = ((global::Telvovio.General.GDbType)(status_fun)).DbValue;
                }
                if ((pri_fun != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.pri_fun))] = ((global::Telvovio.General.GDbType)(pri_fun)).DbValue;
                }
                if ((ixs_zmp != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ixs_zmp))] = ((global::Telvovio.General.GDbType)(ixs_zmp)).DbValue;
                }
                if ((cs_nazev != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.cs_nazev))] = ((global::Telvovio.General.GDbType)(cs_nazev)).DbValue;
                }
                if ((num_pod != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.num_pod))] = ((global::Telvovio.General.GDbType)(num_pod)).DbValue;
                }
                if ((dat_mpd != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.dat_mpd))] = ((global::Telvovio.General.GDbType)(dat_mpd)).DbValue;
                }
                if ((nazev_rf != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.nazev_rf))] = ((global::Telvovio.General.GDbType)(nazev_rf)).DbValue;
                }
                if ((zkratka_su != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.zkratka_su))] = ((global::Telvovio.General.GDbType)(zkratka_su)).DbValue;
                }
                if ((url != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.url))] = ((global::Telvovio.General.GDbType)(url)).DbValue;
                }
                if ((z_int != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.z_int))] = ((global::Telvovio.General.GDbType)(z_int)).DbValue;
                }
                if ((aktuz != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.aktuz))] = ((global::Telvovio.General.GDbType)(aktuz)).DbValue;
                }
                if ((poradi_log != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.poradi_log))] = ((global::Telvovio.General.GDbType)(poradi_log)).DbValue;
                }
                if ((ixs_ose != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ixs_ose))] = ((global::Telvovio.General.GDbType)(ixs_ose)).DbValue;
                }
                if ((priz_servis != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.priz_servis))] = ((global::Telvovio.General.GDbType)(priz_servis)).DbValue;
                }
                if ((ixs_lpc != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ixs_lpc))] = ((global::Telvovio.General.GDbType)(ixs_lpc)).DbValue;
                }
                if ((barva != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.barva))] = ((global::Telvovio.General.GDbType)(barva)).DbValue;
                }
                if ((ico != null)) {
                    columnValuesArray[((int)(ColDetailFunkceTable.ico))] = ((global::Telvovio.General.GDbType)(ico)).DbValue;
                }
                // ItemArray assigns slots by position, so each enum ordinal must equal its
                // column's ordinal in Columns, as InitClass arranges.
                rowDetailFunkceTableRow.ItemArray = columnValuesArray;
                // The row enters the table through the Rows wrapper with all supplied values
                // already in place.
                this.Rows.Add(rowDetailFunkceTableRow);
                return rowDetailFunkceTableRow;
            }

            /// <summary>
            /// Adds a row holding only column defaults and returns it for the caller to fill. The
            /// 21 non-nullable columns have no DefaultValue, so they start as DBNull in this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailFunkceTableRow AddDetailFunkceTableRow() {
                DetailFunkceTableRow rowDetailFunkceTableRow = ((DetailFunkceTableRow)(this.NewRow()));
                this.Rows.Add(rowDetailFunkceTableRow);
                return rowDetailFunkceTableRow;
            }

            /// <summary>
            /// Virtual generic enumerator over a new Rows wrapper; the explicit non-generic one
            /// above uses the same source.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<DetailFunkceTableRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class DetailFunkceTableRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The table this row was built for, cast once in the constructor. Every property
            /// reaches its cell through this table's cached column fields rather than by name.
            /// </summary>
            private DetailFunkceTableDataTable tableDetailFunkceTable;

            /// <summary>
            /// The table's NewRowFromBuilder calls this internal constructor, so the cast of Table
            /// to DetailFunkceTableDataTable holds for rows created there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailFunkceTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailFunkceTable = ((DetailFunkceTableDataTable)(this.Table));
            }

            /// <summary>
            /// Ordinal 0, a non-nullable string column of at most 12 characters. The
            /// GLengthAttribute repeats that 12 and must change together with MaxLength in
            /// InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_fun {
                get {
                    // Passes the raw cell, which may be DBNull, to GString.Parse together with the
                    // column's MaxLength narrowed to ushort, so 12 becomes (ushort)12. Like any
                    // DataRow indexer access, it throws on a row that has been deleted.
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.ixs_funColumn], (ushort)this.tableDetailFunkceTable.ixs_funColumn.MaxLength, true);
                }
                set {
                    // The current value is read first so the setter can skip writes that would
                    // change nothing.
                    object oldValue = this[this.tableDetailFunkceTable.ixs_funColumn];
                    // A null reference and a wrapper whose IsNull is true are treated alike: both
                    // store DBNull, and only if the cell does not already hold it. This column has
                    // AllowDBNull false, so this branch writes DBNull into a column that forbids
                    // it.
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.ixs_funColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        // BaseValue supplies the plain string that will be stored.
                        string newValue = value.BaseValue;
                        // The type test comes first and the || short-circuits, so the string cast
                        // runs only on a string, and a DBNull cell fails the type test and is
                        // overwritten. The comparison is ordinal and case-sensitive: with A1
                        // stored, assigning A1 writes nothing, while a1 or A2 writes once.
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.ixs_funColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 1, a non-nullable string of at most 4 characters, the shortest limit in the
            /// table. A 5-character value fails the MaxLength check when the setter writes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(4, 0)]
            public global::Telvovio.General.GString lic {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.licColumn], (ushort)this.tableDetailFunkceTable.licColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.licColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.licColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.licColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 2, a non-nullable Int16. The getter hands the raw cell to GInt16.Parse
            /// without a length argument, since numeric columns have none.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailFunkceTable.aktivitaColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.aktivitaColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        // BaseValue supplies the short to store.
                        short newValue = value.BaseValue;
                        // A boxed DBNull fails the typeof(short) test and is replaced. With 3
                        // stored and 3 assigned, the values compare equal after unboxing, so
                        // nothing is written and the indexer raises no column or row change
                        // events.
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailFunkceTable.aktivitaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 3, an Int16 column with no AllowDBNull or default setting, so assigning null
            /// is a valid way to clear it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 arw {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailFunkceTable.arwColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.arwColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.arwColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailFunkceTable.arwColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 4, a nullable string of up to 254 characters with a DefaultValue. Clearing
            /// it through this setter stores DBNull rather than restoring that default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.poznamkaColumn], (ushort)this.tableDetailFunkceTable.poznamkaColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.poznamkaColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.poznamkaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 5, a non-nullable DateTime read through GDateTime.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailFunkceTable.dat_odColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.dat_odColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.dat_odColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        global::System.DateTime newValue = value.BaseValue;
                        // DateTime's != compares ticks only and ignores Kind. Assigning the same
                        // instant with a different Kind therefore counts as unchanged, and the
                        // stored Kind stays as it was.
                        if (((oldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(oldValue))))) {
                            this[this.tableDetailFunkceTable.dat_odColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 6, a non-nullable DateTime. As with dat_od, assigning an equal value again
            /// leaves the row and its events untouched, because no write happens.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailFunkceTable.dat_doColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.dat_doColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.dat_doColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(oldValue))))) {
                            this[this.tableDetailFunkceTable.dat_doColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 7, a non-nullable DateTime. In a new row the cell starts as DBNull, which
            /// fails the type test, so the first non-null assignment always writes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailFunkceTable.dat_zmenaColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.dat_zmenaColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(oldValue))))) {
                            this[this.tableDetailFunkceTable.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 8, a non-nullable string limited to 12 characters, the same limit as
            /// ixs_fun, ixs_su, ixs_nad, ixs_ref, ixs_orj, ixs_zmp, ixs_ose and ixs_lpc.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.zmenu_provColumn], (ushort)this.tableDetailFunkceTable.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.zmenu_provColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.zmenu_provColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 9, a non-nullable string of up to 12 characters with no DefaultValue, so a
            /// row from the parameterless AddDetailFunkceTableRow starts this cell as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_su {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.ixs_suColumn], (ushort)this.tableDetailFunkceTable.ixs_suColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.ixs_suColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.ixs_suColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.ixs_suColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 10, a nullable string of up to 25 characters with a DefaultValue, so a new
            /// row holds that default rather than DBNull until this setter changes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25, 0)]
            public global::Telvovio.General.GString nazev_su {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.nazev_suColumn], (ushort)this.tableDetailFunkceTable.nazev_suColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.nazev_suColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.nazev_suColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.nazev_suColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 11, a nullable string of up to 16 characters with a DefaultValue; zkratka_su
            /// at ordinal 34 has the same 16-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(16, 0)]
            public global::Telvovio.General.GString zkratka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.zkratkaColumn], (ushort)this.tableDetailFunkceTable.zkratkaColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.zkratkaColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.zkratkaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.zkratkaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 12, a nullable string of up to 25 characters. The getter reads MaxLength
            /// from the live column, so a schema merged in with another length changes what Parse
            /// receives while the GLengthAttribute still says 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25, 0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.nazevColumn], (ushort)this.tableDetailFunkceTable.nazevColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.nazevColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.nazevColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 13, a non-nullable Int16. GInt16.Parse receives either the boxed short or
            /// DBNull, exactly as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 uroven_fun {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailFunkceTable.uroven_funColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.uroven_funColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.uroven_funColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailFunkceTable.uroven_funColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 14, a non-nullable Int16 handled like aktivita: clearing writes DBNull, and
            /// an equal short causes no write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priorita_max {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailFunkceTable.priorita_maxColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.priorita_maxColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.priorita_maxColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailFunkceTable.priorita_maxColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 15, a nullable string of up to 50 characters with a DefaultValue; ur_hod at
            /// ordinal 22 has the same limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString fc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.fcColumn], (ushort)this.tableDetailFunkceTable.fcColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.fcColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.fcColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.fcColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 16, a nullable 12-character string with a DefaultValue. ixs_zmp and ixs_ose
            /// are the other 12-character columns that allow DBNull; the remaining ones do not.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_nad {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.ixs_nadColumn], (ushort)this.tableDetailFunkceTable.ixs_nadColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.ixs_nadColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.ixs_nadColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.ixs_nadColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 17, a non-nullable string of up to 12 characters. Passing null for it to the
            /// 44-argument AddDetailFunkceTableRow leaves its slot empty, and the column has no
            /// DefaultValue to fall back on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_ref {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.ixs_refColumn], (ushort)this.tableDetailFunkceTable.ixs_refColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.ixs_refColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.ixs_refColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.ixs_refColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 18, a nullable string of up to 200 characters with a DefaultValue; nazev_rf
            /// at ordinal 33 shares the 200 limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString nazev_ref {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.nazev_refColumn], (ushort)this.tableDetailFunkceTable.nazev_refColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.nazev_refColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.nazev_refColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.nazev_refColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 19, a non-nullable string of up to 12 characters. Its setter writes only
            /// when the ordinal string comparison finds a difference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_orj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.ixs_orjColumn], (ushort)this.tableDetailFunkceTable.ixs_orjColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.ixs_orjColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.ixs_orjColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.ixs_orjColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 20, a nullable 25-character string with a DefaultValue, one of four
            /// 25-character columns along with nazev_su, nazev and cs_nazev.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25, 0)]
            public global::Telvovio.General.GString nazev_orj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.nazev_orjColumn], (ushort)this.tableDetailFunkceTable.nazev_orjColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.nazev_orjColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.nazev_orjColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.nazev_orjColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 21, a nullable string of 8 characters with a DefaultValue; only lic has a
            /// shorter limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(8, 0)]
            public global::Telvovio.General.GString mistnost_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.mistnost_kodColumn], (ushort)this.tableDetailFunkceTable.mistnost_kodColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.mistnost_kodColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.mistnost_kodColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.mistnost_kodColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 22, a nullable string of up to 50 characters with a DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(50, 0)]
            public global::Telvovio.General.GString ur_hod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.ur_hodColumn], (ushort)this.tableDetailFunkceTable.ur_hodColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.ur_hodColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.ur_hodColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.ur_hodColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 23, a nullable string of up to 33 characters with a DefaultValue; fax shares
            /// the 33-character limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(33, 0)]
            public global::Telvovio.General.GString tel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.telColumn], (ushort)this.tableDetailFunkceTable.telColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.telColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.telColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.telColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 24, a nullable string with a DefaultValue. Its 254-character limit is the
            /// largest in the table, shared with poznamka, ofic_nazev and url.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString mail {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.mailColumn], (ushort)this.tableDetailFunkceTable.mailColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.mailColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.mailColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.mailColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 25, a nullable 33-character string with a DefaultValue. A 34-character value
            /// fails the column's MaxLength check when the setter writes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(33, 0)]
            public global::Telvovio.General.GString fax {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.faxColumn], (ushort)this.tableDetailFunkceTable.faxColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.faxColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.faxColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.faxColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 26, a nullable 254-character string with a DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString ofic_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.ofic_nazevColumn], (ushort)this.tableDetailFunkceTable.ofic_nazevColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.ofic_nazevColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.ofic_nazevColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.ofic_nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 27, a non-nullable Int16; a null or IsNull value writes DBNull into a column
            /// that forbids it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 status_fun {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailFunkceTable.status_funColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.status_funColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.status_funColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailFunkceTable.status_funColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 28, a non-nullable Int16; assigning the value already stored performs no
            /// write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 pri_fun {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailFunkceTable.pri_funColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.pri_funColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.pri_funColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailFunkceTable.pri_funColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 29, a nullable 12-character string with a DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_zmp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.ixs_zmpColumn], (ushort)this.tableDetailFunkceTable.ixs_zmpColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.ixs_zmpColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.ixs_zmpColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.ixs_zmpColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 30, a nullable 25-character string with a DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(25, 0)]
            public global::Telvovio.General.GString cs_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.cs_nazevColumn], (ushort)this.tableDetailFunkceTable.cs_nazevColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.cs_nazevColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.cs_nazevColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.cs_nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 31, an Int16 with no AllowDBNull setting. Apart from arw, it is the only
            /// numeric column that accepts DBNull when cleared through its setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 num_pod {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailFunkceTable.num_podColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.num_podColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.num_podColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailFunkceTable.num_podColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 32, the fourth non-nullable DateTime, placed apart from the other three at
            /// ordinals 5 to 7. Kind-only differences are ignored here as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_mpd {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailFunkceTable.dat_mpdColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.dat_mpdColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.dat_mpdColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        global::System.DateTime newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(oldValue))))) {
                            this[this.tableDetailFunkceTable.dat_mpdColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 33, a nullable 200-character string with a DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(200, 0)]
            public global::Telvovio.General.GString nazev_rf {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.nazev_rfColumn], (ushort)this.tableDetailFunkceTable.nazev_rfColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.nazev_rfColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.nazev_rfColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.nazev_rfColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 34, a nullable 16-character string with a DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(16, 0)]
            public global::Telvovio.General.GString zkratka_su {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.zkratka_suColumn], (ushort)this.tableDetailFunkceTable.zkratka_suColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.zkratka_suColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.zkratka_suColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.zkratka_suColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 35, a nullable 254-character string with a DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString url {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.urlColumn], (ushort)this.tableDetailFunkceTable.urlColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.urlColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.urlColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.urlColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 36, a non-nullable Int16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 z_int {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailFunkceTable.z_intColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.z_intColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.z_intColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailFunkceTable.z_intColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 37, a non-nullable Int16, with the same skip-if-equal write as the other
            /// Int16 properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktuz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailFunkceTable.aktuzColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.aktuzColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.aktuzColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailFunkceTable.aktuzColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 38, the only Int32 column, read through GInt32.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 poradi_log {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableDetailFunkceTable.poradi_logColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.poradi_logColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.poradi_logColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        int newValue = value.BaseValue;
                        // Same pattern with int: with 7 stored and 7 assigned, nothing is written
                        // after the type test passes, while a stored DBNull is always replaced.
                        if (((oldValue.GetType() != typeof(int)) 
                                    || (newValue != ((int)(oldValue))))) {
                            this[this.tableDetailFunkceTable.poradi_logColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 39, a nullable 12-character string with a DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_ose {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.ixs_oseColumn], (ushort)this.tableDetailFunkceTable.ixs_oseColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.ixs_oseColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.ixs_oseColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.ixs_oseColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 40, a non-nullable Int16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_servis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailFunkceTable.priz_servisColumn]);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.priz_servisColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.priz_servisColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        short newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(oldValue))))) {
                            this[this.tableDetailFunkceTable.priz_servisColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 41, a non-nullable 12-character string with no DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_lpc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.ixs_lpcColumn], (ushort)this.tableDetailFunkceTable.ixs_lpcColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.ixs_lpcColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.ixs_lpcColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.ixs_lpcColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 42, a nullable 10-character string and the only nullable string without a
            /// DefaultValue, so it reads as DBNull on a new row until set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString barva {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.barvaColumn], (ushort)this.tableDetailFunkceTable.barvaColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.barvaColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.barvaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.barvaColumn] = newValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 43, the last column: a non-nullable 10-character string with no
            /// DefaultValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString ico {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailFunkceTable.icoColumn], (ushort)this.tableDetailFunkceTable.icoColumn.MaxLength, true);
                }
                set {
                    object oldValue = this[this.tableDetailFunkceTable.icoColumn];
                    if ((value == null) || (value.IsNull)) {
                        if ((oldValue != global::System.DBNull.Value))
                        {
                            this[this.tableDetailFunkceTable.icoColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        if (((oldValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(oldValue))))) {
                            this[this.tableDetailFunkceTable.icoColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class DetailFunkceTableRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row and action are fixed at construction and exposed read-only.
            /// </summary>
            private DetailFunkceTableRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// The table's On overrides create this with the row already cast to
            /// DetailFunkceTableRow and the DataRowAction taken from the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailFunkceTableRowChangeEvent(DetailFunkceTableRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailFunkceTableRow Row {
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
        ///Represents strongly named DataColumn structure.
        ///</summary>
        public enum ColDetailFunkceTable : int {
            
            /// <summary>
            /// Ordinals used as ItemArray indices in AddDetailFunkceTableRow. Each value must equal
            /// the position at which InitClass adds that column, starting at 0 for ixs_fun.
            /// </summary>
            ixs_fun = 0,
            
            lic = 1,
            
            aktivita = 2,
            
            arw = 3,
            
            poznamka = 4,
            
            /// <summary>
            /// Ordinals 5 to 7 are the first three DateTime columns.
            /// </summary>
            dat_od = 5,
            
            dat_do = 6,
            
            dat_zmena = 7,
            
            zmenu_prov = 8,
            
            ixs_su = 9,
            
            nazev_su = 10,
            
            zkratka = 11,
            
            nazev = 12,
            
            uroven_fun = 13,
            
            priorita_max = 14,
            
            fc = 15,
            
            ixs_nad = 16,
            
            ixs_ref = 17,
            
            nazev_ref = 18,
            
            ixs_orj = 19,
            
            nazev_orj = 20,
            
            mistnost_kod = 21,
            
            ur_hod = 22,
            
            tel = 23,
            
            mail = 24,
            
            fax = 25,
            
            ofic_nazev = 26,
            
            status_fun = 27,
            
            pri_fun = 28,
            
            ixs_zmp = 29,
            
            cs_nazev = 30,
            
            num_pod = 31,
            
            /// <summary>
            /// dat_mpd at 32 is the fourth DateTime column.
            /// </summary>
            dat_mpd = 32,
            
            nazev_rf = 33,
            
            zkratka_su = 34,
            
            url = 35,
            
            z_int = 36,
            
            aktuz = 37,
            
            /// <summary>
            /// Index 38 holds the Int32 column.
            /// </summary>
            poradi_log = 38,
            
            ixs_ose = 39,
            
            priz_servis = 40,
            
            ixs_lpc = 41,
            
            barva = 42,
            
            /// <summary>
            /// The highest ordinal is 43, so the value array needs 44 slots.
            /// </summary>
            ico = 43,
        }
        
        /// <summary>
        ///Represents the method that handles the <see cref="T:DetailFunkceTableRowChanging"/>, <see cref="T:DetailFunkceTableRowChanged"/>, <see cref="T:DetailFunkceTableRowDeleting"/> and <see cref="T:DetailFunkceTableRowDeleted"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void DetailFunkceTableRowChangeEventHandler(object sender, DetailFunkceTableRowChangeEvent e);
    }
}

#pragma warning restore 1591
