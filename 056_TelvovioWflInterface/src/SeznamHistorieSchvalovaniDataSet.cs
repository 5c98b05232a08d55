/*
 * Defines a strongly typed DataSet that holds one table of sixteen columns. It also defines the
 * typed table, a typed row whose properties convert between stored column values and the GString,
 * GInt32 and GDateTime wrappers, a row-change argument type, a column enum and an event delegate.
 * The set and the table build their schema in their InitClass methods and keep cached references:
 * the set caches the table and the table caches its columns. InitVars must refresh these caches
 * after the schema is rebuilt by cloning, deserialization, XML reading or table removal. Row
 * setters write only when the value actually changes, and the table re-raises the DataTable row
 * events as typed events.
 */
namespace Telvovio.Wfl.Interface {
    using System.Data;
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml;
    using System.Collections;
    using System.Xml.Serialization;
    using Telvovio.General;

    /// <summary>
    /// Typed set over the GDataSet base. It owns a single table created in InitClass and exposes it
    /// through the SeznamHistorieSchvalovani property. It supplies its XML schema to XmlSerializer
    /// through GetTypedDataSetSchema, which the schema-provider attribute names. Every path here
    /// that rebuilds the table collection ends in InitVars, so the cached table field points at the
    /// table actually present in Tables.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("SeznamHistorieSchvalovaniDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator466", "466.3.0.0")]
    public class SeznamHistorieSchvalovaniDataSet : Telvovio.General.GDataSet {
        
        /// <summary>
        /// Cached reference to the table named SeznamHistorieSchvalovani in Tables. InitClass sets
        /// it, and InitVars refreshes it by name lookup. It becomes null after InitVars if no table
        /// of that name exists, for example after the table was removed from Tables.
        /// </summary>
        private SeznamHistorieSchvalovaniDataTable tableSeznamHistorieSchvalovani;
        
        /// <summary>
        /// Backing store for SchemaSerializationMode. It starts at IncludeSchema, which InitClass
        /// sets again. Because the value lives in a field of this class, Clone copies it to the
        /// clone explicitly.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Returns the cached field instead of looking the table up in Tables, so the value is only
        /// as current as the last InitClass or InitVars run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamHistorieSchvalovaniDataTable SeznamHistorieSchvalovani {
            get {
                return this.tableSeznamHistorieSchvalovani;
            }
        }
        
        /// <summary>
        /// Replaces the base property with the plain field above, so the mode set here is the one
        /// Clone carries over. The deserialization paths decide their mode from the incoming data
        /// through DetermineSchemaSerializationMode, not from this value.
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
        /// Builds the fixed schema between BeginInit and EndInit, so that the table and column
        /// additions in InitClass count as one initialization. It then attaches SchemaChanged to
        /// both the table and the relation collections. The handler is attached after InitClass,
        /// and SchemaChanged ignores additions anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamHistorieSchvalovaniDataSet() : 
                base() {
            this.BeginInit();
            this.InitClass();
            // A single handler instance serves both collections; SchemaChanged acts only when
            // something is removed.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Restores a set from serialization data. Passing false as the last base argument keeps
        /// the base from building the schema itself, because this constructor chooses how to do it.
        /// Binary payloads already carry the tables. XML payloads carry a schema string that is
        /// turned into tables here before GetSerializationData loads the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamHistorieSchvalovaniDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary case: binds only the cached table field, since InitVars(false) skips the
            // table's own InitVars. It attaches the schema handlers and returns early, skipping
            // the XML schema handling and GetSerializationData below.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML form keeps the schema as a string under the key XmlSchema. It is read before
            // branching because both branches parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema: the schema is first loaded into a scratch plain DataSet. Its table is
            // represented here by a typed shell that copies only the name and settings. Merge with
            // MissingSchemaAction.Add then adds the columns and any other missing schema objects
            // from the scratch set into this one.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the incoming schema has no table of that name, no typed table is added, and
                // the InitVars call below leaves the cached field null.
                if ((ds.Tables["SeznamHistorieSchvalovani"] != null)) {
                    this.Tables.Add(new SeznamHistorieSchvalovaniDataTable(ds.Tables["SeznamHistorieSchvalovani"]));
                }
                // The set-level properties are copied from the scratch set before the merge. Merge
                // matches tables by name and namespace, and the typed shell inherits this set's
                // namespace unless its own differed, so copying Namespace lets the shell line up
                // with the scratch table.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges false lets the incoming values win. MissingSchemaAction.Add
                // creates the columns that the typed shell lacks, because the shell was built
                // without any.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the cached table field and, through the table's InitVars, its column
                // fields, which only exist once the merge has created the columns.
                this.InitVars();
            }
            else {
                // For the other schema modes, the schema string is read straight into this set
                // without the scratch-set step.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the schema prepared above; the schema must already be
            // in place when this runs.
            this.GetSerializationData(info, context);
            // The handlers are attached here because this constructor does not run the public
            // constructor's setup.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Hook that the base calls to have the derived set rebuild its fixed schema. It runs the
        /// same InitClass steps as the public constructor but attaches no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new instance of this runtime type, which makes the
        /// cast valid. InitVars then binds the clone's cached fields to the clone's own table and
        /// columns. SchemaSerializationMode lives in a field of this class, so it is copied by
        /// hand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamHistorieSchvalovaniDataSet cln = ((SeznamHistorieSchvalovaniDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer serialization from persisting Tables, because the
        /// constructor recreates the table anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false likewise keeps Relations out of designer serialization; the schema
        /// defines no relations to persist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the set from XML through IXmlSerializable. With an embedded schema, the whole
        /// document, schema and data together, goes into a scratch DataSet. The same wrap, copy and
        /// Merge steps as the deserialization constructor then rebuild the typed table with its
        /// rows. Without an embedded schema, the XML is read into the existing typed schema. Both
        /// branches end in InitVars, so the cached fields match whatever tables and columns now
        /// exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the table that the constructor built. Without it, adding the typed
                // shell next would collide with an existing table of the same name and namespace.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamHistorieSchvalovani"] != null)) {
                    this.Tables.Add(new SeznamHistorieSchvalovaniDataTable(ds.Tables["SeznamHistorieSchvalovani"]));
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
                // The existing typed table and columns receive the data directly. InitVars follows
                // because ReadXml may still change the schema.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the set's schema as an XmlSchema object by writing it with WriteXmlSchema into
        /// a memory stream and parsing it back. The two schema providers below use it to register
        /// the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream before parsing; otherwise the reader would start at the end of
            // the written data and find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full rebind: refreshes the cached table field, then the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// With initTable false, only the table field is bound. The lookup is by name, so when no
        /// table has that name the field is null, and the null check then skips the column rebind
        /// instead of failing. UpdateFromNamespace(true) is a base-class step that runs on every
        /// rebind after the field is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast assumes that any table stored under this name is the typed class; a plain
            // DataTable with that name would make the cast throw.
            this.tableSeznamHistorieSchvalovani = ((SeznamHistorieSchvalovaniDataTable)(this.Tables["SeznamHistorieSchvalovani"]));
            if ((initTable == true)) {
                if ((this.tableSeznamHistorieSchvalovani != null)) {
                    this.tableSeznamHistorieSchvalovani.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the set's identity: its name, an empty prefix, the namespace URI, the locale,
        /// enforced constraints and the embedded-schema mode. It then creates and adds the typed
        /// table, whose own constructor builds the columns. The last three lines assign the string
        /// and the values 1 and 0 to base-class fields as given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamHistorieSchvalovaniDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.SeznamHistorieSchvalovani/1.0";
            // The fixed culture keeps the set's culture-dependent string comparison and sorting
            // the same on every machine, instead of following the current culture.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With constraints enforced, violations such as an over-long string raise an exception
            // when the value is written instead of being deferred.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamHistorieSchvalovani = new SeznamHistorieSchvalovaniDataTable();
            this.Tables.Add(this.tableSeznamHistorieSchvalovani);
            this.m_ixsxme = "Wfl.SeznamHistorieSchvalovani";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returning false keeps the table property out of designer serialization, since the
        /// constructor creates the table itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamHistorieSchvalovani() {
            return false;
        }
        
        /// <summary>
        /// Only a removal triggers a rebind. InitVars then looks the table up by name again, so
        /// removing the typed table sets the cached field to null instead of leaving it pointing at
        /// a detached table. Add and Refresh actions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this through the schema-provider attribute. It creates a throwaway
        /// instance to obtain the namespace and the schema. It returns a complex type whose content
        /// is any element from that namespace. The full schema is added to xs unless an identical
        /// one is already registered, so repeated calls do not register the same schema twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamHistorieSchvalovaniDataSet ds = new SeznamHistorieSchvalovaniDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas with the same target namespace are candidates. Each one is serialized
            // and compared byte by byte with this set's serialized schema in s1.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        XmlSchema schema = ((XmlSchema)(schemas.Current));
                        // Truncates s2 before each candidate so that bytes from a longer earlier
                        // candidate cannot remain in the buffer.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different lengths cannot be the same schema, so the byte loop
                        // runs only for equal lengths.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams while their bytes agree. Example: for
                            // identical three-byte streams the position goes 1, 2, 3 and the loop
                            // stops with Position equal to Length. If the first bytes differ, s1
                            // stops at Position 1 of 3 and the next candidate is tried.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, so the type is returned
                            // without adding the schema again; the finally block still closes both
                            // streams.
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
            // Reached when no candidate matched or the namespace was absent, so the set's schema
            // is registered here.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Re-declared only to hide the collection from designer serialization; it returns the same
        /// base collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Re-declared for the same reason as Tables; it returns the base relation collection
        /// unchanged.
        /// </summary>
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
        [Serializable()]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator466", "466.3.0.0")]
        public class SeznamHistorieSchvalovaniDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The typed table builds its columns on construction and caches each DataColumn in a
            /// field. It exposes rows through a Rows wrapper and raises typed row events. The
            /// fields below are the column cache: InitClass creates them and InitVars re-reads them
            /// by name. Each one is null if the table has no column of that name.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            private global::System.Data.DataColumn columntyp_pozad_pod;
            
            private global::System.Data.DataColumn columnwflctpp_typ_pozad_pod_txt;
            
            private global::System.Data.DataColumn columntyp_pozad_pod_txt;
            
            private global::System.Data.DataColumn columndat_pozad;
            
            private global::System.Data.DataColumn columnzpus_vyriz;
            
            private global::System.Data.DataColumn columnzpus_vyriz_txt;
            
            private global::System.Data.DataColumn columndat_vyrizeni;
            
            private global::System.Data.DataColumn columnel_priloh;
            
            private global::System.Data.DataColumn columnfun_od_rf;
            
            private global::System.Data.DataColumn columnfun_komu_rf;
            
            private global::System.Data.DataColumn columnser_cislo;
            
            private global::System.Data.DataColumn columndat_zmena_wflspid;
            
            private global::System.Data.DataColumn columnel_obraz;
            
            private global::System.Data.DataColumn columnzmenu_prov_rf;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            /// <summary>
            /// Backs the ixp row property. It is a string column with MaxLength 12, and the row
            /// getter passes that length to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            /// <summary>
            /// Backs typ_pozad_pod, an int column; the row getter reads it with GInt32.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pozad_podColumn {
                get {
                    return this.columntyp_pozad_pod;
                }
            }
            
            /// <summary>
            /// Backs wflctpp_typ_pozad_pod_txt, a string column with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wflctpp_typ_pozad_pod_txtColumn {
                get {
                    return this.columnwflctpp_typ_pozad_pod_txt;
                }
            }
            
            /// <summary>
            /// Backs typ_pozad_pod_txt, a string column with MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_pozad_pod_txtColumn {
                get {
                    return this.columntyp_pozad_pod_txt;
                }
            }
            
            /// <summary>
            /// Backs dat_pozad, a DateTime column; the row getter reads it with GDateTime.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_pozadColumn {
                get {
                    return this.columndat_pozad;
                }
            }
            
            /// <summary>
            /// Backs zpus_vyriz, an int column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpus_vyrizColumn {
                get {
                    return this.columnzpus_vyriz;
                }
            }
            
            /// <summary>
            /// Backs zpus_vyriz_txt, a string column with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpus_vyriz_txtColumn {
                get {
                    return this.columnzpus_vyriz_txt;
                }
            }
            
            /// <summary>
            /// Backs dat_vyrizeni, a DateTime column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyrizeniColumn {
                get {
                    return this.columndat_vyrizeni;
                }
            }
            
            /// <summary>
            /// Backs el_priloh, an int column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_prilohColumn {
                get {
                    return this.columnel_priloh;
                }
            }
            
            /// <summary>
            /// Backs fun_od_rf, a string column with MaxLength 200.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fun_od_rfColumn {
                get {
                    return this.columnfun_od_rf;
                }
            }
            
            /// <summary>
            /// Backs fun_komu_rf, a string column with MaxLength 200.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fun_komu_rfColumn {
                get {
                    return this.columnfun_komu_rf;
                }
            }
            
            /// <summary>
            /// Backs ser_cislo, an int column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }
            
            /// <summary>
            /// Backs dat_zmena_wflspid, a DateTime column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmena_wflspidColumn {
                get {
                    return this.columndat_zmena_wflspid;
                }
            }
            
            /// <summary>
            /// Backs el_obraz, a string column with MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_obrazColumn {
                get {
                    return this.columnel_obraz;
                }
            }
            
            /// <summary>
            /// Backs zmenu_prov_rf, a string column with MaxLength 200.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_rfColumn {
                get {
                    return this.columnzmenu_prov_rf;
                }
            }
            
            /// <summary>
            /// Backs dat_zmena, the last DateTime column and the last column in ordinal order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            /// <summary>
            /// Reads its count through the Rows property, which builds a new GDataRowCollection
            /// wrapper over base.Rows on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to the typed row. Rows of this table are the
            /// typed class because NewRowFromBuilder creates them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamHistorieSchvalovaniRow this[int index] {
                get {
                    return ((SeznamHistorieSchvalovaniRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On... overrides below raise them
            /// after the base events, and handlers receive the row already cast.
            /// </summary>
            public event SeznamHistorieSchvalovaniRowChangeEventHandler SeznamHistorieSchvalovaniRowChanging;
            
            public event SeznamHistorieSchvalovaniRowChangeEventHandler SeznamHistorieSchvalovaniRowChanged;
            
            public event SeznamHistorieSchvalovaniRowChangeEventHandler SeznamHistorieSchvalovaniRowDeleting;
            
            public event SeznamHistorieSchvalovaniRowChangeEventHandler SeznamHistorieSchvalovaniRowDeleted;
            
            /// <summary>
            /// Names the table and creates its columns inside BeginInit and EndInit, so the column
            /// additions count as one initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamHistorieSchvalovaniDataTable() {
                this.TableName = "SeznamHistorieSchvalovani";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Creates an empty typed shell that copies a table's name and settings but no columns
            /// or rows. The deserialization paths add it to the set and let Merge supply the
            /// columns. InitClass does not run here, so the column fields stay null until InitVars.
            /// The source table must belong to a DataSet, because its DataSet's properties are
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamHistorieSchvalovaniDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source's DataSet; otherwise they come from the set this shell joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two cultures with the same name
                // count as equal.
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
            /// The base restores the columns and rows. InitVars then binds the column fields to
            /// them, since InitClass does not run on this path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamHistorieSchvalovaniDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Attaches a row built by NewSeznamHistorieSchvalovaniRow through the Rows wrapper.
            /// The row must have been created for this table's schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamHistorieSchvalovaniRow(SeznamHistorieSchvalovaniRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Lets the table be iterated with foreach; the items are the rows, taken through the
            /// Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone's column fields are rebound to its own columns, so its typed accessors do
            /// not refer to this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamHistorieSchvalovaniDataTable cln = ((SeznamHistorieSchvalovaniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base operations that create another table of this kind, such as Clone, produce
            /// the typed class instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamHistorieSchvalovaniDataTable();
            }
            
            /// <summary>
            /// Re-reads each column field by name. The names must match those used in InitClass: a
            /// missing column leaves its field null, and the row properties that index by it then
            /// fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columntyp_pozad_pod = base.Columns["typ_pozad_pod"];
                this.columnwflctpp_typ_pozad_pod_txt = base.Columns["wflctpp_typ_pozad_pod_txt"];
                this.columntyp_pozad_pod_txt = base.Columns["typ_pozad_pod_txt"];
                this.columndat_pozad = base.Columns["dat_pozad"];
                this.columnzpus_vyriz = base.Columns["zpus_vyriz"];
                this.columnzpus_vyriz_txt = base.Columns["zpus_vyriz_txt"];
                this.columndat_vyrizeni = base.Columns["dat_vyrizeni"];
                this.columnel_priloh = base.Columns["el_priloh"];
                this.columnfun_od_rf = base.Columns["fun_od_rf"];
                this.columnfun_komu_rf = base.Columns["fun_komu_rf"];
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columndat_zmena_wflspid = base.Columns["dat_zmena_wflspid"];
                this.columnel_obraz = base.Columns["el_obraz"];
                this.columnzmenu_prov_rf = base.Columns["zmenu_prov_rf"];
                this.columndat_zmena = base.Columns["dat_zmena"];
            }
            
            /// <summary>
            /// Adds the sixteen columns in a fixed order with their CLR types, all mapped as XML
            /// elements. The order sets each column's ordinal, which the ItemArray in
            /// AddSeznamHistorieSchvalovaniRow and the column enum both follow. MaxLength is set
            /// only on the string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columntyp_pozad_pod = new global::System.Data.DataColumn("typ_pozad_pod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pozad_pod);
                this.columnwflctpp_typ_pozad_pod_txt = new global::System.Data.DataColumn("wflctpp_typ_pozad_pod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwflctpp_typ_pozad_pod_txt);
                this.columntyp_pozad_pod_txt = new global::System.Data.DataColumn("typ_pozad_pod_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_pozad_pod_txt);
                this.columndat_pozad = new global::System.Data.DataColumn("dat_pozad", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pozad);
                this.columnzpus_vyriz = new global::System.Data.DataColumn("zpus_vyriz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpus_vyriz);
                this.columnzpus_vyriz_txt = new global::System.Data.DataColumn("zpus_vyriz_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpus_vyriz_txt);
                this.columndat_vyrizeni = new global::System.Data.DataColumn("dat_vyrizeni", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyrizeni);
                this.columnel_priloh = new global::System.Data.DataColumn("el_priloh", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_priloh);
                this.columnfun_od_rf = new global::System.Data.DataColumn("fun_od_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfun_od_rf);
                this.columnfun_komu_rf = new global::System.Data.DataColumn("fun_komu_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfun_komu_rf);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columndat_zmena_wflspid = new global::System.Data.DataColumn("dat_zmena_wflspid", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena_wflspid);
                this.columnel_obraz = new global::System.Data.DataColumn("el_obraz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_obraz);
                this.columnzmenu_prov_rf = new global::System.Data.DataColumn("zmenu_prov_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_rf);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                // These limits reject over-long strings: assigning, for example, a 13-character
                // ixp through the row setter makes the DataTable throw. The row getters also pass
                // each limit to GString.Parse, cast to ushort.
                this.columnixp.MaxLength = 12;
                this.columnwflctpp_typ_pozad_pod_txt.MaxLength = 50;
                this.columntyp_pozad_pod_txt.MaxLength = 254;
                this.columnzpus_vyriz_txt.MaxLength = 50;
                this.columnfun_od_rf.MaxLength = 200;
                this.columnfun_komu_rf.MaxLength = 200;
                this.columnel_obraz.MaxLength = 50;
                this.columnzmenu_prov_rf.MaxLength = 200;
            }
            
            /// <summary>
            /// Creates a detached typed row with this table's schema; it is not part of the table
            /// until it is added. The cast is valid because NewRowFromBuilder is overridden.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamHistorieSchvalovaniRow NewSeznamHistorieSchvalovaniRow() {
                return ((SeznamHistorieSchvalovaniRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow and the loading paths create rows through this override, so every row of this
            /// table is the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamHistorieSchvalovaniRow(builder);
            }
            
            /// <summary>
            /// Runs the base first so that ordinary RowChanged handlers fire, then raises the typed
            /// event with the row cast. The cast relies on all rows being typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamHistorieSchvalovaniRowChanged != null)) {
                    this.SeznamHistorieSchvalovaniRowChanged(this, new SeznamHistorieSchvalovaniRowChangeEvent(((SeznamHistorieSchvalovaniRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for RowChanging: base handlers first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamHistorieSchvalovaniRowChanging != null)) {
                    this.SeznamHistorieSchvalovaniRowChanging(this, new SeznamHistorieSchvalovaniRowChangeEvent(((SeznamHistorieSchvalovaniRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for RowDeleted: base handlers first, then the typed event with the cast
            /// row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamHistorieSchvalovaniRowDeleted != null)) {
                    this.SeznamHistorieSchvalovaniRowDeleted(this, new SeznamHistorieSchvalovaniRowChangeEvent(((SeznamHistorieSchvalovaniRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for RowDeleting: base handlers first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamHistorieSchvalovaniRowDeleting != null)) {
                    this.SeznamHistorieSchvalovaniRowDeleting(this, new SeznamHistorieSchvalovaniRowChangeEvent(((SeznamHistorieSchvalovaniRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the given row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamHistorieSchvalovaniRow(SeznamHistorieSchvalovaniRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table when XmlSerializer serializes it on its own. The
            /// content model is any number of XML Schema elements followed by one diffgram element,
            /// both processed laxly. Fixed attributes record the set's namespace and the table type
            /// name. The set's schema is then registered in xs with the same byte comparison as
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A throwaway set provides the namespace and the schema, so both always match what
                // InitClass defines.
                SeznamHistorieSchvalovaniDataSet ds = new SeznamHistorieSchvalovaniDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 together with MaxOccurs decimal.MaxValue allows zero or any number
                // of schema elements.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1, with MaxOccurs left at its default of 1, requires exactly one
                // diffgram element.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamHistorieSchvalovaniDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same duplicate check as in GetTypedDataSetSchema: an identical schema under the
                // same target namespace means nothing is added.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Stops at the first differing byte or at the end of s1; a match
                                // is taken only when s1 was read to its end.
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
                // No identical schema was found, so the set's schema is registered.
                xs.Add(dsSchema);
                return type;
            }


            /// <summary>
            ///Gets the collection of typed DataRow objects associated with this DataTable.
            ///</summary>
            public new Telvovio.General.GDataRowCollection<SeznamHistorieSchvalovaniRow> Rows => new Telvovio.General.GDataRowCollection<SeznamHistorieSchvalovaniRow>(base.Rows);


            /// <summary>
            /// Builds and appends a row in one call. A null wrapper argument becomes a null array
            /// entry, which leaves that column at its default, DBNull here because no DefaultValue
            /// is set; otherwise the wrapper's DbValue is stored. The array lists values in the
            /// column order of InitClass, so reordering parameters or columns would put values into
            /// the wrong columns or fail type conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamHistorieSchvalovaniRow AddSeznamHistorieSchvalovaniRow(Telvovio.General.GString ixp, Telvovio.General.GInt32 typ_pozad_pod, Telvovio.General.GString wflctpp_typ_pozad_pod_txt, Telvovio.General.GString typ_pozad_pod_txt, Telvovio.General.GDateTime dat_pozad, Telvovio.General.GInt32 zpus_vyriz, Telvovio.General.GString zpus_vyriz_txt, Telvovio.General.GDateTime dat_vyrizeni, Telvovio.General.GInt32 el_priloh, Telvovio.General.GString fun_od_rf, Telvovio.General.GString fun_komu_rf, Telvovio.General.GInt32 ser_cislo, Telvovio.General.GDateTime dat_zmena_wflspid, Telvovio.General.GString el_obraz, Telvovio.General.GString zmenu_prov_rf, Telvovio.General.GDateTime dat_zmena) {
                SeznamHistorieSchvalovaniRow rowSeznamHistorieSchvalovaniRow = ((SeznamHistorieSchvalovaniRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixp != null ? (object)ixp.DbValue : null,
                        typ_pozad_pod != null ? (object)typ_pozad_pod.DbValue : null,
                        wflctpp_typ_pozad_pod_txt != null ? (object)wflctpp_typ_pozad_pod_txt.DbValue : null,
                        typ_pozad_pod_txt != null ? (object)typ_pozad_pod_txt.DbValue : null,
                        dat_pozad != null ? (object)dat_pozad.DbValue : null,
                        zpus_vyriz != null ? (object)zpus_vyriz.DbValue : null,
                        zpus_vyriz_txt != null ? (object)zpus_vyriz_txt.DbValue : null,
                        dat_vyrizeni != null ? (object)dat_vyrizeni.DbValue : null,
                        el_priloh != null ? (object)el_priloh.DbValue : null,
                        fun_od_rf != null ? (object)fun_od_rf.DbValue : null,
                        fun_komu_rf != null ? (object)fun_komu_rf.DbValue : null,
                        ser_cislo != null ? (object)ser_cislo.DbValue : null,
                        dat_zmena_wflspid != null ? (object)dat_zmena_wflspid.DbValue : null,
                        el_obraz != null ? (object)el_obraz.DbValue : null,
                        zmenu_prov_rf != null ? (object)zmenu_prov_rf.DbValue : null,
                        dat_zmena != null ? (object)dat_zmena.DbValue : null};
                // Assigns all sixteen values to the detached row at once, before it is attached to
                // the table.
                rowSeznamHistorieSchvalovaniRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamHistorieSchvalovaniRow);
                return rowSeznamHistorieSchvalovaniRow;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator466", "466.3.0.0")]
        public class SeznamHistorieSchvalovaniRow : Telvovio.General.GDataRow {
            
            /// <summary>
            /// Typed row whose properties read a column through a static Parse on GString, GInt32
            /// or GDateTime. Each setter turns a null or IsNull value into DBNull and writes only
            /// when the value differs. The field below caches the owning typed table, so every
            /// property finds its column through that table's cached column fields.
            /// </summary>
            private SeznamHistorieSchvalovaniDataTable tableSeznamHistorieSchvalovani;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamHistorieSchvalovaniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because NewRowFromBuilder creates these rows for the typed table;
                // the field is fixed once, at construction.
                this.tableSeznamHistorieSchvalovani = ((SeznamHistorieSchvalovaniDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter passes the raw value, which may be DBNull, to GString.Parse with the
            /// column's MaxLength of 12 and the flag true. The setter clears the column to DBNull
            /// for a null or IsNull value, skipping the write when it is already DBNull. Otherwise
            /// it writes only when the stored value is not a string or differs. Example: stored
            /// DBNull with new "A" writes; stored "A" with new "A" skips, so no change events fire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamHistorieSchvalovani.ixpColumn], (ushort)this.tableSeznamHistorieSchvalovani.ixpColumn.MaxLength, true);
                }
                set {
                    // Holds the current value so the setter can compare before writing.
                    object tmp = this[this.tableSeznamHistorieSchvalovani.ixpColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.ixpColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        // The type test comes first, so the string cast runs only on a string. A
                        // stored DBNull fails the test and is overwritten.
                        if ((tmp.GetType() != typeof(string) || v != ((string)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.ixpColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern for an int column. GInt32.Parse takes no length, and the type test
            /// guards the unboxing cast, because unboxing a stored DBNull to int would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 typ_pozad_pod {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamHistorieSchvalovani.typ_pozad_podColumn]);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.typ_pozad_podColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.typ_pozad_podColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(int) || v != ((int)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.typ_pozad_podColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as ixp, with the column's MaxLength of 50 passed to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString wflctpp_typ_pozad_pod_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamHistorieSchvalovani.wflctpp_typ_pozad_pod_txtColumn], (ushort)this.tableSeznamHistorieSchvalovani.wflctpp_typ_pozad_pod_txtColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.wflctpp_typ_pozad_pod_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.wflctpp_typ_pozad_pod_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(string) || v != ((string)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.wflctpp_typ_pozad_pod_txtColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as ixp, with a MaxLength of 254, the largest limit in this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_pozad_pod_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamHistorieSchvalovani.typ_pozad_pod_txtColumn], (ushort)this.tableSeznamHistorieSchvalovani.typ_pozad_pod_txtColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.typ_pozad_pod_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.typ_pozad_pod_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(string) || v != ((string)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.typ_pozad_pod_txtColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column. As with the int columns, the type test guards the unboxing cast
            /// against a stored DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pozad {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamHistorieSchvalovani.dat_pozadColumn]);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.dat_pozadColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.dat_pozadColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(global::System.DateTime) || v != ((global::System.DateTime)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.dat_pozadColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column, handled as typ_pozad_pod: equal values are not rewritten and null values
            /// become DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 zpus_vyriz {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamHistorieSchvalovani.zpus_vyrizColumn]);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.zpus_vyrizColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.zpus_vyrizColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(int) || v != ((int)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.zpus_vyrizColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column with MaxLength 50, following the ixp pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zpus_vyriz_txt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamHistorieSchvalovani.zpus_vyriz_txtColumn], (ushort)this.tableSeznamHistorieSchvalovani.zpus_vyriz_txtColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.zpus_vyriz_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.zpus_vyriz_txtColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(string) || v != ((string)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.zpus_vyriz_txtColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column, handled as dat_pozad.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_vyrizeni {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamHistorieSchvalovani.dat_vyrizeniColumn]);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.dat_vyrizeniColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.dat_vyrizeniColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(global::System.DateTime) || v != ((global::System.DateTime)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.dat_vyrizeniColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column, handled as typ_pozad_pod.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 el_priloh {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamHistorieSchvalovani.el_prilohColumn]);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.el_prilohColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.el_prilohColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(int) || v != ((int)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.el_prilohColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column with MaxLength 200, following the ixp pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString fun_od_rf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamHistorieSchvalovani.fun_od_rfColumn], (ushort)this.tableSeznamHistorieSchvalovani.fun_od_rfColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.fun_od_rfColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.fun_od_rfColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(string) || v != ((string)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.fun_od_rfColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column with MaxLength 200, following the ixp pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString fun_komu_rf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamHistorieSchvalovani.fun_komu_rfColumn], (ushort)this.tableSeznamHistorieSchvalovani.fun_komu_rfColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.fun_komu_rfColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.fun_komu_rfColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(string) || v != ((string)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.fun_komu_rfColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int column, handled as typ_pozad_pod.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ser_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznamHistorieSchvalovani.ser_cisloColumn]);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.ser_cisloColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.ser_cisloColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(int) || v != ((int)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.ser_cisloColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column, handled as dat_pozad.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena_wflspid {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamHistorieSchvalovani.dat_zmena_wflspidColumn]);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.dat_zmena_wflspidColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.dat_zmena_wflspidColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(global::System.DateTime) || v != ((global::System.DateTime)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.dat_zmena_wflspidColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column with MaxLength 50, following the ixp pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString el_obraz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamHistorieSchvalovani.el_obrazColumn], (ushort)this.tableSeznamHistorieSchvalovani.el_obrazColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.el_obrazColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.el_obrazColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(string) || v != ((string)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.el_obrazColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column with MaxLength 200, following the ixp pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zmenu_prov_rf {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznamHistorieSchvalovani.zmenu_prov_rfColumn], (ushort)this.tableSeznamHistorieSchvalovani.zmenu_prov_rfColumn.MaxLength, true);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.zmenu_prov_rfColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.zmenu_prov_rfColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(string) || v != ((string)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.zmenu_prov_rfColumn] = v;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column, handled as dat_pozad. It is the last column, matching the last
            /// array entry in AddSeznamHistorieSchvalovaniRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamHistorieSchvalovani.dat_zmenaColumn]);
                }
                set {
                    object tmp = this[this.tableSeznamHistorieSchvalovani.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((tmp != global::System.DBNull.Value)) {
                            this[this.tableSeznamHistorieSchvalovani.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    } else {
                        var v = value.BaseValue;
                        if ((tmp.GetType() != typeof(global::System.DateTime) || v != ((global::System.DateTime)(tmp)))) {
                            this[this.tableSeznamHistorieSchvalovani.dat_zmenaColumn] = v;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator466", "466.3.0.0")]
        public class SeznamHistorieSchvalovaniRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Carries the typed row and the DataRowAction of one change. The table's On...
            /// overrides create it, and it cannot be changed afterwards because the fields have
            /// getters only.
            /// </summary>
            private SeznamHistorieSchvalovaniRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamHistorieSchvalovaniRowChangeEvent(SeznamHistorieSchvalovaniRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamHistorieSchvalovaniRow Row {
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
        /// Lists the columns in the order InitClass adds them, so each member's numeric value
        /// equals that column's ordinal. For example, dat_pozad is 4 and is the fifth column. The
        /// two lists must be kept in step.
        /// </summary>
        public enum ColSeznamHistorieSchvalovani {
            
            ixp,
            
            typ_pozad_pod,
            
            wflctpp_typ_pozad_pod_txt,
            
            typ_pozad_pod_txt,
            
            dat_pozad,
            
            zpus_vyriz,
            
            zpus_vyriz_txt,
            
            dat_vyrizeni,
            
            el_priloh,
            
            fun_od_rf,
            
            fun_komu_rf,
            
            ser_cislo,
            
            dat_zmena_wflspid,
            
            el_obraz,
            
            zmenu_prov_rf,
            
            dat_zmena,
        }
        
        /// <summary>
        /// Signature of the four typed row events; the sender is the table that raised the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator466", "466.3.0.0")]
        public delegate void SeznamHistorieSchvalovaniRowChangeEventHandler(object sender, SeznamHistorieSchvalovaniRowChangeEvent e);
    }
}
