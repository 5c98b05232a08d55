/*
 * Holds a fixed, single-table in-memory data model: a DataSet subclass whose one table, Seznam,
 * has 36 typed columns keyed by the string column ixp, along with a typed row class, a row-event
 * argument class, a column enum and an event delegate. The constructors and InitClass methods
 * build the schema. The InitVars methods rebind the cached table and column fields by name after
 * deserialization, XML reads, cloning or removal of a table or relation. Row properties convert
 * between stored column values and the G wrapper types, store DBNull for null wrappers and skip
 * writes that would not change the stored value. Static schema-provider methods register the data
 * set schema in an XmlSchemaSet for XML serialization.
 */
namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DokSpisCiziListDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class DokSpisCiziListDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the table named Seznam. InitClass sets it, and InitVars refreshes it
        /// by name lookup. It is null whenever Tables holds no table of that name, for example when
        /// an XML read brings no Seznam table in.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Backing field for the SchemaSerializationMode override. It starts at IncludeSchema, and
        /// InitClass sets the same value again, so every new instance carries its schema until a
        /// caller switches it to ExcludeSchema.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        ///Zastupuje dané datové tabulky.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            // Returns the cached field rather than looking up Tables each time, so the result is
            // only as current as the last InitClass or InitVars run.
            get {
                return tableSeznam;
            }
        }
        
        /// <summary>
        /// Stored in a field of this class, not in the base DataSet. Clone therefore copies it by
        /// hand, because a clone would otherwise keep the IncludeSchema value its own InitClass
        /// sets.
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
        /// Builds the schema between BeginInit and EndInit so the table and all its columns are set
        /// up as one initialization. It then subscribes SchemaChanged on both Tables and Relations,
        /// so a later removal from either collection rebinds the cached fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DokSpisCiziListDataSet() {
            this.BeginInit();
            this.InitClass();
            // A single handler instance serves both collections; only its Remove case does any
            // work.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Restores an instance from serialization info. It passes false to the base constructor
        /// and then chooses one of three paths: binary data, XML with an embedded schema, or XML
        /// whose schema is read on its own into this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DokSpisCiziListDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the base constructor has already restored the tables, and each
            // SeznamDataTable bound its own columns in its serialization constructor.
            // InitVars(false) therefore only rebinds tableSeznam and skips the column rebinding.
            // The event hookup is repeated here because this path returns early and never reaches
            // the end of the constructor.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XmlSchema entry is read before the mode check because both remaining paths parse
            // this same schema text.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path: the schema is loaded into a plain DataSet first. A typed
            // SeznamDataTable is then built from its Seznam table, so rows that arrive through the
            // later merge and data load are created by the typed table as SeznamRow instances.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    // The internal constructor copies only the name, case sensitivity, locale,
                    // namespace, prefix and minimum capacity. It adds no columns, so the columns
                    // reach the typed table through the Merge below, which uses
                    // MissingSchemaAction.Add.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Data-set-level settings are taken from the parsed schema before the merge, so
                // the merged table sees the same namespace, locale and case rules.
                // EnforceConstraints is copied as read rather than reset to the false that
                // InitClass uses.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add pulls in every
                // column, constraint and any other table defined in the schema copy. InitVars then
                // binds tableSeznam and all 36 column fields to the merged columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the schema text is read straight into this instance, with no
                // typed-table copy step.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded after the schema is in place on either path. The handlers are
            // attached last, so none of the table additions above reaches SchemaChanged.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Builds the same fixed schema as the public constructor, inside BeginInit and EndInit,
        /// but does not subscribe SchemaChanged to Tables or Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone returns an instance of this runtime type with the schema copied, so the cast
        /// holds. The clone's tableSeznam and column fields must still be rebound with InitVars
        /// before Seznam or any row property works on it. The mode is copied because the clone's
        /// own InitClass set IncludeSchema; a source set to ExcludeSchema would otherwise give an
        /// IncludeSchema clone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DokSpisCiziListDataSet cln = ((DokSpisCiziListDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer from writing Tables into designer-produced
        /// initialization code; the fixed schema is rebuilt by InitClass whenever an instance is
        /// constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same rule as ShouldSerializeTables, applied to Relations. InitClass adds no relations,
        /// so the designer has nothing to write here in any case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads this data set from an XmlReader during XML serialization. With an embedded schema,
        /// it resets the data set, reads schema and data into a plain DataSet, and then rebuilds
        /// the typed table and merges exactly as the deserialization constructor does. Otherwise it
        /// reads straight into this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current tables and relations so the read starts from an empty
                // data set. tableSeznam is stale from this point until InitVars runs at the end of
                // this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the throwaway DataSet reads both the inline schema and the rows, so
                // the data reaches this instance only through the Merge below.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    // If the input contains no Seznam table, no typed table is added, and the
                    // InitVars call below then leaves tableSeznam null.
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
                // Reads schema and data into this instance in place. InitVars after it rebinds
                // tableSeznam and the columns to whatever tables the read left behind.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces an XmlSchema object by writing this data set's schema into memory and parsing
        /// it back. XmlTextWriter with a null encoding writes UTF-8. Passing a null validation
        /// handler to XmlSchema.Read means schema errors are thrown rather than reported through a
        /// callback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound to 0 after writing; reading from the end position would
            // find no content to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Rebinds the table and its columns. Clone, both XML read paths and SchemaChanged call it
        /// after the schema has been rebuilt or changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks Seznam up by name. If the table is missing, the collection indexer returns null
        /// and the column rebinding is skipped. The binary deserialization path passes false
        /// because there the table has already bound its own columns. UpdateFromNamespace belongs
        /// to the base class and is called with true after every rebind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the data set name, an empty prefix, the namespace and a fixed en-US locale, turns
        /// off constraint enforcement, creates the Seznam table and sets three fields inherited
        /// from the base class. The fixed locale makes the culture-sensitive string comparison and
        /// sorting inside the tables the same on every machine.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DokSpisCiziListDataSet";
            this.Prefix = "";
            this.Namespace = "http://schemas.example/TR/data/Wfl.GWflWflspio/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints false, the unique primary key on ixp is not checked while
            // the table belongs to this data set, so adding a second row with an existing key is
            // not rejected at that point.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor has already built its 36 columns and its key, so the
            // table joins the data set fully formed.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // These three fields come from the base data set class and are set to the same values
            // on every instance built through InitClass.
            m_ixsxme = "Wfl.GWflWflspio";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Returns false so the designer serializer, which finds ShouldSerialize methods by
        /// matching the property name, never writes the Seznam property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Only Remove actions trigger a rebind. After a table or relation is removed, the cached
        /// tableSeznam and column fields could otherwise still point at a table that is no longer
        /// in the data set. Add and Refresh actions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by the XmlSchemaProvider attribute on the class. It describes the
        /// data set as a sequence holding one xs:any element in the data set's namespace. It also
        /// ensures the data set's full schema is present in xs, adding it unless a byte-identical
        /// copy is already registered. The new instance exists only to supply its namespace and
        /// schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DokSpisCiziListDataSet ds = new DokSpisCiziListDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The xs:any particle accepts any element in the data set's namespace; the element
            // structure itself comes from the schema registered in xs.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema comes from the new instance, so it reflects InitClass alone and not any
            // schema change made to other instances at run time.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Duplicates are found by content, not by object identity. The candidate and every
            // schema already registered for the same target namespace are each written to memory
            // and compared, so an equal schema loaded separately also counts as present.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // s2 is truncated with SetLength(0) before each candidate, so bytes left from
                    // an earlier, longer schema cannot remain at its end.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared first, and only candidates of equal length get the
                        // byte walk. For example, with a 500-byte s1 and a candidate that first
                        // differs at byte 10, the walk stops with s1.Position at 11. The check
                        // below then fails and the search moves on to the next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match, and the type is returned
                            // without adding the schema a second time.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every exit, including the early
                    // return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs holds no schema for this target namespace or when no candidate
            // matched byte for byte. The data set schema is added so the namespace used by the
            // xs:any particle has a schema in the set.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// String key column. It holds at most 12 characters, may not be null, is unique and
            /// forms the table's primary key, which FindByixp searches on.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            
            /// <summary>
            /// String column limited to 100 characters, like misto_vzniku; the limit matches the
            /// GLength attribute on the row property.
            /// </summary>
            private global::System.Data.DataColumn columnnazev;
            
            /// <summary>
            /// String column with no MaxLength, so it keeps the DataColumn default of -1. The row
            /// getter passes that value to GString.Parse cast to ushort.
            /// </summary>
            private global::System.Data.DataColumn columnvlastnik;
            
            private global::System.Data.DataColumn columnakt_znacka;
            
            /// <summary>
            /// The only Int32 column with no default value. A new row leaves it DBNull, unlike the
            /// six bitmap and icon Int32 columns, which default to 0.
            /// </summary>
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columnmisto_vzniku;
            
            /// <summary>
            /// DateTime column exposed through GDateTime, as are dat_prij_pod, dat_zmena and
            /// dat_doruc. dat_odes, dat_ze_dne and dat_predani share the DateTime column type but
            /// are exposed through GDate.
            /// </summary>
            private global::System.Data.DataColumn columndat_pod;
            
            private global::System.Data.DataColumn columndat_odes;
            
            private global::System.Data.DataColumn columnznacka_odes;
            
            private global::System.Data.DataColumn columndat_ze_dne;
            
            private global::System.Data.DataColumn columnpod_cis;
            
            /// <summary>
            /// Int16 column with no default, as is druh_zas, so both read as DBNull on a new row
            /// until a value is written.
            /// </summary>
            private global::System.Data.DataColumn columnzpusob_dor;
            
            private global::System.Data.DataColumn columndruh_zas;
            
            private global::System.Data.DataColumn columndat_predani;
            
            private global::System.Data.DataColumn columndat_prij_pod;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnesu_txt;
            
            /// <summary>
            /// One of the ten string columns without a length limit. The others are vlastnik,
            /// ixs_typ_txt, nazev_fun_akt, zpusob_dor_txt, nazev_su_do, nazev_su, nazev_rf,
            /// typ_ag_txt and m_err.
            /// </summary>
            private global::System.Data.DataColumn columns_pio_txt;
            
            private global::System.Data.DataColumn columnixs_typ_txt;
            
            private global::System.Data.DataColumn columnnazev_fun_akt;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columnzpusob_dor_txt;
            
            private global::System.Data.DataColumn columnnazev_su_do;
            
            private global::System.Data.DataColumn columnnazev_su;
            
            private global::System.Data.DataColumn columnnazev_rf;
            
            private global::System.Data.DataColumn columntyp_ag_txt;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columndat_doruc;
            
            /// <summary>
            /// Int32 column that InitClass defaults to 0, like el_bitmap and the four icon columns.
            /// New rows hold 0 here rather than DBNull.
            /// </summary>
            private global::System.Data.DataColumn columndoctype_bitmap;
            
            private global::System.Data.DataColumn columnel_bitmap;
            
            private global::System.Data.DataColumn columntyp_entity_ico;
            
            private global::System.Data.DataColumn columnpozice_spis_ico;
            
            private global::System.Data.DataColumn columntechnicke_vlastnosti_ico;
            
            private global::System.Data.DataColumn columnstav_zpracovani_ico;
            
            private global::System.Data.DataColumn columnm_err;
            
            /// <summary>
            /// Int16 column whose default is written as a short literal, matching the column type,
            /// so a new row reads 0.
            /// </summary>
            private global::System.Data.DataColumn columnm_vyber;
            
            /// <summary>
            /// Each column property returns the field bound by InitClass or InitVars. After a
            /// rebind against a schema that lacks the column name, the property returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odesColumn {
                get {
                    return this.columndat_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn znacka_odesColumn {
                get {
                    return this.columnznacka_odes;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_ze_dneColumn {
                get {
                    return this.columndat_ze_dne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pod_cisColumn {
                get {
                    return this.columnpod_cis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dorColumn {
                get {
                    return this.columnzpusob_dor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn druh_zasColumn {
                get {
                    return this.columndruh_zas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_predaniColumn {
                get {
                    return this.columndat_predani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_prij_podColumn {
                get {
                    return this.columndat_prij_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_pio_txtColumn {
                get {
                    return this.columns_pio_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ_txtColumn {
                get {
                    return this.columnixs_typ_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_fun_aktColumn {
                get {
                    return this.columnnazev_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dor_txtColumn {
                get {
                    return this.columnzpusob_dor_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_doColumn {
                get {
                    return this.columnnazev_su_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_suColumn {
                get {
                    return this.columnnazev_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_rfColumn {
                get {
                    return this.columnnazev_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ag_txtColumn {
                get {
                    return this.columntyp_ag_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_dorucColumn {
                get {
                    return this.columndat_doruc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doctype_bitmapColumn {
                get {
                    return this.columndoctype_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn el_bitmapColumn {
                get {
                    return this.columnel_bitmap;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_entity_icoColumn {
                get {
                    return this.columntyp_entity_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pozice_spis_icoColumn {
                get {
                    return this.columnpozice_spis_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn technicke_vlastnosti_icoColumn {
                get {
                    return this.columntechnicke_vlastnosti_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_zpracovani_icoColumn {
                get {
                    return this.columnstav_zpracovani_ico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_errColumn {
                get {
                    return this.columnm_err;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn m_vyberColumn {
                get {
                    return this.columnm_vyber;
                }
            }

            /// <summary>
            /// Counts through the Rows property below, which builds a new wrapper over base.Rows on
            /// each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes the same wrapper and casts to SeznamRow. The cast holds because
            /// NewRowFromBuilder makes every row this table builds a SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On* overrides raise them after
            /// the base handlers have run.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// TableName is fixed to Seznam, the name the data set's InitVars and both XML read
            /// paths look up. The columns are then built inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds a typed table that copies table-level settings, but no columns, from an
            /// untyped Seznam table read from a schema. CaseSensitive, Locale and Namespace are set
            /// only when they differ from the source's data set, so otherwise they keep following
            /// whichever data set this table joins. The source must belong to a data set, since
            /// table.DataSet is dereferenced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // For example, when the source's Locale matches its data set's, this table's
                // Locale is left unset and follows the data set's Locale after merging.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, with no comparison
                // against the data set.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores columns and rows from the serialization info. InitVars
            /// then binds the column fields by name so the row properties can read them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row built by NewSeznamRow through the Rows wrapper; values set on the row
            /// before the call are part of the added row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Looks the row up by the primary key that InitClass defines on ixp, passing the key
            /// as a one-element array. The cast to SeznamRow holds for rows built by this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow FindByixp(string ixp) {
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixp})));
            }

            /// <summary>
            /// Non-generic enumeration goes through the same Rows wrapper as the generic
            /// GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the columns into a new instance obtained from CreateInstance.
            /// InitVars rebinds that copy's column fields to the copied columns, so the copy does
            /// not keep fields bound elsewhere.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a new instance of the same type, as Clone
            /// does, so copies stay SeznamDataTable rather than plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Binds each column field by name. A name that is not present yields null from the
            /// collection indexer, and the matching column property then returns null. This must
            /// run again whenever the columns are replaced, as after deserialization or Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookup is by column name, not position, so the binding holds even when a read
                // schema lists the columns in a different order.
                this.columnixp = base.Columns["ixp"];
                this.columnnazev = base.Columns["nazev"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_odes = base.Columns["dat_odes"];
                this.columnznacka_odes = base.Columns["znacka_odes"];
                this.columndat_ze_dne = base.Columns["dat_ze_dne"];
                this.columnpod_cis = base.Columns["pod_cis"];
                this.columnzpusob_dor = base.Columns["zpusob_dor"];
                this.columndruh_zas = base.Columns["druh_zas"];
                this.columndat_predani = base.Columns["dat_predani"];
                this.columndat_prij_pod = base.Columns["dat_prij_pod"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columns_pio_txt = base.Columns["s_pio_txt"];
                this.columnixs_typ_txt = base.Columns["ixs_typ_txt"];
                this.columnnazev_fun_akt = base.Columns["nazev_fun_akt"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columnnazev_su_do = base.Columns["nazev_su_do"];
                this.columnnazev_su = base.Columns["nazev_su"];
                this.columnnazev_rf = base.Columns["nazev_rf"];
                this.columntyp_ag_txt = base.Columns["typ_ag_txt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_doruc = base.Columns["dat_doruc"];
                this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
                this.columnel_bitmap = base.Columns["el_bitmap"];
                this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
                this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
                this.columntechnicke_vlastnosti_ico = base.Columns["technicke_vlastnosti_ico"];
                this.columnstav_zpracovani_ico = base.Columns["stav_zpracovani_ico"];
                this.columnm_err = base.Columns["m_err"];
                this.columnm_vyber = base.Columns["m_vyber"];
            }
            
            /// <summary>
            /// Creates the 36 columns in a fixed order: 19 strings, 7 Int32, 3 Int16 and 7
            /// DateTime. AddSeznamRow's value array and the ColSeznam enum follow this order, with
            /// ixp at 0, por_cislo at 4 and m_vyber at 35. The primary key, the null and uniqueness
            /// rules on ixp, the string length limits and the zero defaults are added after all the
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column gets a name, a CLR type, no expression and MappingType.Element, so
                // XML writes it as a child element rather than an attribute.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnvlastnik = new global::System.Data.DataColumn("vlastnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                // por_cislo is Int32; in the row class, the Int32 and Int16 columns are read
                // through the GInt32 and GInt16 wrappers.
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                // dat_pod and dat_odes both store DateTime, yet the row class exposes dat_pod as
                // GDateTime and dat_odes as GDate.
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_odes = new global::System.Data.DataColumn("dat_odes", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odes);
                this.columnznacka_odes = new global::System.Data.DataColumn("znacka_odes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnznacka_odes);
                this.columndat_ze_dne = new global::System.Data.DataColumn("dat_ze_dne", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_ze_dne);
                this.columnpod_cis = new global::System.Data.DataColumn("pod_cis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpod_cis);
                this.columnzpusob_dor = new global::System.Data.DataColumn("zpusob_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor);
                this.columndruh_zas = new global::System.Data.DataColumn("druh_zas", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndruh_zas);
                this.columndat_predani = new global::System.Data.DataColumn("dat_predani", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_predani);
                this.columndat_prij_pod = new global::System.Data.DataColumn("dat_prij_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_prij_pod);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columns_pio_txt = new global::System.Data.DataColumn("s_pio_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_pio_txt);
                this.columnixs_typ_txt = new global::System.Data.DataColumn("ixs_typ_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ_txt);
                this.columnnazev_fun_akt = new global::System.Data.DataColumn("nazev_fun_akt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_fun_akt);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnzpusob_dor_txt = new global::System.Data.DataColumn("zpusob_dor_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                this.columnnazev_su_do = new global::System.Data.DataColumn("nazev_su_do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_do);
                this.columnnazev_su = new global::System.Data.DataColumn("nazev_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su);
                this.columnnazev_rf = new global::System.Data.DataColumn("nazev_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_rf);
                this.columntyp_ag_txt = new global::System.Data.DataColumn("typ_ag_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag_txt);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_doruc = new global::System.Data.DataColumn("dat_doruc", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_doruc);
                this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoctype_bitmap);
                this.columnel_bitmap = new global::System.Data.DataColumn("el_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnel_bitmap);
                this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_ico);
                this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpozice_spis_ico);
                this.columntechnicke_vlastnosti_ico = new global::System.Data.DataColumn("technicke_vlastnosti_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntechnicke_vlastnosti_ico);
                this.columnstav_zpracovani_ico = new global::System.Data.DataColumn("stav_zpracovani_ico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_zpracovani_ico);
                this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_err);
                this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnm_vyber);
                // The UniqueConstraint named PrimaryKey, created with isPrimaryKey true, makes ixp
                // the table's primary key, which the key lookup in FindByixp depends on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixp}, true));
                // AllowDBNull false and Unique true state on the column the same rules the primary
                // key implies.
                this.columnixp.AllowDBNull = false;
                this.columnixp.Unique = true;
                // The limits 12, 100, 50, 100, 50, 30, 12, 254 and 50 mirror the GLength
                // attributes on the matching row properties, and the two must be kept equal. A
                // string longer than its column's limit is rejected by the column when written, so
                // a 13-character ixp fails.
                this.columnixp.MaxLength = 12;
                this.columnnazev.MaxLength = 100;
                this.columnakt_znacka.MaxLength = 50;
                this.columnmisto_vzniku.MaxLength = 100;
                this.columnznacka_odes.MaxLength = 50;
                this.columnpod_cis.MaxLength = 30;
                this.columnixs_esu.MaxLength = 12;
                this.columnesu_txt.MaxLength = 254;
                this.columnpoznamka.MaxLength = 50;
                // Defaults apply when NewRow creates a row, so NewSeznamRow and both AddSeznamRow
                // overloads start these six columns and m_vyber at 0 and every other column at
                // DBNull.
                this.columndoctype_bitmap.DefaultValue = 0;
                this.columnel_bitmap.DefaultValue = 0;
                this.columntyp_entity_ico.DefaultValue = 0;
                this.columnpozice_spis_ico.DefaultValue = 0;
                this.columntechnicke_vlastnosti_ico.DefaultValue = 0;
                this.columnstav_zpracovani_ico.DefaultValue = 0;
                // Assigning null through a row property later stores DBNull here, not this
                // default; the default is used only when the row is created.
                this.columnm_vyber.DefaultValue = ((short)(0));
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast to SeznamRow succeeds. The
            /// returned row is detached until it is added to Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// This override makes the table produce SeznamRow instances for NewRow and for rows
            /// created while loading or merging data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Each override calls the base first, so handlers of the plain DataTable events run
            /// before the typed event. It then wraps the row and action in a SeznamRowChangeEvent;
            /// the cast to SeznamRow relies on the rows coming from NewRowFromBuilder.
            /// </summary>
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
            
            /// <summary>
            /// Deleting is raised before the row is marked deleted, and Deleted after; both carry
            /// the same row instance and the Delete action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering as the other overrides: base event first, then SeznamRowDeleting when
            /// it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the wrapper. Unlike calling Delete on the row, removing it
            /// from the collection takes it out of the table entirely, so no deleted row remains to
            /// carry the deletion into a later update.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider named on SeznamDataTable. It describes the table as any number of
            /// lax elements from the XML Schema namespace followed by one lax diffgram element. Two
            /// fixed attributes give the data set's namespace and the table type name. The data
            /// set's own schema is then added to xs using the same byte comparison as
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DokSpisCiziListDataSet ds = new DokSpisCiziListDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue makes the schema part optional and
                // unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The diffgram particle has MinOccurs 1 and no MaxOccurs set, so it keeps the
                // default of 1 and exactly one such element is expected.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace value comes from a new data set instance, that is, the
                // namespace InitClass assigns.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same duplicate check as GetTypedDataSetSchema: the add is skipped only when a
                // schema with the same target namespace writes out byte-identical to this one.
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
                // Reached when no equal schema is registered. The type is returned whether or not
                // the schema was newly added.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides the base Rows with a typed wrapper built afresh on every read. Each wrapper is
            /// constructed over the same base.Rows. Count, the indexer, both add methods,
            /// RemoveSeznamRow, FindByixp and both enumerators all go through it.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Creates a new row, fills a 36-slot array in column order from the wrappers, and adds
            /// the row. A null argument leaves its slot null; ItemArray skips null entries, so that
            /// column keeps its NewRow default. For example, passing only ixp and nazev yields a
            /// row with those two set, seven columns at 0 and DBNull everywhere else.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GString ixp, Telvovio.General.GString nazev, Telvovio.General.GString vlastnik, Telvovio.General.GString akt_znacka, Telvovio.General.GInt32 por_cislo, Telvovio.General.GString misto_vzniku, Telvovio.General.GDateTime dat_pod, Telvovio.General.GDate dat_odes, Telvovio.General.GString znacka_odes, Telvovio.General.GDate dat_ze_dne, Telvovio.General.GString pod_cis, Telvovio.General.GInt16 zpusob_dor, Telvovio.General.GInt16 druh_zas, Telvovio.General.GDate dat_predani, Telvovio.General.GDateTime dat_prij_pod, Telvovio.General.GString ixs_esu, Telvovio.General.GString esu_txt, Telvovio.General.GString s_pio_txt, Telvovio.General.GString ixs_typ_txt, Telvovio.General.GString nazev_fun_akt, Telvovio.General.GString poznamka, Telvovio.General.GString zpusob_dor_txt, Telvovio.General.GString nazev_su_do, Telvovio.General.GString nazev_su, Telvovio.General.GString nazev_rf, Telvovio.General.GString typ_ag_txt, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GDateTime dat_doruc, Telvovio.General.GInt32 doctype_bitmap, Telvovio.General.GInt32 el_bitmap, Telvovio.General.GInt32 typ_entity_ico, Telvovio.General.GInt32 pozice_spis_ico, Telvovio.General.GInt32 technicke_vlastnosti_ico, Telvovio.General.GInt32 stav_zpracovani_ico, Telvovio.General.GString m_err, Telvovio.General.GInt16 m_vyber) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // The array size equals the column count, and each slot index is the column's
                // position in InitClass and its ColSeznam value.
                object[] columnValuesArray = new object[36];
                if (ixp != null) {
                    // Each non-null wrapper contributes its DbValue, read through the GDbType view
                    // of the wrapper.
                    columnValuesArray[0] = ((Telvovio.General.GDbType)ixp).DbValue;
                }
                if (nazev != null) {
                    columnValuesArray[1] = ((Telvovio.General.GDbType)nazev).DbValue;
                }
                if (vlastnik != null) {
                    columnValuesArray[2] = ((Telvovio.General.GDbType)vlastnik).DbValue;
                }
                if (akt_znacka != null) {
                    columnValuesArray[3] = ((Telvovio.General.GDbType)akt_znacka).DbValue;
                }
                if (por_cislo != null) {
                    columnValuesArray[4] = ((Telvovio.General.GDbType)por_cislo).DbValue;
                }
                if (misto_vzniku != null) {
                    columnValuesArray[5] = ((Telvovio.General.GDbType)misto_vzniku).DbValue;
                }
                if (dat_pod != null) {
                    columnValuesArray[6] = ((Telvovio.General.GDbType)dat_pod).DbValue;
                }
                if (dat_odes != null) {
                    // The three GDate arguments, dat_odes, dat_ze_dne and dat_predani, read
                    // DbValue directly without the GDbType cast used for the others.
                    columnValuesArray[7] = dat_odes.DbValue;
                }
                if (znacka_odes != null) {
                    columnValuesArray[8] = ((Telvovio.General.GDbType)znacka_odes).DbValue;
                }
                if (dat_ze_dne != null) {
                    columnValuesArray[9] = dat_ze_dne.DbValue;
                }
                if (pod_cis != null) {
                    columnValuesArray[10] = ((Telvovio.General.GDbType)pod_cis).DbValue;
                }
                if (zpusob_dor != null) {
                    columnValuesArray[11] = ((Telvovio.General.GDbType)zpusob_dor).DbValue;
                }
                if (druh_zas != null) {
                    columnValuesArray[12] = ((Telvovio.General.GDbType)druh_zas).DbValue;
                }
                if (dat_predani != null) {
                    columnValuesArray[13] = dat_predani.DbValue;
                }
                if (dat_prij_pod != null) {
                    columnValuesArray[14] = ((Telvovio.General.GDbType)dat_prij_pod).DbValue;
                }
                if (ixs_esu != null) {
                    columnValuesArray[15] = ((Telvovio.General.GDbType)ixs_esu).DbValue;
                }
                if (esu_txt != null) {
                    columnValuesArray[16] = ((Telvovio.General.GDbType)esu_txt).DbValue;
                }
                if (s_pio_txt != null) {
                    columnValuesArray[17] = ((Telvovio.General.GDbType)s_pio_txt).DbValue;
                }
                if (ixs_typ_txt != null) {
                    columnValuesArray[18] = ((Telvovio.General.GDbType)ixs_typ_txt).DbValue;
                }
                if (nazev_fun_akt != null) {
                    columnValuesArray[19] = ((Telvovio.General.GDbType)nazev_fun_akt).DbValue;
                }
                if (poznamka != null) {
                    columnValuesArray[20] = ((Telvovio.General.GDbType)poznamka).DbValue;
                }
                if (zpusob_dor_txt != null) {
                    columnValuesArray[21] = ((Telvovio.General.GDbType)zpusob_dor_txt).DbValue;
                }
                if (nazev_su_do != null) {
                    columnValuesArray[22] = ((Telvovio.General.GDbType)nazev_su_do).DbValue;
                }
                if (nazev_su != null) {
                    columnValuesArray[23] = ((Telvovio.General.GDbType)nazev_su).DbValue;
                }
                if (nazev_rf != null) {
                    columnValuesArray[24] = ((Telvovio.General.GDbType)nazev_rf).DbValue;
                }
                if (typ_ag_txt != null) {
                    columnValuesArray[25] = ((Telvovio.General.GDbType)typ_ag_txt).DbValue;
                }
                if (dat_zmena != null) {
                    columnValuesArray[26] = ((Telvovio.General.GDbType)dat_zmena).DbValue;
                }
                if (dat_doruc != null) {
                    columnValuesArray[27] = ((Telvovio.General.GDbType)dat_doruc).DbValue;
                }
                if (doctype_bitmap != null) {
                    columnValuesArray[28] = ((Telvovio.General.GDbType)doctype_bitmap).DbValue;
                }
                if (el_bitmap != null) {
                    columnValuesArray[29] = ((Telvovio.General.GDbType)el_bitmap).DbValue;
                }
                if (typ_entity_ico != null) {
                    columnValuesArray[30] = ((Telvovio.General.GDbType)typ_entity_ico).DbValue;
                }
                if (pozice_spis_ico != null) {
                    columnValuesArray[31] = ((Telvovio.General.GDbType)pozice_spis_ico).DbValue;
                }
                if (technicke_vlastnosti_ico != null) {
                    columnValuesArray[32] = ((Telvovio.General.GDbType)technicke_vlastnosti_ico).DbValue;
                }
                if (stav_zpracovani_ico != null) {
                    columnValuesArray[33] = ((Telvovio.General.GDbType)stav_zpracovani_ico).DbValue;
                }
                if (m_err != null) {
                    columnValuesArray[34] = ((Telvovio.General.GDbType)m_err).DbValue;
                }
                if (m_vyber != null) {
                    columnValuesArray[35] = ((Telvovio.General.GDbType)m_vyber).DbValue;
                }
                // Setting ItemArray writes every slot while the row is still detached, so the add
                // below sees the complete set of values at once.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Adds a row that holds only the NewRow defaults, with ixp as DBNull, and returns it.
            /// Values set on it afterwards are changes to a row already in the table, so each one
            /// raises the row change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Enumerates the rows as SeznamRow through the Rows wrapper, matching the non-generic
            /// enumerator above.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return (this.Rows).GetEnumerator();;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Typed owning table, cached at construction. Every property reaches its column
            /// through this field, so the table's column fields must be bound before rows are read
            /// or written.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Called from the table's NewRowFromBuilder, so base.Table is a SeznamDataTable and
            /// the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(base.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp {
                // GString.Parse receives the raw column value, which is DBNull when unset,
                // together with the column's MaxLength cast to ushort: 12 for this column.
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
                }
                // A null wrapper, or one whose IsNull is true, clears the column to DBNull,
                // writing only if it is not already DBNull. Otherwise the string is written only
                // when it differs from the stored one. Skipping identical writes keeps the row
                // from raising change events and from being marked Modified when nothing changed.
                set {
                    object obj = base[this.tableSeznam.ixpColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.ixpColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    // The type test comes first because obj can be DBNull, and && stops there, so
                    // the string cast is never applied to it. Example: stored DBNull and new "A"
                    // fails the test, so "A" is written; stored "A" and new "A" passes, so nothing
                    // is written.
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        // A value longer than 12 characters is rejected here by the column's
                        // MaxLength.
                        base[this.tableSeznam.ixpColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString nazev {
                get {
                    // Length 100 is passed to Parse, matching both the column limit and the
                    // GLength attribute above.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.nazevColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.nazevColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.nazevColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString vlastnik {
                get {
                    // This column has no MaxLength, so the value is -1, and the cast to ushort
                    // gives 65535 in the default unchecked context. The same happens for every
                    // string property without a GLength attribute.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.vlastnikColumn], (ushort)this.tableSeznam.vlastnikColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.vlastnikColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.vlastnikColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.vlastnikColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString akt_znacka {
                get {
                    // Length 50, shared with znacka_odes and poznamka.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.akt_znackaColumn], (ushort)this.tableSeznam.akt_znackaColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.akt_znackaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.akt_znackaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.akt_znackaColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                    // GInt32.Parse receives a boxed int or DBNull; a new row holds DBNull here
                    // because this column has no default.
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.por_cisloColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.por_cisloColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.por_cisloColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue is read only after the null and IsNull checks above, so it is
                    // taken from a wrapper that holds a value.
                    int newValue = value.BaseValue;
                    // The unboxing cast to int is guarded by the exact type check, since unboxing
                    // DBNull would throw. Example: stored 5 and new 5 is skipped; stored DBNull
                    // and new 5 writes 5.
                    if (!((obj.GetType() == typeof(int) 
                                && (newValue == ((int)(obj)))))) {
                        base[this.tableSeznam.por_cisloColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString misto_vzniku {
                get {
                    // Length 100, the same limit as nazev.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.misto_vznikuColumn], (ushort)this.tableSeznam.misto_vznikuColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.misto_vznikuColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.misto_vznikuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.misto_vznikuColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_pod {
                get {
                    // GDateTime.Parse receives the stored DateTime boxed, or DBNull when the value
                    // is unset.
                    return Telvovio.General.GDateTime.Parse(base[this.tableSeznam.dat_podColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.dat_podColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.dat_podColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue gives a DateTime, which is stored unchanged in the DateTime
                    // column.
                    global::System.DateTime newValue = value.BaseValue;
                    // DateTime equality compares ticks only and ignores Kind, so a new value with
                    // the same ticks as the stored one is skipped even if its Kind differs.
                    if (!((obj.GetType() == typeof(global::System.DateTime) 
                                && (newValue == ((global::System.DateTime)(obj)))))) {
                        base[this.tableSeznam.dat_podColumn] = newValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_odes {
                get {
                    // Read through GDate over a DateTime column; the setter below stores the
                    // DateTime from BaseValue unchanged, just as the GDateTime properties do.
                    return Telvovio.General.GDate.Parse(base[this.tableSeznam.dat_odesColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.dat_odesColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.dat_odesColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(global::System.DateTime) 
                                && (newValue == ((global::System.DateTime)(obj)))))) {
                        base[this.tableSeznam.dat_odesColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString znacka_odes {
                get {
                    // Length 50 is passed to Parse; writing a 51-character string is rejected by
                    // the column.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.znacka_odesColumn], (ushort)this.tableSeznam.znacka_odesColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.znacka_odesColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.znacka_odesColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.znacka_odesColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_ze_dne {
                get {
                    // Another GDate view over a DateTime column, with the same null and
                    // unchanged-value rules as dat_odes.
                    return Telvovio.General.GDate.Parse(base[this.tableSeznam.dat_ze_dneColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.dat_ze_dneColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.dat_ze_dneColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(global::System.DateTime) 
                                && (newValue == ((global::System.DateTime)(obj)))))) {
                        base[this.tableSeznam.dat_ze_dneColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(30, 0)]
            public Telvovio.General.GString pod_cis {
                get {
                    // Length 30 is passed to Parse; a 31-character pod_cis is rejected by the
                    // column when written.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.pod_cisColumn], (ushort)this.tableSeznam.pod_cisColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.pod_cisColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.pod_cisColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.pod_cisColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zpusob_dor {
                get {
                    // Int16 column without a default, so this parses DBNull on a new row until a
                    // value is set.
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.zpusob_dorColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.zpusob_dorColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.zpusob_dorColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    // The column converts stored values to Int16, so obj is either a boxed short
                    // or DBNull, and the type test separates exactly those two cases before the
                    // unboxing comparison.
                    if (!((obj.GetType() == typeof(short) 
                                && (newValue == ((short)(obj)))))) {
                        base[this.tableSeznam.zpusob_dorColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 druh_zas {
                get {
                    // Same Int16 handling as zpusob_dor: DBNull on a new row, GInt16 wrapper on
                    // read.
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.druh_zasColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.druh_zasColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.druh_zasColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    short newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(short) 
                                && (newValue == ((short)(obj)))))) {
                        base[this.tableSeznam.druh_zasColumn] = newValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate dat_predani {
                get {
                    // The third GDate property, again over a DateTime column.
                    return Telvovio.General.GDate.Parse(base[this.tableSeznam.dat_predaniColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.dat_predaniColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.dat_predaniColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(global::System.DateTime) 
                                && (newValue == ((global::System.DateTime)(obj)))))) {
                        base[this.tableSeznam.dat_predaniColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_prij_pod {
                get {
                    // GDateTime view; like dat_pod, its value keeps the stored time of day.
                    return Telvovio.General.GDateTime.Parse(base[this.tableSeznam.dat_prij_podColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.dat_prij_podColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.dat_prij_podColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(global::System.DateTime) 
                                && (newValue == ((global::System.DateTime)(obj)))))) {
                        base[this.tableSeznam.dat_prij_podColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_esu {
                get {
                    // Length 12, the same limit as the key column ixp.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ixs_esuColumn], (ushort)this.tableSeznam.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.ixs_esuColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.ixs_esuColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.ixs_esuColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString esu_txt {
                get {
                    // Length 254, the largest explicit limit in this table.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.esu_txtColumn], (ushort)this.tableSeznam.esu_txtColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.esu_txtColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.esu_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.esu_txtColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString s_pio_txt {
                get {
                    // No limit on this column, so Parse receives 65535.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.s_pio_txtColumn], (ushort)this.tableSeznam.s_pio_txtColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.s_pio_txtColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.s_pio_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.s_pio_txtColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ixs_typ_txt {
                get {
                    // Unlimited string column; like s_pio_txt, its Parse call receives 65535 as
                    // the length.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.ixs_typ_txtColumn], (ushort)this.tableSeznam.ixs_typ_txtColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.ixs_typ_txtColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.ixs_typ_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.ixs_typ_txtColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_fun_akt {
                get {
                    // Unlimited string column, read and written with the same null and equality
                    // rules as the limited ones.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.nazev_fun_aktColumn], (ushort)this.tableSeznam.nazev_fun_aktColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.nazev_fun_aktColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.nazev_fun_aktColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.nazev_fun_aktColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    // Length 50 is passed to Parse, and the column rejects longer values.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.poznamkaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.poznamkaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.poznamkaColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString zpusob_dor_txt {
                get {
                    // Unlimited string column; whether Parse applies its 65535 argument is left to
                    // GString.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.zpusob_dor_txtColumn], (ushort)this.tableSeznam.zpusob_dor_txtColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.zpusob_dor_txtColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.zpusob_dor_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.zpusob_dor_txtColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_su_do {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.nazev_su_doColumn], (ushort)this.tableSeznam.nazev_su_doColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.nazev_su_doColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.nazev_su_doColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.nazev_su_doColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_su {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.nazev_suColumn], (ushort)this.tableSeznam.nazev_suColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.nazev_suColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.nazev_suColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.nazev_suColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString nazev_rf {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.nazev_rfColumn], (ushort)this.tableSeznam.nazev_rfColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.nazev_rfColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.nazev_rfColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.nazev_rfColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString typ_ag_txt {
                get {
                    // Last of the unlimited text columns before the DateTime group; the setter
                    // writes only changed strings.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.typ_ag_txtColumn], (ushort)this.tableSeznam.typ_ag_txtColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.typ_ag_txtColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.typ_ag_txtColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.typ_ag_txtColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    // GDateTime view; a write with the same ticks as the stored value is skipped
                    // by the equality check in the setter.
                    return Telvovio.General.GDateTime.Parse(base[this.tableSeznam.dat_zmenaColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.dat_zmenaColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(global::System.DateTime) 
                                && (newValue == ((global::System.DateTime)(obj)))))) {
                        base[this.tableSeznam.dat_zmenaColumn] = newValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_doruc {
                get {
                    // GDateTime view with the same rules as dat_zmena.
                    return Telvovio.General.GDateTime.Parse(base[this.tableSeznam.dat_dorucColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.dat_dorucColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.dat_dorucColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(global::System.DateTime) 
                                && (newValue == ((global::System.DateTime)(obj)))))) {
                        base[this.tableSeznam.dat_dorucColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 doctype_bitmap {
                get {
                    // New rows start at 0 here because of the column default, so Parse sees a
                    // boxed 0 rather than DBNull unless the value was cleared by assigning null.
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.doctype_bitmapColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.doctype_bitmapColumn];
                    // Assigning null stores DBNull, not the column default of 0.
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.doctype_bitmapColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(int) 
                                && (newValue == ((int)(obj)))))) {
                        base[this.tableSeznam.doctype_bitmapColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 el_bitmap {
                get {
                    // Defaults to 0, like doctype_bitmap; Parse sees a boxed int unless the column
                    // was cleared.
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.el_bitmapColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.el_bitmapColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.el_bitmapColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(int) 
                                && (newValue == ((int)(obj)))))) {
                        base[this.tableSeznam.el_bitmapColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 typ_entity_ico {
                get {
                    // First of the four icon columns, all Int32 with a default of 0.
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.typ_entity_icoColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.typ_entity_icoColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.typ_entity_icoColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(int) 
                                && (newValue == ((int)(obj)))))) {
                        base[this.tableSeznam.typ_entity_icoColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 pozice_spis_ico {
                get {
                    // Int32 icon column with a default of 0; the setter skips writes that leave
                    // the value unchanged.
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.pozice_spis_icoColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.pozice_spis_icoColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.pozice_spis_icoColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(int) 
                                && (newValue == ((int)(obj)))))) {
                        base[this.tableSeznam.pozice_spis_icoColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 technicke_vlastnosti_ico {
                get {
                    // Int32 icon column with a default of 0 and the same null and equality rules.
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.technicke_vlastnosti_icoColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.technicke_vlastnosti_icoColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.technicke_vlastnosti_icoColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(int) 
                                && (newValue == ((int)(obj)))))) {
                        base[this.tableSeznam.technicke_vlastnosti_icoColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 stav_zpracovani_ico {
                get {
                    // Last Int32 icon column with a default of 0.
                    return Telvovio.General.GInt32.Parse(base[this.tableSeznam.stav_zpracovani_icoColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.stav_zpracovani_icoColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.stav_zpracovani_icoColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    int newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(int) 
                                && (newValue == ((int)(obj)))))) {
                        base[this.tableSeznam.stav_zpracovani_icoColumn] = newValue;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString m_err {
                get {
                    // No MaxLength on this column, so Parse receives 65535.
                    return Telvovio.General.GString.Parse(base[this.tableSeznam.m_errColumn], (ushort)this.tableSeznam.m_errColumn.MaxLength, true);
                }
                set {
                    object obj = base[this.tableSeznam.m_errColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.m_errColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    string newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(string) 
                                && (newValue == ((string)(obj)))))) {
                        base[this.tableSeznam.m_errColumn] = newValue;
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 m_vyber {
                get {
                    // The default of (short)0 means a new row reads 0 here, not DBNull.
                    return Telvovio.General.GInt16.Parse(base[this.tableSeznam.m_vyberColumn]);
                }
                set {
                    object obj = base[this.tableSeznam.m_vyberColumn];
                    if (value == null || ((Telvovio.General.GDbType)value).IsNull) {
                        if (obj != System.DBNull.Value) {
                            base[this.tableSeznam.m_vyberColumn] = System.DBNull.Value;
                        }
                        return;
                    }
                    // BaseValue is a short, matching the Int16 column, so the comparison below
                    // unboxes the same type it tested for.
                    short newValue = value.BaseValue;
                    if (!((obj.GetType() == typeof(short) 
                                && (newValue == ((short)(obj)))))) {
                        base[this.tableSeznam.m_vyberColumn] = newValue;
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row and action are fixed at construction and exposed read-only; each On*
            /// override of the table creates one instance for every typed event it raises.
            /// </summary>
            private SeznamRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action as given, without any checks; the table always passes the
            /// row cast to SeznamRow and the action of the base event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row the event concerns; for the Deleted event it is already in the Deleted
            /// state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction from the base event, for example Add when a row is added, Change
            /// after a column write, and Delete for the deleting and deleted events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        /// <summary>
        /// Names the columns in InitClass order, so each member's value equals the column's
        /// position: ixp is 0, dat_pod 6 and m_vyber 35. Reordering the columns without reordering
        /// this enum breaks that match.
        /// </summary>
        public enum ColSeznam {
            ixp,
            nazev,
            vlastnik,
            akt_znacka,
            por_cislo,
            misto_vzniku,
            dat_pod,
            dat_odes,
            znacka_odes,
            dat_ze_dne,
            pod_cis,
            zpusob_dor,
            druh_zas,
            dat_predani,
            dat_prij_pod,
            ixs_esu,
            esu_txt,
            s_pio_txt,
            ixs_typ_txt,
            nazev_fun_akt,
            poznamka,
            zpusob_dor_txt,
            nazev_su_do,
            nazev_su,
            nazev_rf,
            typ_ag_txt,
            dat_zmena,
            dat_doruc,
            doctype_bitmap,
            el_bitmap,
            typ_entity_ico,
            pozice_spis_ico,
            technicke_vlastnosti_ico,
            stav_zpracovani_ico,
            m_err,
            m_vyber,
        }
        
        /// <summary>
        /// Signature shared by the four typed row events; sender is the SeznamDataTable that raises
        /// them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}
