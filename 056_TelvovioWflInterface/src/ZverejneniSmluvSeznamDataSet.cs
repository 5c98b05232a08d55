/*
 * Keeps a flat list of records in a DataSet with a single table of 44 typed columns, and lets
 * callers read and write each cell through wrapper types. The DataSet class builds its fixed
 * schema in InitClass, and it rebuilds that schema when the set is deserialized from binary or
 * XML, when it is cloned, and when a schema is merged in. Every time the table collection is
 * replaced it points its cached table field at the live table again through InitVars. The nested
 * table class declares the columns and their limits and raises typed row events. It also hands out
 * typed rows, whose properties turn cell values into GString, GInt16 or GDateTime objects and back
 * again. Any path that replaces tables or columns must end in InitVars, or the cached column and
 * table fields keep pointing at objects that are no longer in use.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ZverejneniSmluvSeznamDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    public class ZverejneniSmluvSeznamDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the one typed table; InitClass sets it on construction, and InitVars
        /// sets it again by looking the table up by name, so it is null whenever no table with that
        /// name is present.
        /// </summary>
        private ZverejneniSmluvSeznamDataTable tableZverejneniSmluvSeznam;

        /// <summary>
        /// Typed access to the only table, returned from the cached field rather than looked up in
        /// Tables, so its value is only as current as the last InitClass or InitVars call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ZverejneniSmluvSeznamDataTable ZverejneniSmluvSeznam {
            get {
                return this.tableZverejneniSmluvSeznam;
            }
        }
        
        /// <summary>
        /// Overridden so the mode lives in this class's own field; Clone copies it across
        /// explicitly, and the serialization paths below read the mode from the stream through
        /// DetermineSchemaSerializationMode rather than from this property.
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
        /// Starts as IncludeSchema, so unless a caller changes it the schema travels with the data,
        /// and deserialization takes the branch that rebuilds the typed table from the embedded
        /// schema.
        /// </summary>
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the fixed schema inside a BeginInit/EndInit pair and only then subscribes
        /// SchemaChanged to the table and relation collections, so the table added by InitClass
        /// does not trigger InitVars while the set is still half built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ZverejneniSmluvSeznamDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor; passing false to the base constructor asks it not to build
        /// the schema, because each branch below supplies the schema itself before the row data is
        /// read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ZverejneniSmluvSeznamDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payloads already carry typed tables, whose own deserialization constructor
            // calls their InitVars, so only the set-level table reference is refreshed
            // (InitVars(false)) and the method returns before any XML schema handling.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as an XSD string under the key "XmlSchema"; both remaining
            // branches parse it, and the XML reader they use throws if the string is not
            // well-formed.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is loaded into a throwaway untyped DataSet first, so
            // the table can be rebuilt as this class's typed table instead of a plain DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the incoming schema has no table of that name, nothing is added here and
                // Merge below brings in whatever tables the schema does define; InitVars then
                // leaves the cached table field null.
                if ((ds.Tables["ZverejneniSmluvSeznam"] != null)) {
                    base.Tables.Add(new ZverejneniSmluvSeznamDataTable(ds.Tables["ZverejneniSmluvSeznam"]));
                }
                // Set-level settings are copied from the parsed schema, so an incoming stream can
                // override the name, namespace, locale, case sensitivity and constraint setting
                // that InitClass would have chosen.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add adds the columns to the empty typed table
                // created just above, because its internal constructor copies only table settings
                // and not columns; InitVars must follow so the column fields bind to those
                // columns.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the schema string is read straight into this instance, and
                // the cached fields are not refreshed here.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is read only after one of the branches above has put a schema in place.
            this.GetSerializationData(info, context);
            // Handlers are attached last, after deserialization has finished adding tables, so the
            // rebuild does not run InitVars over and over through SchemaChanged.
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Rebuilds the fixed schema with InitClass inside BeginInit/EndInit, the same steps the
        /// public constructor takes but without subscribing the schema-change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The cast relies on the base clone returning an instance of this type; InitVars then
        /// points the clone's cached table and column fields at its own objects instead of leaving
        /// them unset, and the serialization mode is copied because it is held in a field the base
        /// class does not know about.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            ZverejneniSmluvSeznamDataSet cln = ((ZverejneniSmluvSeznamDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer code generation from writing out the Tables collection,
        /// since InitClass recreates its contents whenever the set is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as for Tables: the relations are part of the fixed schema and are not written out
        /// by the designer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML counterpart of the deserialization constructor, choosing its branch from the mode
        /// found in the reader rather than from the SchemaSerializationMode property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current tables and relations first, so the typed table added
                // below does not clash with a table of the same name already in the set.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The whole payload, schema and data, is read into a temporary untyped DataSet;
                // the typed table is then rebuilt from it in the same way as during binary
                // deserialization.
                ds.ReadXml(reader);
                if ((ds.Tables["ZverejneniSmluvSeznam"] != null)) {
                    base.Tables.Add(new ZverejneniSmluvSeznamDataTable(ds.Tables["ZverejneniSmluvSeznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge brings both columns and rows across into the typed table; InitVars then
                // binds the cached column fields to the merged columns.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an embedded schema, the reader's content is loaded into the existing
                // schema, and InitVars refreshes the cached fields afterwards in case loading
                // changed the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces the set's XSD as an XmlSchema object by writing it into memory and parsing it
        /// back; both static schema providers below call it on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required because writing left the stream positioned at its end, and
            // XmlSchema.Read would otherwise find no content to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that also rebinds the table's own column fields; used after Clone, Merge, XML
        /// reads and table removal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// The initTable flag selects whether the table's column fields are refreshed too; the
        /// binary path passes false because the table refreshed them itself while it was being
        /// deserialized.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast requires any table named ZverejneniSmluvSeznam to be the typed table class;
            // a plain DataTable under that name makes the cast throw, and a missing table yields
            // null.
            this.tableZverejneniSmluvSeznam = ((ZverejneniSmluvSeznamDataTable)(base.Tables["ZverejneniSmluvSeznam"]));
            if ((initTable == true)) {
                if ((this.tableZverejneniSmluvSeznam != null)) {
                    this.tableZverejneniSmluvSeznam.InitVars();
                }
            }
            // Called after the table reference is refreshed on every InitVars; what it changes is
            // defined in the base set class.
            UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Declares the set's fixed identity and its single table; runs from the public constructor
        /// and from InitializeDerivedDataSet, always inside BeginInit/EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ZverejneniSmluvSeznamDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.ZverejneniSmluvSeznam/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // Constraint checking is switched off for the whole set, which affects how the
            // AllowDBNull settings made on the table's columns are enforced.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor has already created all 44 columns by the time the table
            // is added to the set.
            this.tableZverejneniSmluvSeznam = new ZverejneniSmluvSeznamDataTable();
            base.Tables.Add(this.tableZverejneniSmluvSeznam);
            // Three base-class fields set together with the schema; they are assigned each time
            // InitClass runs and nowhere else in this class.
            m_ixsxme="Wfl.ZverejneniSmluvSeznam";
            m_xmeta_ver=1;
            m_xmeta_subver=0;
        }
        
        /// <summary>
        /// Returning false keeps the typed table property out of designer-generated code, matching
        /// the treatment of Tables and Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeZverejneniSmluvSeznam() {
            return false;
        }
        
        /// <summary>
        /// Only removals matter: once a table is removed, InitVars sets the cached field to null
        /// (or to a replacement of the same name) so it does not keep pointing at the removed
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in XmlSchemaProviderAttribute: returns a complex type that accepts
        /// any element from the set's namespace, and registers the set's XSD in the supplied schema
        /// set unless a matching one is already present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            ZverejneniSmluvSeznamDataSet ds = new ZverejneniSmluvSeznamDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // A fresh instance is built only to obtain the XSD and the namespace, so each call to
            // this method runs the whole constructor.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When schemas for this target namespace already exist, each is compared byte by byte
            // against this set's XSD before anything new is added.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // The serialized form of this set's schema stays in s1 for the whole loop, and
                    // each candidate schema is written into s2 in turn.
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate so bytes left over from a longer
                        // earlier schema do not take part in the comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different serialized length are skipped without a byte scan.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The scan stops at the end of s1 or at the first pair of unequal
                            // bytes; ReadByte has already advanced past that byte, so for 100-byte
                            // streams that first differ at byte 40 Position ends at 41.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // The scan reached the end of s1, so the existing schema counts as a
                            // match and the type is returned without adding a duplicate to the
                            // set.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both memory streams are closed on every exit, including the early return
                    // taken on a match.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No existing schema in the namespace matched, or none existed at all, so this set's
            // XSD is added before the type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Hides the base property only to mark it Hidden for designer serialization; it returns
        /// the same collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// Same as Tables: the base relations collection, hidden from designer serialization.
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
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class ZverejneniSmluvSeznamDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<ZverejneniSmluvSeznamRow> {
            
            /// <summary>
            /// Each column field caches one DataColumn; InitClass creates them, and InitVars binds
            /// them again by column name after cloning, merging or deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnixp_orig;
            
            private global::System.Data.DataColumn columnixs_zve;
            
            private global::System.Data.DataColumn columnixp_zve;
            
            private global::System.Data.DataColumn columnixs_fun_od;
            
            private global::System.Data.DataColumn columnixs_zpv;
            
            private global::System.Data.DataColumn columnixs_zpv_txt;
            
            private global::System.Data.DataColumn columnixs_typ_orig;
            
            private global::System.Data.DataColumn columnixs_typ_orig_txt;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            private global::System.Data.DataColumn columnixs_fun_akt;
            
            private global::System.Data.DataColumn columnixp_nad;
            
            private global::System.Data.DataColumn columnixs_zve_nad;
            
            private global::System.Data.DataColumn columns_odes_epk;
            
            private global::System.Data.DataColumn columnoperace;
            
            private global::System.Data.DataColumn columnoperace_txt;
            
            private global::System.Data.DataColumn columnstav_zadosti;
            
            private global::System.Data.DataColumn columnstav_zadosti_txt;
            
            private global::System.Data.DataColumn columnpredmet;
            
            private global::System.Data.DataColumn columnpredmet_popis;
            
            private global::System.Data.DataColumn columnpoznamka;

            private global::System.Data.DataColumn columnixs_spd;

            private global::System.Data.DataColumn columntyp_ag;

            private global::System.Data.DataColumn columntyp_ag_orig;

            private global::System.Data.DataColumn columnstav_zve;

            private global::System.Data.DataColumn columnzakazane_el_prilohy;
            
            private global::System.Data.DataColumn columnstav_zve_txt;

            private global::System.Data.DataColumn columndat_zve;

            private global::System.Data.DataColumn columnid_zve;
            
            private global::System.Data.DataColumn columnixs_zmp_zve;
            
            private global::System.Data.DataColumn columndat_podani;

            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columndat_schval;
            
            private global::System.Data.DataColumn columnixs_zmp_schval;
            
            private global::System.Data.DataColumn columnktg_dms;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columnixs_zmp_schval_txt;

            private global::System.Data.DataColumn columnpriz_epk;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnzmenu_prov_txt;

            private global::System.Data.DataColumn columnktg_zve;
            
            private global::System.Data.DataColumn columnurl_zve;
            
            private global::System.Data.DataColumn columnixb_eodpoved;
            
            /// <summary>
            /// Column accessors return the cached fields, which row properties use as indexer keys;
            /// after schema changes they are valid only once InitVars has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_origColumn {
                get {
                    return this.columnixp_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zveColumn {
                get {
                    return this.columnixs_zve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_zveColumn {
                get {
                    return this.columnixp_zve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_odColumn {
                get {
                    return this.columnixs_fun_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zpvColumn {
                get {
                    return this.columnixs_zpv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zpv_txtColumn {
                get {
                    return this.columnixs_zpv_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_origColumn {
                get {
                    return this.columnixs_typ_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_orig_txtColumn {
                get {
                    return this.columnixs_typ_orig_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_nadColumn {
                get {
                    return this.columnixp_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zve_nadColumn {
                get {
                    return this.columnixs_zve_nad;
                }
            }
            
            /// <summary>
            /// First of nine Int16 columns; short columns carry no MaxLength, so their row
            /// properties parse without a length argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_odes_epkColumn {
                get {
                    return this.columns_odes_epk;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn operaceColumn {
                get {
                    return this.columnoperace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn operace_txtColumn {
                get {
                    return this.columnoperace_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zadostiColumn {
                get {
                    return this.columnstav_zadosti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zadosti_txtColumn {
                get {
                    return this.columnstav_zadosti_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn predmetColumn {
                get {
                    return this.columnpredmet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn predmet_popisColumn {
                get {
                    return this.columnpredmet_popis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_spdColumn {
                get {
                    return this.columnixs_spd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ag_origColumn {
                get {
                    return this.columntyp_ag_orig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zveColumn {
                get {
                    return this.columnstav_zve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zakazane_el_prilohyColumn {
                get {
                    return this.columnzakazane_el_prilohy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zve_txtColumn {
                get {
                    return this.columnstav_zve_txt;
                }
            }
            
            /// <summary>
            /// First of six DateTime columns; none of them has a length limit and only dat_podani
            /// and dat_zmena are declared non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zveColumn {
                get {
                    return this.columndat_zve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_zveColumn {
                get {
                    return this.columnid_zve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_zveColumn {
                get {
                    return this.columnixs_zmp_zve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podaniColumn {
                get {
                    return this.columndat_podani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_schvalColumn {
                get {
                    return this.columndat_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_zmp_schvalColumn {
                get {
                    return this.columnixs_zmp_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ktg_dmsColumn {
                get {
                    return this.columnktg_dms;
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
            public global::System.Data.DataColumn ixs_zmp_schval_txtColumn {
                get {
                    return this.columnixs_zmp_schval_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_epkColumn {
                get {
                    return this.columnpriz_epk;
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
            public global::System.Data.DataColumn ktg_zveColumn {
                get {
                    return this.columnktg_zve;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn url_zveColumn {
                get {
                    return this.columnurl_zve;
                }
            }
            
            /// <summary>
            /// The last column, and the only string column with neither a MaxLength setting nor a
            /// GLength attribute on its row property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_eodpovedColumn {
                get {
                    return this.columnixb_eodpoved;
                }
            }

            /// <summary>
            /// Counts rows through the Rows wrapper property, so each read builds a new
            /// GDataRowCollection around the base collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a zero-based index to the typed row; the cast holds because
            /// NewRowFromBuilder creates every row of this table, and an index outside 0 to Count-1
            /// makes the underlying row collection throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZverejneniSmluvSeznamRow this[int index] {
                get {
                    return ((ZverejneniSmluvSeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Four typed events, each raised by the matching On... override after the base event,
            /// with the same row and action wrapped in ZverejneniSmluvSeznamRowChangeEvent.
            /// </summary>
            public event ZverejneniSmluvSeznamRowChangeEventHandler ZverejneniSmluvSeznamRowChanging;
            
            public event ZverejneniSmluvSeznamRowChangeEventHandler ZverejneniSmluvSeznamRowChanged;
            
            public event ZverejneniSmluvSeznamRowChangeEventHandler ZverejneniSmluvSeznamRowDeleting;
            
            public event ZverejneniSmluvSeznamRowChangeEventHandler ZverejneniSmluvSeznamRowDeleted;
            
            /// <summary>
            /// The table name is set before InitClass so the columns are created on a table already
            /// named as the set and InitVars expect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZverejneniSmluvSeznamDataTable() {
                this.TableName = "ZverejneniSmluvSeznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from an untyped table found in an incoming schema;
            /// it creates no columns, which Merge adds later, and it requires the source table to
            /// belong to a DataSet, since the comparisons read table.DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZverejneniSmluvSeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source table overrides its set's value,
                // so otherwise this table follows whatever set it is added to.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names; e.g. a table in cs-CZ inside an en-US set
                // keeps cs-CZ, while a table matching its set takes the locale of this set.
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
            
            /// <summary>
            /// Deserialization constructor: the base constructor restores the columns, and InitVars
            /// then binds the cached column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ZverejneniSmluvSeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an already created row, normally one from NewZverejneniSmluvSeznamRow; the call
            /// goes through the Rows wrapper property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddZverejneniSmluvSeznamRow(ZverejneniSmluvSeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The non-generic enumerator also comes from the Rows wrapper, so a foreach over this
            /// table as a plain IEnumerable walks the same rows as the generic one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// After the base clone copies the schema, InitVars binds the clone's column fields to
            /// its own columns rather than leaving them unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ZverejneniSmluvSeznamDataTable cln = ((ZverejneniSmluvSeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base DataTable calls this when it needs a new table of the same kind, as in
            /// Clone, so the copy is again the typed table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ZverejneniSmluvSeznamDataTable();
            }
            
            /// <summary>
            /// Binds every column field by name; a name that the current columns lack leaves that
            /// field null, and later row property access through it then fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp_orig = base.Columns["ixp_orig"];
                this.columnixs_zve = base.Columns["ixs_zve"];
                this.columnixp_zve = base.Columns["ixp_zve"];
                this.columnixs_fun_od = base.Columns["ixs_fun_od"];
                this.columnixs_zpv = base.Columns["ixs_zpv"];
                this.columnixs_zpv_txt = base.Columns["ixs_zpv_txt"];
                this.columnixs_typ_orig = base.Columns["ixs_typ_orig"];
                this.columnixs_typ_orig_txt = base.Columns["ixs_typ_orig_txt"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnixp_nad = base.Columns["ixp_nad"];
                this.columnixs_zve_nad = base.Columns["ixs_zve_nad"];
                this.columns_odes_epk = base.Columns["s_odes_epk"];
                this.columnoperace = base.Columns["operace"];
                this.columnoperace_txt = base.Columns["operace_txt"];
                this.columnstav_zadosti = base.Columns["stav_zadosti"];
                this.columnstav_zadosti_txt = base.Columns["stav_zadosti_txt"];
                this.columnpredmet = base.Columns["predmet"];
                this.columnpredmet_popis = base.Columns["predmet_popis"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixs_spd = base.Columns["ixs_spd"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columntyp_ag_orig = base.Columns["typ_ag_orig"];
                this.columnstav_zve = base.Columns["stav_zve"];
                this.columnzakazane_el_prilohy = base.Columns["zakazane_el_prilohy"];
                this.columnstav_zve_txt = base.Columns["stav_zve_txt"];
                this.columndat_zve = base.Columns["dat_zve"];
                this.columnid_zve = base.Columns["id_zve"];
                this.columnixs_zmp_zve = base.Columns["ixs_zmp_zve"];
                this.columndat_podani = base.Columns["dat_podani"];
                this.columnnazev = base.Columns["nazev"];
                this.columndat_schval = base.Columns["dat_schval"];
                this.columnixs_zmp_schval = base.Columns["ixs_zmp_schval"];
                this.columnktg_dms = base.Columns["ktg_dms"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columnixs_zmp_schval_txt = base.Columns["ixs_zmp_schval_txt"];
                this.columnpriz_epk = base.Columns["priz_epk"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
                this.columnktg_zve = base.Columns["ktg_zve"];
                this.columnurl_zve = base.Columns["url_zve"];
                this.columnixb_eodpoved = base.Columns["ixb_eodpoved"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Creates the 44 columns in a fixed order that ItemArray in the long
                // AddZverejneniSmluvSeznamRow overload and the ColZverejneniSmluvSeznam enum both
                // depend on; every column maps to an XML element.
                this.columnixp_orig = new global::System.Data.DataColumn("ixp_orig", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp_orig);
                this.columnixs_zve = new global::System.Data.DataColumn("ixs_zve", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zve);
                this.columnixp_zve = new global::System.Data.DataColumn("ixp_zve", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp_zve);
                this.columnixs_fun_od = new global::System.Data.DataColumn("ixs_fun_od", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_fun_od);
                this.columnixs_zpv = new global::System.Data.DataColumn("ixs_zpv", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zpv);
                this.columnixs_zpv_txt = new global::System.Data.DataColumn("ixs_zpv_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zpv_txt);
                this.columnixs_typ_orig = new global::System.Data.DataColumn("ixs_typ_orig", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_typ_orig);
                this.columnixs_typ_orig_txt = new global::System.Data.DataColumn("ixs_typ_orig_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_typ_orig_txt);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnixp_nad = new global::System.Data.DataColumn("ixp_nad", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixp_nad);
                this.columnixs_zve_nad = new global::System.Data.DataColumn("ixs_zve_nad", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zve_nad);
                // s_odes_epk starts the Int16 columns that lie between the string ones; types must
                // stay in step with the GInt16 properties on the row, whose setters compare
                // against short.
                this.columns_odes_epk = new global::System.Data.DataColumn("s_odes_epk", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columns_odes_epk);
                this.columnoperace = new global::System.Data.DataColumn("operace", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnoperace);
                this.columnoperace_txt = new global::System.Data.DataColumn("operace_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnoperace_txt);
                this.columnstav_zadosti = new global::System.Data.DataColumn("stav_zadosti", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnstav_zadosti);
                this.columnstav_zadosti_txt = new global::System.Data.DataColumn("stav_zadosti_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnstav_zadosti_txt);
                this.columnpredmet = new global::System.Data.DataColumn("predmet", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpredmet);
                this.columnpredmet_popis = new global::System.Data.DataColumn("predmet_popis", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpredmet_popis);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixs_spd = new global::System.Data.DataColumn("ixs_spd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_spd);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columntyp_ag_orig = new global::System.Data.DataColumn("typ_ag_orig", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag_orig);
                this.columnstav_zve = new global::System.Data.DataColumn("stav_zve", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zve);
                this.columnzakazane_el_prilohy = new global::System.Data.DataColumn("zakazane_el_prilohy", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzakazane_el_prilohy);
                this.columnstav_zve_txt = new global::System.Data.DataColumn("stav_zve_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zve_txt);
                // dat_zve is the first DateTime column; the matching row property reads it through
                // GDateTime.Parse.
                this.columndat_zve = new global::System.Data.DataColumn("dat_zve", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zve);
                this.columnid_zve = new global::System.Data.DataColumn("id_zve", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid_zve);
                this.columnixs_zmp_zve = new global::System.Data.DataColumn("ixs_zmp_zve", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_zve);
                this.columndat_podani = new global::System.Data.DataColumn("dat_podani", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_podani);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columndat_schval = new global::System.Data.DataColumn("dat_schval", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_schval);
                this.columnixs_zmp_schval = new global::System.Data.DataColumn("ixs_zmp_schval", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_schval);
                this.columnktg_dms = new global::System.Data.DataColumn("ktg_dms", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnktg_dms);
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columnixs_zmp_schval_txt = new global::System.Data.DataColumn("ixs_zmp_schval_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixs_zmp_schval_txt);
                this.columnpriz_epk = new global::System.Data.DataColumn("priz_epk", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_epk);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnktg_zve = new global::System.Data.DataColumn("ktg_zve", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_zve);
                this.columnurl_zve = new global::System.Data.DataColumn("url_zve", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnurl_zve);
                // Last column added, so its value is the 44th and final element of the array built
                // in AddZverejneniSmluvSeznamRow.
                this.columnixb_eodpoved = new global::System.Data.DataColumn("ixb_eodpoved", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixb_eodpoved);
                // Limits follow creation: these three leading string columns are non-nullable and
                // capped at 12 characters, and the row getters pass each cap to GString.Parse.
                this.columnixp_orig.AllowDBNull = false;
                this.columnixp_orig.MaxLength = 12;
                this.columnixs_zve.AllowDBNull = false;
                this.columnixs_zve.MaxLength = 12;
                this.columnixp_zve.AllowDBNull = false;
                this.columnixp_zve.MaxLength = 12;
                this.columnixs_fun_od.MaxLength = 12;
                this.columnixs_zpv.MaxLength = 12;
                this.columnixs_zpv_txt.MaxLength = 50;
                this.columnixs_typ_orig.MaxLength = 12;
                this.columnixs_typ_orig_txt.MaxLength = 50;
                this.columnakt_znacka.MaxLength = 50;
                this.columnixs_fun_akt.MaxLength = 12;
                this.columnixp_nad.MaxLength = 12;
                this.columnixs_zve_nad.MaxLength = 12;
                // Short and DateTime columns get only AllowDBNull settings here, since MaxLength
                // applies to string columns.
                this.columnoperace.AllowDBNull = false;
                this.columnoperace_txt.MaxLength = 50;
                this.columnstav_zadosti.AllowDBNull = false;
                this.columnstav_zadosti_txt.AllowDBNull = false;
                this.columnstav_zadosti_txt.MaxLength = 50;
                // predmet and poznamka allow 254 characters, while predmet_popis allows 257; the
                // row properties' GLength attributes repeat each figure and must be changed along
                // with it.
                this.columnpredmet.MaxLength = 254;
                this.columnpredmet_popis.MaxLength = 257;
                this.columnpoznamka.MaxLength = 254;
                this.columnixs_spd.MaxLength = 12;
                this.columntyp_ag.AllowDBNull = false;
                this.columntyp_ag_orig.AllowDBNull = false;
                this.columnstav_zve.AllowDBNull = false;
                this.columnstav_zve_txt.AllowDBNull = false;
                this.columnstav_zve_txt.MaxLength = 50;
                this.columnid_zve.MaxLength = 100;
                this.columnixs_zmp_zve.MaxLength = 12;
                this.columndat_podani.AllowDBNull = false;
                this.columnnazev.MaxLength = 103;
                this.columnixs_zmp_schval.MaxLength = 12;
                this.columnktg_dms.MaxLength = 50;
                this.columnixs_zmp_schval_txt.MaxLength = 254;
                // In total 14 columns are declared non-nullable: ixp_orig, ixs_zve, ixp_zve,
                // operace, stav_zadosti, stav_zadosti_txt, typ_ag, typ_ag_orig, stav_zve,
                // stav_zve_txt, dat_podani, dat_zmena, zmenu_prov and zmenu_prov_txt.
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzmenu_prov_txt.AllowDBNull = false;
                this.columnzmenu_prov_txt.MaxLength = 254;
                this.columnurl_zve.MaxLength = 254;
            }
            
            /// <summary>
            /// Returns a detached typed row with the column defaults; it joins the table only when
            /// passed to AddZverejneniSmluvSeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZverejneniSmluvSeznamRow NewZverejneniSmluvSeznamRow() {
                return ((ZverejneniSmluvSeznamRow)(this.NewRow()));
            }

            /// <summary>
            /// NewRow, and so every row creation path in this table, goes through this override,
            /// which is why casting rows to ZverejneniSmluvSeznamRow elsewhere succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZverejneniSmluvSeznamRow(builder);
            }
            
            /// <summary>
            /// The base handler runs first so untyped RowChanged subscribers are notified before
            /// typed ones; the typed event gets a fresh argument object each time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ZverejneniSmluvSeznamRowChanged != null)) {
                    this.ZverejneniSmluvSeznamRowChanged(this, new ZverejneniSmluvSeznamRowChangeEvent(((ZverejneniSmluvSeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Changing is raised before the change is committed, and typed subscribers here see it
            /// after the base RowChanging subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ZverejneniSmluvSeznamRowChanging != null)) {
                    this.ZverejneniSmluvSeznamRowChanging(this, new ZverejneniSmluvSeznamRowChangeEvent(((ZverejneniSmluvSeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted follows the same order: base subscribers first, then the typed event with
            /// the deleted row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ZverejneniSmluvSeznamRowDeleted != null)) {
                    this.ZverejneniSmluvSeznamRowDeleted(this, new ZverejneniSmluvSeznamRowChangeEvent(((ZverejneniSmluvSeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting is raised before the row is marked deleted, again with the base subscribers
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ZverejneniSmluvSeznamRowDeleting != null)) {
                    this.ZverejneniSmluvSeznamRowDeleting(this, new ZverejneniSmluvSeznamRowChangeEvent(((ZverejneniSmluvSeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the collection through the Rows wrapper; removing takes it out
            /// of the table, unlike Delete, which only marks it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveZverejneniSmluvSeznamRow(ZverejneniSmluvSeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider named in the table's XmlSchemaProviderAttribute: describes a table
            /// element that carries an inline schema followed by diffgram content, and registers
            /// the set's XSD in the same way as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ZverejneniSmluvSeznamDataSet ds = new ZverejneniSmluvSeznamDataSet();
                // First particle: any number of elements from the XML Schema namespace, processed
                // laxly; decimal.MaxValue here stands for an unbounded MaxOccurs.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: at least one element from the diffgram namespace, also
                // processed laxly.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Two fixed attributes tell readers which namespace and which typed table class
                // the payload belongs to; the namespace value comes from a freshly constructed
                // set.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ZverejneniSmluvSeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // From here on the logic matches GetTypedDataSetSchema: an existing schema that
                // passes the byte scan is reused, and otherwise the set's XSD is added.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
                // Reached when no existing schema in the namespace matched, including when the
                // namespace had none at all.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides the base Rows with a GDataRowCollection built anew around base.Rows on every
            /// access; Count, indexing, Add, Remove and enumeration in this class all go through
            /// it.
            /// </summary>
            new public Telvovio.General.GDataRowCollection<ZverejneniSmluvSeznamRow> Rows { get { return new Telvovio.General.GDataRowCollection<ZverejneniSmluvSeznamRow>(base.Rows); } }

            /// <summary>
            /// Adds a row filled from 44 wrapper arguments in column order; each argument is turned
            /// into a cell value through its DbValue, and the new row is added to the table and
            /// returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZverejneniSmluvSeznamRow AddZverejneniSmluvSeznamRow(Telvovio.General.GString ixp_orig, Telvovio.General.GString ixs_zve, Telvovio.General.GString ixp_zve, Telvovio.General.GString ixs_fun_od, Telvovio.General.GString ixs_zpv, Telvovio.General.GString ixs_zpv_txt, Telvovio.General.GString ixs_typ_orig, Telvovio.General.GString ixs_typ_orig_txt, Telvovio.General.GString akt_znacka, Telvovio.General.GString ixs_fun_akt, Telvovio.General.GString ixp_nad, Telvovio.General.GString ixs_zve_nad, Telvovio.General.GInt16 s_odes_epk, Telvovio.General.GInt16 operace, Telvovio.General.GString operace_txt, Telvovio.General.GInt16 stav_zadosti, Telvovio.General.GString stav_zadosti_txt, Telvovio.General.GString predmet, Telvovio.General.GString predmet_popis, Telvovio.General.GString poznamka, Telvovio.General.GString ixs_spd, Telvovio.General.GInt16 typ_ag, Telvovio.General.GInt16 typ_ag_orig, Telvovio.General.GInt16 stav_zve, Telvovio.General.GInt16 zakazane_el_prilohy, Telvovio.General.GString stav_zve_txt, Telvovio.General.GDateTime dat_zve, Telvovio.General.GString id_zve, Telvovio.General.GString ixs_zmp_zve, Telvovio.General.GDateTime dat_podani, Telvovio.General.GString nazev, Telvovio.General.GDateTime dat_schval, Telvovio.General.GString ixs_zmp_schval, Telvovio.General.GString ktg_dms, Telvovio.General.GDateTime dat_od, Telvovio.General.GDateTime dat_do, Telvovio.General.GString ixs_zmp_schval_txt, Telvovio.General.GInt16 priz_epk, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString zmenu_prov_txt, Telvovio.General.GInt16 ktg_zve, Telvovio.General.GString url_zve, Telvovio.General.GString ixb_eodpoved) {
                ZverejneniSmluvSeznamRow rowZverejneniSmluvSeznamRow = ((ZverejneniSmluvSeznamRow)(this.NewRow()));
                // A null argument leaves its array slot null rather than DBNull; the element order
                // must match the column order created in InitClass, so adding a column means
                // inserting both a parameter and an element at the same position.
                object[] columnValuesArray = new object[] {
                        ((ixp_orig != null)
                                    ? ((Telvovio.General.GDbType)ixp_orig).DbValue
                                    : null),
                        ((ixs_zve != null)
                                    ? ((Telvovio.General.GDbType)ixs_zve).DbValue
                                    : null),
                        ((ixp_zve != null)
                                    ? ((Telvovio.General.GDbType)ixp_zve).DbValue
                                    : null),
                        ((ixs_fun_od != null)
                                    ? ((Telvovio.General.GDbType)ixs_fun_od).DbValue
                                    : null),
                        ((ixs_zpv != null)
                                    ? ((Telvovio.General.GDbType)ixs_zpv).DbValue
                                    : null),
                        ((ixs_zpv_txt != null)
                                    ? ((Telvovio.General.GDbType)ixs_zpv_txt).DbValue
                                    : null),
                        ((ixs_typ_orig != null)
                                    ? ((Telvovio.General.GDbType)ixs_typ_orig).DbValue
                                    : null),
                        ((ixs_typ_orig_txt != null)
                                    ? ((Telvovio.General.GDbType)ixs_typ_orig_txt).DbValue
                                    : null),
                        ((akt_znacka != null)
                                    ? ((Telvovio.General.GDbType)akt_znacka).DbValue
                                    : null),
                        ((ixs_fun_akt != null)
                                    ? ((Telvovio.General.GDbType)ixs_fun_akt).DbValue
                                    : null),
                        ((ixp_nad != null)
                                    ? ((Telvovio.General.GDbType)ixp_nad).DbValue
                                    : null),
                        ((ixs_zve_nad != null)
                                    ? ((Telvovio.General.GDbType)ixs_zve_nad).DbValue
                                    : null),
                        ((s_odes_epk != null)
                                    ? ((Telvovio.General.GDbType)s_odes_epk).DbValue
                                    : null),
                        ((operace != null)
                                    ? ((Telvovio.General.GDbType)operace).DbValue
                                    : null),
                        ((operace_txt != null)
                                    ? ((Telvovio.General.GDbType)operace_txt).DbValue
                                    : null),
                        ((stav_zadosti != null)
                                    ? ((Telvovio.General.GDbType)stav_zadosti).DbValue
                                    : null),
                        ((stav_zadosti_txt != null)
                                    ? ((Telvovio.General.GDbType)stav_zadosti_txt).DbValue
                                    : null),
                        ((predmet != null)
                                    ? ((Telvovio.General.GDbType)predmet).DbValue
                                    : null),
                        ((predmet_popis != null)
                                    ? ((Telvovio.General.GDbType)predmet_popis).DbValue
                                    : null),
                        ((poznamka != null)
                                    ? ((Telvovio.General.GDbType)poznamka).DbValue
                                    : null),
                        ((ixs_spd != null)
                                    ? ((Telvovio.General.GDbType)ixs_spd).DbValue
                                    : null),
                        ((typ_ag != null)
                                    ? ((Telvovio.General.GDbType)typ_ag).DbValue
                                    : null),
                        ((typ_ag_orig != null)
                                    ? ((Telvovio.General.GDbType)typ_ag_orig).DbValue
                                    : null),
                        ((stav_zve != null)
                                    ? ((Telvovio.General.GDbType)stav_zve).DbValue
                                    : null),
                        ((zakazane_el_prilohy != null)
                                    ? ((Telvovio.General.GDbType)zakazane_el_prilohy).DbValue
                                    : null),
                        ((stav_zve_txt != null)
                                    ? ((Telvovio.General.GDbType)stav_zve_txt).DbValue
                                    : null),
                        ((dat_zve != null)
                                    ? ((Telvovio.General.GDbType)dat_zve).DbValue
                                    : null),
                        ((id_zve != null)
                                    ? ((Telvovio.General.GDbType)id_zve).DbValue
                                    : null),
                        ((ixs_zmp_zve != null)
                                    ? ((Telvovio.General.GDbType)ixs_zmp_zve).DbValue
                                    : null),
                        ((dat_podani != null)
                                    ? ((Telvovio.General.GDbType)dat_podani).DbValue
                                    : null),
                        ((nazev != null)
                                    ? ((Telvovio.General.GDbType)nazev).DbValue
                                    : null),
                        ((dat_schval != null)
                                    ? ((Telvovio.General.GDbType)dat_schval).DbValue
                                    : null),
                        ((ixs_zmp_schval != null)
                                    ? ((Telvovio.General.GDbType)ixs_zmp_schval).DbValue
                                    : null),
                        ((ktg_dms != null)
                                    ? ((Telvovio.General.GDbType)ktg_dms).DbValue
                                    : null),
                        ((dat_od != null)
                                    ? ((Telvovio.General.GDbType)dat_od).DbValue
                                    : null),
                        ((dat_do != null)
                                    ? ((Telvovio.General.GDbType)dat_do).DbValue
                                    : null),
                        ((ixs_zmp_schval_txt != null)
                                    ? ((Telvovio.General.GDbType)ixs_zmp_schval_txt).DbValue
                                    : null),
                        ((priz_epk != null)
                                    ? ((Telvovio.General.GDbType)priz_epk).DbValue
                                    : null),
                        ((dat_zmena != null)
                                    ? ((Telvovio.General.GDbType)dat_zmena).DbValue
                                    : null),
                        ((zmenu_prov != null)
                                    ? ((Telvovio.General.GDbType)zmenu_prov).DbValue
                                    : null),
                        ((zmenu_prov_txt != null)
                                    ? ((Telvovio.General.GDbType)zmenu_prov_txt).DbValue
                                    : null),
                        ((ktg_zve != null)
                                    ? ((Telvovio.General.GDbType)ktg_zve).DbValue
                                    : null),
                        ((url_zve != null)
                                    ? ((Telvovio.General.GDbType)url_zve).DbValue
                                    : null),
                        ((ixb_eodpoved != null)
                                    ? ((Telvovio.General.GDbType)ixb_eodpoved).DbValue
                                    : null)};
                // ItemArray assigns the 44 elements to the 44 columns by position; null elements
                // are skipped by ItemArray, so those columns keep the new row's default values.
                rowZverejneniSmluvSeznamRow.ItemArray = columnValuesArray;
                // The row is added through the Rows wrapper and is returned already attached to
                // the table.
                this.Rows.Add(rowZverejneniSmluvSeznamRow);
                return rowZverejneniSmluvSeznamRow;
            }
            
            /// <summary>
            /// Adds a row that has only the column defaults, leaving the caller to fill it in
            /// through the typed properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZverejneniSmluvSeznamRow AddZverejneniSmluvSeznamRow() {
                ZverejneniSmluvSeznamRow rowZverejneniSmluvSeznamRow = ((ZverejneniSmluvSeznamRow)(this.NewRow()));
                this.Rows.Add(rowZverejneniSmluvSeznamRow);
                return rowZverejneniSmluvSeznamRow;
            }

            /// <summary>
            /// Virtual typed enumerator, again taken from the Rows wrapper, so subclasses can
            /// change how the table is walked.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<ZverejneniSmluvSeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class ZverejneniSmluvSeznamRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Cached typed owner table, read by every property to find its column, so the
            /// properties depend on that table's column fields being bound.
            /// </summary>
            private ZverejneniSmluvSeznamDataTable tableZverejneniSmluvSeznam;
            
            /// <summary>
            /// Runs only from NewRowFromBuilder, so this.Table is always the typed table here and
            /// the cast cannot fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZverejneniSmluvSeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableZverejneniSmluvSeznam = ((ZverejneniSmluvSeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// ixp_orig: string column with a cap of 12, declared non-nullable; the GLength
            /// attribute repeats the column's MaxLength, so changing one means changing the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp_orig { 
                get {
                    // The getter passes the raw cell value, DBNull included, and the column's
                    // MaxLength cast to ushort to GString.Parse, so for this column the limit
                    // passed is 12.
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixp_origColumn], (ushort)this.tableZverejneniSmluvSeznam.ixp_origColumn.MaxLength, true);
				}
                set {
					// The current cell value is read first so the setter can skip writes that
					// would not change anything.
					object cur = this[this.tableZverejneniSmluvSeznam.ixp_origColumn];
                    // Both a null reference and a wrapper reporting IsNull clear the cell to
                    // DBNull.
                    if ((value == null) || value.IsNull) {
                        // DBNull is written only when the cell is not already DBNull, so clearing
                        // an empty cell does not go through the row indexer and fire its column
                        // change events.
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixp_origColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						// BaseValue supplies the plain string that is stored in the cell.
						string neww = value.BaseValue;
                        // The type check comes first, so a DBNull cell never reaches the string
                        // cast; e.g. a cell holding "A1" given "A1" is not written, while a DBNull
                        // cell given "A1" is.
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixp_origColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_zve: non-nullable string column with a cap of 12; its getter and setter follow
            /// the same parse-and-compare pattern as ixp_orig.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_zve { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_zveColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_zveColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_zveColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zveColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zveColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixp_zve: the third non-nullable string column with a cap of 12, and the last one of
            /// that kind; all later nullable columns accept DBNull from the setter's null branch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp_zve { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixp_zveColumn], (ushort)this.tableZverejneniSmluvSeznam.ixp_zveColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixp_zveColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixp_zveColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixp_zveColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_fun_od: nullable string column with a cap of 12; a null or IsNull value stores
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_fun_od { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_fun_odColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_fun_odColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_fun_odColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixs_fun_odColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_fun_odColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_zpv: nullable string column with a cap of 12, paired in the column order with
            /// the 50-character ixs_zpv_txt that follows it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_zpv { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_zpvColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_zpvColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_zpvColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zpvColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zpvColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_zpv_txt: nullable string column with a cap of 50, which is the value this getter
            /// passes to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString ixs_zpv_txt { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_zpv_txtColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_zpv_txtColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_zpv_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zpv_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zpv_txtColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_typ_orig: nullable string column with a cap of 12; setting the value a cell
            /// already holds leaves the row untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_typ_orig { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_typ_origColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_typ_origColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_typ_origColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixs_typ_origColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_typ_origColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_typ_orig_txt: nullable string column with a cap of 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString ixs_typ_orig_txt { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_typ_orig_txtColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_typ_orig_txtColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_typ_orig_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixs_typ_orig_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_typ_orig_txtColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// akt_znacka: nullable string column with a cap of 50, matching its GLength(50, 0)
            /// attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString akt_znacka { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.akt_znackaColumn], (ushort)this.tableZverejneniSmluvSeznam.akt_znackaColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.akt_znackaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.akt_znackaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.akt_znackaColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_fun_akt: nullable string column with a cap of 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_fun_akt { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_fun_aktColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_fun_aktColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_fun_aktColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixs_fun_aktColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_fun_aktColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixp_nad: nullable string column with a cap of 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixp_nad { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixp_nadColumn], (ushort)this.tableZverejneniSmluvSeznam.ixp_nadColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixp_nadColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixp_nadColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixp_nadColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_zve_nad: nullable string column with a cap of 12, the last string column before
            /// the first Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_zve_nad { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_zve_nadColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_zve_nadColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_zve_nadColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zve_nadColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zve_nadColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// s_odes_epk: nullable Int16 column; GInt16.Parse takes only the raw cell because
            /// short columns have no length limit, and the property carries no GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_odes_epk { 
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZverejneniSmluvSeznam.s_odes_epkColumn]);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.s_odes_epkColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.s_odes_epkColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						short neww = value.BaseValue;
                        // For short columns the type check guards the unboxing cast, since
                        // unboxing DBNull as short would throw; e.g. a stored 3 given 3 is
                        // skipped, while a stored DBNull given 3 is written.
                        if (cur.GetType() != typeof(short) || neww != (short)cur) {
                            this[this.tableZverejneniSmluvSeznam.s_odes_epkColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// operace: Int16 column declared non-nullable; its text counterpart operace_txt is a
            /// separate nullable column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 operace { 
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZverejneniSmluvSeznam.operaceColumn]);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.operaceColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.operaceColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						short neww = value.BaseValue;
                        if (cur.GetType() != typeof(short) || neww != (short)cur) {
                            this[this.tableZverejneniSmluvSeznam.operaceColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// operace_txt: nullable string column with a cap of 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString operace_txt { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.operace_txtColumn], (ushort)this.tableZverejneniSmluvSeznam.operace_txtColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.operace_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.operace_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.operace_txtColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_zadosti: non-nullable Int16 column, written through the same
            /// compare-before-write setter as the other short columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_zadosti { 
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZverejneniSmluvSeznam.stav_zadostiColumn]);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.stav_zadostiColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.stav_zadostiColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						short neww = value.BaseValue;
                        if (cur.GetType() != typeof(short) || neww != (short)cur) {
                            this[this.tableZverejneniSmluvSeznam.stav_zadostiColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_zadosti_txt: string column with a cap of 50, and unlike operace_txt it is
            /// declared non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString stav_zadosti_txt { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.stav_zadosti_txtColumn], (ushort)this.tableZverejneniSmluvSeznam.stav_zadosti_txtColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.stav_zadosti_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.stav_zadosti_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.stav_zadosti_txtColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// predmet: nullable string column with a cap of 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString predmet { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.predmetColumn], (ushort)this.tableZverejneniSmluvSeznam.predmetColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.predmetColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.predmetColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.predmetColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// predmet_popis: nullable string column with a cap of 257, the largest limit among the
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(257, 0)]
            public global::Telvovio.General.GString predmet_popis { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.predmet_popisColumn], (ushort)this.tableZverejneniSmluvSeznam.predmet_popisColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.predmet_popisColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.predmet_popisColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.predmet_popisColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// poznamka: nullable string column with a cap of 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString poznamka { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.poznamkaColumn], (ushort)this.tableZverejneniSmluvSeznam.poznamkaColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.poznamkaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.poznamkaColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_spd: nullable string column with a cap of 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_spd { 
                get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_spdColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_spdColumn.MaxLength, true);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_spdColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.ixs_spdColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_spdColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_ag: non-nullable Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag { 
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZverejneniSmluvSeznam.typ_agColumn]);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.typ_agColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.typ_agColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						short neww = value.BaseValue;
                        if (cur.GetType() != typeof(short) || neww != (short)cur) {
                            this[this.tableZverejneniSmluvSeznam.typ_agColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_ag_orig: non-nullable Int16 column, stored and compared separately from typ_ag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag_orig { 
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZverejneniSmluvSeznam.typ_ag_origColumn]);
				}
                set {
					object cur = this[this.tableZverejneniSmluvSeznam.typ_ag_origColumn];
                    if ((value == null) || value.IsNull) {
                        if ((cur != System.DBNull.Value)) {
                            this[this.tableZverejneniSmluvSeznam.typ_ag_origColumn] = System.DBNull.Value;
                        }
                    }
                    else {
						short neww = value.BaseValue;
                        if (cur.GetType() != typeof(short) || neww != (short)cur) {
                            this[this.tableZverejneniSmluvSeznam.typ_ag_origColumn] = neww;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stav_zve: non-nullable Int16 column; its text form is kept in the separate
            /// stav_zve_txt column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_zve {
				get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZverejneniSmluvSeznam.stav_zveColumn]);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.stav_zveColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.stav_zveColumn] = System.DBNull.Value;
						}
					}
					else {
						short neww = value.BaseValue;
                        if (cur.GetType() != typeof(short) || neww != (short)cur) {
                            this[this.tableZverejneniSmluvSeznam.stav_zveColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// zakazane_el_prilohy: Int16 column without an AllowDBNull setting, so it stays
            /// nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 zakazane_el_prilohy {
				get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZverejneniSmluvSeznam.zakazane_el_prilohyColumn]);
                }
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.zakazane_el_prilohyColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.zakazane_el_prilohyColumn] = System.DBNull.Value;
						}
					}
					else {
						short neww = value.BaseValue;
                        if (cur.GetType() != typeof(short) || neww != (short)cur) {
                            this[this.tableZverejneniSmluvSeznam.zakazane_el_prilohyColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// stav_zve_txt: non-nullable string column with a cap of 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString stav_zve_txt {
				get {
					return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.stav_zve_txtColumn], (ushort)this.tableZverejneniSmluvSeznam.stav_zve_txtColumn.MaxLength, true);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.stav_zve_txtColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.stav_zve_txtColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.stav_zve_txtColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// dat_zve: nullable DateTime column read through GDateTime.Parse, which receives the
            /// raw cell, DBNull included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zve {
				get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableZverejneniSmluvSeznam.dat_zveColumn]);
                }
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.dat_zveColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.dat_zveColumn] = System.DBNull.Value;
						}
					}
					else {
						DateTime neww = value.BaseValue;
                        // DateTime inequality compares ticks only, so a value with the same ticks
                        // but a different Kind counts as unchanged and is not written.
                        if (cur.GetType() != typeof(DateTime) || neww != (DateTime)cur) {
                            this[this.tableZverejneniSmluvSeznam.dat_zveColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// id_zve: nullable string column with a cap of 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString id_zve {
				get {
					return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.id_zveColumn], (ushort)this.tableZverejneniSmluvSeznam.id_zveColumn.MaxLength, true);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.id_zveColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.id_zveColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.id_zveColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// ixs_zmp_zve: nullable string column with a cap of 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_zmp_zve {
				get {
					return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_zmp_zveColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_zmp_zveColumn.MaxLength, true);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_zmp_zveColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.ixs_zmp_zveColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zmp_zveColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// dat_podani: DateTime column declared non-nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_podani {
				get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableZverejneniSmluvSeznam.dat_podaniColumn]);
                }
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.dat_podaniColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.dat_podaniColumn] = System.DBNull.Value;
						}
					}
					else {
						DateTime neww = value.BaseValue;
                        if (cur.GetType() != typeof(DateTime) || neww != (DateTime)cur) {
                            this[this.tableZverejneniSmluvSeznam.dat_podaniColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// nazev: nullable string column with a cap of 103.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(103, 0)]
            public global::Telvovio.General.GString nazev {
				get {
					return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.nazevColumn], (ushort)this.tableZverejneniSmluvSeznam.nazevColumn.MaxLength, true);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.nazevColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.nazevColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.nazevColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// dat_schval: nullable DateTime column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_schval {
				get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableZverejneniSmluvSeznam.dat_schvalColumn]);
                }
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.dat_schvalColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.dat_schvalColumn] = System.DBNull.Value;
						}
					}
					else {
						DateTime neww = value.BaseValue;
                        if (cur.GetType() != typeof(DateTime) || neww != (DateTime)cur) {
                            this[this.tableZverejneniSmluvSeznam.dat_schvalColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// ixs_zmp_schval: nullable string column with a cap of 12; its 254-character text form
            /// is the separate column ixs_zmp_schval_txt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString ixs_zmp_schval {
				get {
					return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_zmp_schvalColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_zmp_schvalColumn.MaxLength, true);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_zmp_schvalColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.ixs_zmp_schvalColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zmp_schvalColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// ktg_dms: nullable string column with a cap of 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString ktg_dms {
				get {
					return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ktg_dmsColumn], (ushort)this.tableZverejneniSmluvSeznam.ktg_dmsColumn.MaxLength, true);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.ktg_dmsColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.ktg_dmsColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ktg_dmsColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// dat_od: nullable DateTime column, and the column before dat_do in both column order
            /// and enum order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_od {
				get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableZverejneniSmluvSeznam.dat_odColumn]);
                }
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.dat_odColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.dat_odColumn] = System.DBNull.Value;
						}
					}
					else {
						DateTime neww = value.BaseValue;
                        if (cur.GetType() != typeof(DateTime) || neww != (DateTime)cur) {
                            this[this.tableZverejneniSmluvSeznam.dat_odColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// dat_do: nullable DateTime column, stored independently of dat_od.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_do {
				get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableZverejneniSmluvSeznam.dat_doColumn]);
                }
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.dat_doColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.dat_doColumn] = System.DBNull.Value;
						}
					}
					else {
						DateTime neww = value.BaseValue;
                        if (cur.GetType() != typeof(DateTime) || neww != (DateTime)cur) {
                            this[this.tableZverejneniSmluvSeznam.dat_doColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// ixs_zmp_schval_txt: nullable string column with a cap of 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString ixs_zmp_schval_txt {
				get {
					return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixs_zmp_schval_txtColumn], (ushort)this.tableZverejneniSmluvSeznam.ixs_zmp_schval_txtColumn.MaxLength, true);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixs_zmp_schval_txtColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.ixs_zmp_schval_txtColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixs_zmp_schval_txtColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// priz_epk: nullable Int16 column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_epk {
				get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZverejneniSmluvSeznam.priz_epkColumn]);
                }
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.priz_epkColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.priz_epkColumn] = System.DBNull.Value;
						}
					}
					else {
						short neww = value.BaseValue;
                        if (cur.GetType() != typeof(short) || neww != (short)cur) {
                            this[this.tableZverejneniSmluvSeznam.priz_epkColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// dat_zmena: DateTime column declared non-nullable, the second of the two such
            /// DateTime columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
				get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableZverejneniSmluvSeznam.dat_zmenaColumn]);
                }
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.dat_zmenaColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.dat_zmenaColumn] = System.DBNull.Value;
						}
					}
					else {
						DateTime neww = value.BaseValue;
                        if (cur.GetType() != typeof(DateTime) || neww != (DateTime)cur) {
                            this[this.tableZverejneniSmluvSeznam.dat_zmenaColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// zmenu_prov: non-nullable string column with a cap of 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
				get {
					return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.zmenu_provColumn], (ushort)this.tableZverejneniSmluvSeznam.zmenu_provColumn.MaxLength, true);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.zmenu_provColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.zmenu_provColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.zmenu_provColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// zmenu_prov_txt: non-nullable string column with a cap of 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString zmenu_prov_txt {
				get {
					return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.zmenu_prov_txtColumn], (ushort)this.tableZverejneniSmluvSeznam.zmenu_prov_txtColumn.MaxLength, true);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.zmenu_prov_txtColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.zmenu_prov_txtColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.zmenu_prov_txtColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// ktg_zve: nullable Int16 column, the last short column in the order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ktg_zve {
				get {
                    return Telvovio.General.GInt16.Parse(this[this.tableZverejneniSmluvSeznam.ktg_zveColumn]);
                }
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.ktg_zveColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.ktg_zveColumn] = System.DBNull.Value;
						}
					}
					else {
						short neww = value.BaseValue;
                        if (cur.GetType() != typeof(short) || neww != (short)cur) {
                            this[this.tableZverejneniSmluvSeznam.ktg_zveColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// url_zve: nullable string column with a cap of 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString url_zve {
				get {
                    return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.url_zveColumn], (ushort)this.tableZverejneniSmluvSeznam.url_zveColumn.MaxLength, true);
                }
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.url_zveColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.url_zveColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.url_zveColumn] = neww;
                        }
					}
				}
			}

            /// <summary>
            /// ixb_eodpoved: with no MaxLength set the column keeps the DataColumn default of -1,
            /// which the getter's ushort cast turns into 65535 in the default unchecked context;
            /// the property has no GLength attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixb_eodpoved {
				get {
					return Telvovio.General.GString.Parse(this[this.tableZverejneniSmluvSeznam.ixb_eodpovedColumn], (ushort)this.tableZverejneniSmluvSeznam.ixb_eodpovedColumn.MaxLength, true);
				}
				set {
					object cur = this[this.tableZverejneniSmluvSeznam.ixb_eodpovedColumn];
					if ((value == null) || value.IsNull) {
						if ((cur != System.DBNull.Value)) {
							this[this.tableZverejneniSmluvSeznam.ixb_eodpovedColumn] = System.DBNull.Value;
						}
					}
					else {
						string neww = value.BaseValue;
                        if (cur.GetType() != typeof(string) || neww != (string)cur) {
                            this[this.tableZverejneniSmluvSeznam.ixb_eodpovedColumn] = neww;
                        }
					}
				}
			}
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class ZverejneniSmluvSeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Row and action are captured once in the constructor and exposed read-only, so a
            /// handler sees the values as they were when the event was raised.
            /// </summary>
            private ZverejneniSmluvSeznamRow eventRow;

            /// <summary>
            /// Carries the DataRowAction from the base event arguments unchanged, e.g. Add, Change
            /// or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the table's four On... overrides, with the row already cast to the typed
            /// row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZverejneniSmluvSeznamRowChangeEvent(ZverejneniSmluvSeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The affected typed row; for Deleted events it is the row that has already been
            /// marked deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZverejneniSmluvSeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action reported by the base DataRowChangeEventArgs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Each member's value equals the zero-based position of the column of the same name in
        /// InitClass, e.g. ixp_orig is 0, s_odes_epk is 12 and ixb_eodpoved is 43, so columns and
        /// members must be reordered together.
        /// </summary>
        public enum ColZverejneniSmluvSeznam {
            
            ixp_orig,
            
            ixs_zve,
            
            ixp_zve,
            
            ixs_fun_od,
            
            ixs_zpv,
            
            ixs_zpv_txt,
            
            ixs_typ_orig,
            
            ixs_typ_orig_txt,
            
            akt_znacka,
            
            ixs_fun_akt,
            
            ixp_nad,
            
            ixs_zve_nad,
            
            s_odes_epk,
            
            operace,
            
            operace_txt,
            
            stav_zadosti,
            
            stav_zadosti_txt,
            
            predmet,
            
            predmet_popis,
            
            poznamka,

            ixs_spd,

            typ_ag,

            typ_ag_orig,

            stav_zve,

            zakazane_el_prilohy,

            stav_zve_txt,

            dat_zve,
            
            id_zve,

            ixs_zmp_zve,
            
            dat_podani,

            nazev,

            dat_schval,

            ixs_zmp_schval,

            ktg_dms,

            dat_od,

            dat_do,
            
            ixs_zmp_schval_txt,

            priz_epk,

            dat_zmena,
            
            zmenu_prov,

            zmenu_prov_txt,

            ktg_zve,

            url_zve,

            /// <summary>
            /// Last member, value 43, matching the last column added in InitClass and the last
            /// element of the array in AddZverejneniSmluvSeznamRow.
            /// </summary>
            ixb_eodpoved,

        }

		#region Delegates 

        /// <summary>
        /// Handler signature shared by all four typed row events of the table, receiving the table
        /// as sender.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void ZverejneniSmluvSeznamRowChangeEventHandler(object sender, ZverejneniSmluvSeznamRowChangeEvent e);
        #endregion
    }
}
