/*
 * Defines a typed ADO.NET DataSet that holds one table, DetailEsu, with 86 fixed columns. It also
 * defines the typed row, the row-event argument, the column-index enum and the event delegate that
 * go with that table. The dataset constructor builds the table, and the table's InitClass creates
 * the columns in a fixed order that the ColDetailEsu values and the 86-slot array in
 * AddDetailEsuRow both rely on. Cached references (the dataset's table field and the table's
 * column fields) are refilled by InitVars after every path that can replace the schema:
 * deserialization, XML reads, cloning and table removal. Rows expose each column as a GString,
 * GInt16, GInt32, GDateTime or GDecimal property that parses the raw cell on read and writes back
 * only when the stored value would change.
 */
namespace Telvovio.Esu.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DetailEsuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
    public class DetailEsuDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        /// <summary>
        /// Cached reference to the DetailEsu table. InitClass sets it when it creates the table,
        /// and InitVars reads it again by name, so it becomes null once Tables holds no table
        /// called DetailEsu.
        /// </summary>
        private DetailEsuDataTable tableDetailEsu;

        /// <summary>
        /// Returns the cached field rather than looking the table up, so it is only current after
        /// InitVars has run. After the table is removed, SchemaChanged calls InitVars and this
        /// property then returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailEsuDataTable DetailEsu {
            get {
                return this.tableDetailEsu;
            }
        }

        /// <summary>
        /// Gets or sets the serialization mode for the <see cref="DetailEsuDataSet"/>.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            // The value is kept in _schemaSerializationMode. Clone copies it explicitly to the new
            // instance, so the clone writes its schema the same way as the original.
            set {
                this._schemaSerializationMode = value;
            }
        }

        /// <summary>
        /// Starts as IncludeSchema, and InitClass assigns the same value again. A new instance
        /// therefore serializes its schema along with its data unless a caller changes the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the fixed schema between BeginInit and EndInit, then subscribes one SchemaChanged
        /// handler instance to changes of both the table and the relation collections. The handler
        /// is attached after InitClass, so adding the DetailEsu table during construction produces
        /// no callback; SchemaChanged would ignore an addition anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailEsuDataSet() {
            // BeginInit and EndInit bracket schema construction as ISupportInitialize expects, and
            // InitClass has to run between them.
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Restores an instance from a SerializationInfo. The base call passes false, so the base
        /// does not build the schema and this constructor chooses how to do it. Binary payloads
        /// only need the table reference rebound. XML payloads carry the schema as a string under
        /// the key XmlSchema, which is either rebuilt through a scratch DataSet (IncludeSchema) or
        /// read straight into this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailEsuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary case this constructor reads no schema or data of its own.
            // InitVars(false) rebinds only the dataset's table field without calling the table's
            // InitVars. The handler is then attached and the constructor returns before
            // GetSerializationData is reached.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // info.GetValue throws if there is no XmlSchema entry, so every non-binary payload
            // must carry one.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first loaded into a plain DataSet. That lets the
            // DetailEsu table be replaced by a typed DetailEsuDataTable before any columns are
            // merged into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table is added only when the incoming schema names a DetailEsu table.
                // Otherwise Merge below copies whatever tables the schema has, and InitVars leaves
                // tableDetailEsu null.
                if ((ds.Tables["DetailEsu"] != null)) {
                    // The internal constructor copies name, prefix, capacity and any case, locale
                    // or namespace settings that differ from the scratch DataSet. The table starts
                    // without columns; Merge adds them.
                    base.Tables.Add(new DetailEsuDataTable(ds.Tables["DetailEsu"]));
                }
                // Dataset-level settings are copied before Merge, so this instance's name,
                // namespace, locale and case rules match the source while tables are matched and
                // merged. InitClass does not run on this path, so nothing else would set them.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints comes from the serialized schema here. The true that
                // InitClass assigns is never applied on this path.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the columns
                // of the scratch DetailEsu table into the typed table of the same name. It also
                // copies any other tables in the schema into this instance.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars has to follow Merge: only then do the columns exist for the table's
                // column fields to bind to.
                this.InitVars();
            }
            else {
                // Without IncludeSchema the schema string is read directly into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // GetSerializationData loads the row data from info into the schema built above, so it
            // must come after the schema exists.
            this.GetSerializationData(info, context);
            // The handler is attached last, so the table additions made while rebuilding the
            // schema raise no SchemaChanged calls.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// A DataSet override hook that rebuilds the fixed schema the same way as the public
        /// constructor, but without subscribing SchemaChanged. The base DataSet class decides when
        /// to call it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// base.Clone creates a new instance of this type and copies the schema without rows.
        /// InitVars then points the clone's tableDetailEsu, and its table's column fields, at the
        /// clone's own objects. The serialization mode is copied explicitly so the clone matches
        /// the original.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DetailEsuDataSet cln = ((DetailEsuDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps designer code serialization from writing the Tables collection;
        /// the constructor recreates the table instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// Returning false keeps designer code serialization from writing Relations; InitClass
        /// defines none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Implements the IXmlSerializable read path. With IncludeSchema the instance is Reset, the
        /// incoming XML (schema and data) is read into a scratch DataSet, a typed table is put in
        /// place when the XML has a DetailEsu table, and Merge brings over columns and rows.
        /// Otherwise ReadXml reads into this instance with its current schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears this instance's tables and relations first, so the typed DetailEsu
                // table added next does not clash with the one InitClass created.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ds.ReadXml reads both the inline schema and the data, so ds holds rows as well
                // as columns when Merge runs.
                ds.ReadXml(reader);
                if ((ds.Tables["DetailEsu"] != null)) {
                    base.Tables.Add(new DetailEsuDataTable(ds.Tables["DetailEsu"]));
                }
                // These settings are copied before Merge for the same reason as in the
                // serialization constructor: tables are matched with this instance's namespace and
                // case rules.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // This Merge copies rows as well as columns, because ds was filled by ReadXml
                // rather than by ReadXmlSchema alone.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Reads into the existing typed schema. InitVars then rebinds the cached fields in
                // case ReadXml added or replaced tables or columns.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces an XmlSchema object for this instance by writing the schema to memory and
        /// parsing it back. Both static schema providers call this on a fresh instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // With a null encoding, XmlTextWriter writes UTF-8 and omits the encoding attribute.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The position is rewound to 0 so the reader starts at the first written byte rather
            // than at the end of the stream.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Shorthand for InitVars(true), which also rebinds the table's column fields. Callers use
        /// it after every operation that can replace tables or columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks up the table named DetailEsu and casts it to the typed class. A table of that name
        /// that is not a DetailEsuDataTable would make the cast throw InvalidCastException. With
        /// initTable false only the dataset-level field is refreshed. UpdateFromNamespace(true), an
        /// inherited GDataSet member, runs on every call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableDetailEsu = ((DetailEsuDataTable)(base.Tables["DetailEsu"]));
            if ((initTable == true)) {
                // If the table is missing, the field stays null and the column rebinding is
                // skipped.
                if ((this.tableDetailEsu != null)) {
                    this.tableDetailEsu.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Sets the fixed identity of the dataset and creates its one table. Locale is fixed to
        /// en-US, so the string comparisons DataSet performs for sorting, filtering and constraints
        /// do not follow the machine culture. m_ixsxme, m_xmeta_ver and m_xmeta_subver are
        /// inherited fields that receive fixed values here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailEsuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.example/TR/data/Mdl.Seznam/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The field is set before the table is added, and no SchemaChanged handler is attached
            // yet, so nothing else observes the addition.
            this.tableDetailEsu = new DetailEsuDataTable();
            base.Tables.Add(this.tableDetailEsu);
            m_ixsxme = "Mdl.Seznam";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }

        /// <summary>
        /// Returning false keeps designer serialization from writing the DetailEsu property; the
        /// constructor recreates the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetailEsu() {
            return false;
        }

        /// <summary>
        /// Reacts only to removals from Tables or Relations, by calling InitVars. When DetailEsu
        /// itself is removed, the name lookup finds nothing and tableDetailEsu becomes null.
        /// Additions are ignored, so a DetailEsu table added by hand does not update the field
        /// until InitVars runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// The XmlSchemaProvider method named in the class attribute. It returns a complex type
        /// whose content is a sequence holding one xs:any element restricted to this dataset's
        /// namespace, and it makes sure the dataset's own schema is present in xs. A new
        /// DetailEsuDataSet is built only to read its namespace and schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DetailEsuDataSet ds = new DetailEsuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // Restricting xs:any to the dataset namespace limits the wrapper's content to elements
            // from that namespace.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already holds schemas for the target namespace, each one is written to s2 and
            // compared with the dataset schema written to s1; returning early leaves xs unchanged.
            // Example: if s1 is 1200 bytes and a stored schema writes 1180, the length test fails
            // and the next stored schema is tried.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The dataset schema is written to s1 once, before the loop, and reused for
                    // every comparison.
                    dsSchema.Write(s1);
                    // xs.Schemas can return several schemas for one namespace; they are checked in
                    // order until one passes.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated for each candidate, so it holds only that schema's
                        // bytes.
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop advances both streams together, one byte per iteration, and
                            // stops at the end of s1 or at the first pair of bytes that differ.
                            // The body is empty because the condition does all the work.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // The early return is taken when s1's position has reached its length
                            // after the loop.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both memory streams on every path, including the
                    // early return.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no stored schema passed the comparison, or when xs had none for the
            // namespace; the dataset schema is then added to xs before the type is returned.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// The new declaration returns base.Tables unchanged and adds the Hidden designer
        /// serialization attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        /// The new declaration returns base.Relations unchanged and adds the Hidden designer
        /// serialization attribute.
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
        public class DetailEsuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<DetailEsuRow>  {
            
            /// <summary>
            /// Column ixs_esu, string, ordinal 0. InitClass creates it, and InitVars rebinds it by
            /// name after any schema rebuild.
            /// </summary>
            private global::System.Data.DataColumn columnixs_esu;
            
            /// <summary>
            /// Column lic, string, ordinal 1. Set by InitClass, refreshed by InitVars, and read by
            /// the row's lic property.
            /// </summary>
            private global::System.Data.DataColumn columnlic;
            
            /// <summary>
            /// Column aktivita, short, ordinal 2, the first short-typed column in InitClass order.
            /// </summary>
            private global::System.Data.DataColumn columnaktivita;
            
            /// <summary>
            /// Column arw, short, ordinal 3. DetailEsuRow.arw unboxes its cell as short.
            /// </summary>
            private global::System.Data.DataColumn columnarw;
            
            /// <summary>
            /// Column poznamka, string, ordinal 4. If it is null after InitVars, the loaded schema
            /// had no column of that name.
            /// </summary>
            private global::System.Data.DataColumn columnpoznamka;
            
            /// <summary>
            /// Column dat_zmena, DateTime, ordinal 5, the first of the five DateTime columns.
            /// </summary>
            private global::System.Data.DataColumn columndat_zmena;
            
            /// <summary>
            /// Column zmenu_prov, string, ordinal 6, filled from slot 6 by AddDetailEsuRow.
            /// </summary>
            private global::System.Data.DataColumn columnzmenu_prov;
            
            /// <summary>
            /// Column zkratka, string, ordinal 7.
            /// </summary>
            private global::System.Data.DataColumn columnzkratka;
            
            /// <summary>
            /// Column nazev, string, ordinal 8. Its MaxLength is passed to GString.Parse on every
            /// read.
            /// </summary>
            private global::System.Data.DataColumn columnnazev;
            
            /// <summary>
            /// Column ob_jmeno, string, ordinal 9.
            /// </summary>
            private global::System.Data.DataColumn columnob_jmeno;
            
            /// <summary>
            /// Column typ_esu, short, ordinal 10.
            /// </summary>
            private global::System.Data.DataColumn columntyp_esu;
            
            /// <summary>
            /// Column stupen_ver, short, ordinal 11.
            /// </summary>
            private global::System.Data.DataColumn columnstupen_ver;
            
            /// <summary>
            /// Column ixs_nad, string, ordinal 12.
            /// </summary>
            private global::System.Data.DataColumn columnixs_nad;
            
            /// <summary>
            /// Column stat, short, ordinal 13. This is a different column from stat_sp, which is
            /// also short, at ordinal 71.
            /// </summary>
            private global::System.Data.DataColumn columnstat;
            
            /// <summary>
            /// Column psc, string, ordinal 14.
            /// </summary>
            private global::System.Data.DataColumn columnpsc;
            
            /// <summary>
            /// Column obec, string, ordinal 15. cs_obec at ordinal 35 is a separate string column.
            /// </summary>
            private global::System.Data.DataColumn columnobec;
            
            /// <summary>
            /// Column cast_obce, string, ordinal 16.
            /// </summary>
            private global::System.Data.DataColumn columncast_obce;
            
            /// <summary>
            /// Column ulice, string, ordinal 17. cs_ulice at ordinal 34 is a separate column.
            /// </summary>
            private global::System.Data.DataColumn columnulice;
            
            /// <summary>
            /// Column cor, string, ordinal 18.
            /// </summary>
            private global::System.Data.DataColumn columncor;
            
            /// <summary>
            /// Column cpop, string, ordinal 19.
            /// </summary>
            private global::System.Data.DataColumn columncpop;
            
            /// <summary>
            /// Column ico, string, ordinal 20.
            /// </summary>
            private global::System.Data.DataColumn columnico;
            
            /// <summary>
            /// Column dic, string, ordinal 21.
            /// </summary>
            private global::System.Data.DataColumn columndic;
            
            /// <summary>
            /// Column tel, string, ordinal 22.
            /// </summary>
            private global::System.Data.DataColumn columntel;
            
            /// <summary>
            /// Column mail, string, ordinal 23.
            /// </summary>
            private global::System.Data.DataColumn columnmail;
            
            /// <summary>
            /// Column fax, string, ordinal 24.
            /// </summary>
            private global::System.Data.DataColumn columnfax;
            
            /// <summary>
            /// Column ixs_su, string, ordinal 25.
            /// </summary>
            private global::System.Data.DataColumn columnixs_su;
            
            /// <summary>
            /// Column priz_eko, short, ordinal 26.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_eko;
            
            /// <summary>
            /// Column priz_int, short, ordinal 27.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_int;
            
            /// <summary>
            /// Column num_pod, short, ordinal 28.
            /// </summary>
            private global::System.Data.DataColumn columnnum_pod;
            
            /// <summary>
            /// Column num_zast, short, ordinal 29.
            /// </summary>
            private global::System.Data.DataColumn columnnum_zast;
            
            /// <summary>
            /// Column cs_nazev, string, ordinal 30.
            /// </summary>
            private global::System.Data.DataColumn columncs_nazev;
            
            /// <summary>
            /// Column cs_zkratka, string, ordinal 31.
            /// </summary>
            private global::System.Data.DataColumn columncs_zkratka;
            
            /// <summary>
            /// Column typ_org, short, ordinal 32.
            /// </summary>
            private global::System.Data.DataColumn columntyp_org;
            
            /// <summary>
            /// Column dat_mpd, DateTime, ordinal 33, the second DateTime column.
            /// </summary>
            private global::System.Data.DataColumn columndat_mpd;
            
            /// <summary>
            /// Column cs_ulice, string, ordinal 34.
            /// </summary>
            private global::System.Data.DataColumn columncs_ulice;
            
            /// <summary>
            /// Column cs_obec, string, ordinal 35.
            /// </summary>
            private global::System.Data.DataColumn columncs_obec;
            
            /// <summary>
            /// Column esu_txt, string, ordinal 36.
            /// </summary>
            private global::System.Data.DataColumn columnesu_txt;
            
            /// <summary>
            /// Column rc, string, ordinal 37, exposed through rcColumn and the row's rc property.
            /// </summary>
            private global::System.Data.DataColumn columnrc;
            
            /// <summary>
            /// Column ixs_prev, string, ordinal 38.
            /// </summary>
            private global::System.Data.DataColumn columnixs_prev;
            
            /// <summary>
            /// Column jmeno, string, ordinal 39.
            /// </summary>
            private global::System.Data.DataColumn columnjmeno;
            
            /// <summary>
            /// Column prijmeni, string, ordinal 40. rod_prijmeni at ordinal 81 is a separate
            /// column.
            /// </summary>
            private global::System.Data.DataColumn columnprijmeni;
            
            /// <summary>
            /// Column tit_pred, string, ordinal 41.
            /// </summary>
            private global::System.Data.DataColumn columntit_pred;
            
            /// <summary>
            /// Column tit_za, string, ordinal 42.
            /// </summary>
            private global::System.Data.DataColumn columntit_za;
            
            /// <summary>
            /// Column pobox, string, ordinal 43.
            /// </summary>
            private global::System.Data.DataColumn columnpobox;
            
            /// <summary>
            /// Column st1, string, ordinal 44. st1 to st7 occupy consecutive ordinals 44 to 50,
            /// while st0 sits apart at 60.
            /// </summary>
            private global::System.Data.DataColumn columnst1;
            
            /// <summary>
            /// Column st2, string, ordinal 45.
            /// </summary>
            private global::System.Data.DataColumn columnst2;
            
            /// <summary>
            /// Column st3, string, ordinal 46.
            /// </summary>
            private global::System.Data.DataColumn columnst3;
            
            /// <summary>
            /// Column st4, string, ordinal 47.
            /// </summary>
            private global::System.Data.DataColumn columnst4;
            
            /// <summary>
            /// Column st5, string, ordinal 48.
            /// </summary>
            private global::System.Data.DataColumn columnst5;
            
            /// <summary>
            /// Column st6, string, ordinal 49.
            /// </summary>
            private global::System.Data.DataColumn columnst6;
            
            /// <summary>
            /// Column st7, string, ordinal 50, the last of the consecutive st columns.
            /// </summary>
            private global::System.Data.DataColumn columnst7;
            
            /// <summary>
            /// Column ixs_puv, string, ordinal 51.
            /// </summary>
            private global::System.Data.DataColumn columnixs_puv;
            
            /// <summary>
            /// Column ixs_obj, string, ordinal 52.
            /// </summary>
            private global::System.Data.DataColumn columnixs_obj;
            
            /// <summary>
            /// Column ixs_adr, string, ordinal 53.
            /// </summary>
            private global::System.Data.DataColumn columnixs_adr;
            
            /// <summary>
            /// Column ixs_org, string, ordinal 54.
            /// </summary>
            private global::System.Data.DataColumn columnixs_org;
            
            /// <summary>
            /// Column ixs_oso, string, ordinal 55.
            /// </summary>
            private global::System.Data.DataColumn columnixs_oso;
            
            /// <summary>
            /// Column ixs_eko, string, ordinal 56.
            /// </summary>
            private global::System.Data.DataColumn columnixs_eko;
            
            /// <summary>
            /// Column ur_pri, short, ordinal 57.
            /// </summary>
            private global::System.Data.DataColumn columnur_pri;
            
            /// <summary>
            /// Column adresa_kod, string, ordinal 58.
            /// </summary>
            private global::System.Data.DataColumn columnadresa_kod;
            
            /// <summary>
            /// Column priz_dph, short, ordinal 59.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_dph;
            
            /// <summary>
            /// Column st0, string, ordinal 60. It is added after priz_dph, not before st1, so its
            /// ordinal does not follow the st1 to st7 run.
            /// </summary>
            private global::System.Data.DataColumn columnst0;
            
            /// <summary>
            /// Column pco, int, ordinal 61, the first of the five int columns.
            /// </summary>
            private global::System.Data.DataColumn columnpco;
            
            /// <summary>
            /// Column z_int, short, ordinal 62.
            /// </summary>
            private global::System.Data.DataColumn columnz_int;
            
            /// <summary>
            /// Column typ_ag, short, ordinal 63.
            /// </summary>
            private global::System.Data.DataColumn columntyp_ag;
            
            /// <summary>
            /// Column neakt_oba_int, short, ordinal 64.
            /// </summary>
            private global::System.Data.DataColumn columnneakt_oba_int;
            
            /// <summary>
            /// Column dat_nar, DateTime, ordinal 65.
            /// </summary>
            private global::System.Data.DataColumn columndat_nar;
            
            /// <summary>
            /// Column bio, decimal, ordinal 66, the only decimal column.
            /// </summary>
            private global::System.Data.DataColumn columnbio;
            
            /// <summary>
            /// Column url, string, ordinal 67.
            /// </summary>
            private global::System.Data.DataColumn columnurl;
            
            /// <summary>
            /// Column typ_upadku, short, ordinal 68.
            /// </summary>
            private global::System.Data.DataColumn columntyp_upadku;
            
            /// <summary>
            /// Column dat_akt_rob, DateTime, ordinal 69.
            /// </summary>
            private global::System.Data.DataColumn columndat_akt_rob;
            
            /// <summary>
            /// Column kod_o, int, ordinal 70.
            /// </summary>
            private global::System.Data.DataColumn columnkod_o;
            
            /// <summary>
            /// Column stat_sp, short, ordinal 71.
            /// </summary>
            private global::System.Data.DataColumn columnstat_sp;
            
            /// <summary>
            /// Column gps_sirka, string, ordinal 72. It is held as text, not as a numeric type.
            /// </summary>
            private global::System.Data.DataColumn columngps_sirka;
            
            /// <summary>
            /// Column gps_delka, string, ordinal 73, also held as text.
            /// </summary>
            private global::System.Data.DataColumn columngps_delka;
            
            /// <summary>
            /// Column priz_umrti, short, ordinal 74.
            /// </summary>
            private global::System.Data.DataColumn columnpriz_umrti;
            
            /// <summary>
            /// Column dat_umrti, DateTime, ordinal 75, the last DateTime column.
            /// </summary>
            private global::System.Data.DataColumn columndat_umrti;
            
            /// <summary>
            /// Column oc, string, ordinal 76.
            /// </summary>
            private global::System.Data.DataColumn columnoc;
            
            /// <summary>
            /// Column id_ds, string, ordinal 77.
            /// </summary>
            private global::System.Data.DataColumn columnid_ds;
            
            /// <summary>
            /// Column pohlavi, int, ordinal 78.
            /// </summary>
            private global::System.Data.DataColumn columnpohlavi;
            
            /// <summary>
            /// Column rod_stav, int, ordinal 79.
            /// </summary>
            private global::System.Data.DataColumn columnrod_stav;
            
            /// <summary>
            /// Column typ_adr, int, ordinal 80, the last int column.
            /// </summary>
            private global::System.Data.DataColumn columntyp_adr;
            
            /// <summary>
            /// Column rod_prijmeni, string, ordinal 81.
            /// </summary>
            private global::System.Data.DataColumn columnrod_prijmeni;
            
            /// <summary>
            /// Column misto_nar, string, ordinal 82.
            /// </summary>
            private global::System.Data.DataColumn columnmisto_nar;
            
            /// <summary>
            /// Column prezdivka, string, ordinal 83.
            /// </summary>
            private global::System.Data.DataColumn columnprezdivka;
            
            /// <summary>
            /// Column ixs_esu_zam, string, ordinal 84.
            /// </summary>
            private global::System.Data.DataColumn columnixs_esu_zam;
            
            /// <summary>
            /// Column id_gex, string, ordinal 85, the last column. AddDetailEsuRow's array of 86
            /// ends at this slot.
            /// </summary>
            private global::System.Data.DataColumn columnid_gex;
            
            /// <summary>
            /// Each ...Column property returns the DataColumn cached in its field, with no lookup.
            /// The field is null if InitVars ran on a table lacking a column of that name.
            /// DetailEsuRow reads these properties on every property access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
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
            
            /// <summary>
            /// Returns the DateTime column dat_zmena. DetailEsuRow.dat_zmena unboxes values from
            /// this column as DateTime.
            /// </summary>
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
            public global::System.Data.DataColumn ob_jmenoColumn {
                get {
                    return this.columnob_jmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stupen_verColumn {
                get {
                    return this.columnstupen_ver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_nadColumn {
                get {
                    return this.columnixs_nad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statColumn {
                get {
                    return this.columnstat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obecColumn {
                get {
                    return this.columnobec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cast_obceColumn {
                get {
                    return this.columncast_obce;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uliceColumn {
                get {
                    return this.columnulice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn corColumn {
                get {
                    return this.columncor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cpopColumn {
                get {
                    return this.columncpop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dicColumn {
                get {
                    return this.columndic;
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
            public global::System.Data.DataColumn ixs_suColumn {
                get {
                    return this.columnixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_ekoColumn {
                get {
                    return this.columnpriz_eko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_intColumn {
                get {
                    return this.columnpriz_int;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_podColumn {
                get {
                    return this.columnnum_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_zastColumn {
                get {
                    return this.columnnum_zast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_nazevColumn {
                get {
                    return this.columncs_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_zkratkaColumn {
                get {
                    return this.columncs_zkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_orgColumn {
                get {
                    return this.columntyp_org;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_uliceColumn {
                get {
                    return this.columncs_ulice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cs_obecColumn {
                get {
                    return this.columncs_obec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rcColumn {
                get {
                    return this.columnrc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_prevColumn {
                get {
                    return this.columnixs_prev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jmenoColumn {
                get {
                    return this.columnjmeno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prijmeniColumn {
                get {
                    return this.columnprijmeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tit_predColumn {
                get {
                    return this.columntit_pred;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tit_zaColumn {
                get {
                    return this.columntit_za;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poboxColumn {
                get {
                    return this.columnpobox;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st1Column {
                get {
                    return this.columnst1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st2Column {
                get {
                    return this.columnst2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st3Column {
                get {
                    return this.columnst3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st4Column {
                get {
                    return this.columnst4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st5Column {
                get {
                    return this.columnst5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st6Column {
                get {
                    return this.columnst6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st7Column {
                get {
                    return this.columnst7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_puvColumn {
                get {
                    return this.columnixs_puv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_objColumn {
                get {
                    return this.columnixs_obj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_adrColumn {
                get {
                    return this.columnixs_adr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_orgColumn {
                get {
                    return this.columnixs_org;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_osoColumn {
                get {
                    return this.columnixs_oso;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_ekoColumn {
                get {
                    return this.columnixs_eko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ur_priColumn {
                get {
                    return this.columnur_pri;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn adresa_kodColumn {
                get {
                    return this.columnadresa_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_dphColumn {
                get {
                    return this.columnpriz_dph;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn st0Column {
                get {
                    return this.columnst0;
                }
            }
            
            /// <summary>
            /// Returns the int column pco. Values in it are boxed int, which the row setter checks
            /// before unboxing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pcoColumn {
                get {
                    return this.columnpco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z_intColumn {
                get {
                    return this.columnz_int;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn neakt_oba_intColumn {
                get {
                    return this.columnneakt_oba_int;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_narColumn {
                get {
                    return this.columndat_nar;
                }
            }
            
            /// <summary>
            /// Returns bio, the one decimal column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bioColumn {
                get {
                    return this.columnbio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn urlColumn {
                get {
                    return this.columnurl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_upadkuColumn {
                get {
                    return this.columntyp_upadku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_akt_robColumn {
                get {
                    return this.columndat_akt_rob;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kod_oColumn {
                get {
                    return this.columnkod_o;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stat_spColumn {
                get {
                    return this.columnstat_sp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gps_sirkaColumn {
                get {
                    return this.columngps_sirka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gps_delkaColumn {
                get {
                    return this.columngps_delka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_umrtiColumn {
                get {
                    return this.columnpriz_umrti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_umrtiColumn {
                get {
                    return this.columndat_umrti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ocColumn {
                get {
                    return this.columnoc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_dsColumn {
                get {
                    return this.columnid_ds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pohlaviColumn {
                get {
                    return this.columnpohlavi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rod_stavColumn {
                get {
                    return this.columnrod_stav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_adrColumn {
                get {
                    return this.columntyp_adr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rod_prijmeniColumn {
                get {
                    return this.columnrod_prijmeni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn misto_narColumn {
                get {
                    return this.columnmisto_nar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prezdivkaColumn {
                get {
                    return this.columnprezdivka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_zamColumn {
                get {
                    return this.columnixs_esu_zam;
                }
            }
            
            /// <summary>
            /// Returns id_gex, the column at the final ordinal 85.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_gexColumn {
                get {
                    return this.columnid_gex;
                }
            }
            
            /// <summary>
            /// Reads Count from a freshly created Rows wrapper around base.Rows. Browsable(false)
            /// hides it from property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Returns the row at index cast to DetailEsuRow. The cast holds because
            /// NewRowFromBuilder makes every row this table creates a DetailEsuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailEsuRow this[int index] {
                get {
                    return ((DetailEsuRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base RowChanging event, carrying the row already
            /// typed.
            /// </summary>
            public event DetailEsuRowChangeEventHandler DetailEsuRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after the base RowChanged event.
            /// </summary>
            public event DetailEsuRowChangeEventHandler DetailEsuRowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting after the base RowDeleting event, before the row is marked
            /// deleted.
            /// </summary>
            public event DetailEsuRowChangeEventHandler DetailEsuRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted after the base RowDeleted event.
            /// </summary>
            public event DetailEsuRowChangeEventHandler DetailEsuRowDeleted;
            
            /// <summary>
            /// Sets TableName before building columns, because DetailEsuDataSet.InitVars and both
            /// XML paths find this table by the name DetailEsu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailEsuDataTable() {
                this.TableName = "DetailEsu";
                // BeginInit and EndInit bracket the addition of all 86 columns.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used while rebuilding from a serialized or XML schema. It copies the source table's
            /// name, prefix and minimum capacity, and copies case sensitivity, locale and namespace
            /// only when they differ from the source's DataSet; otherwise the typed table keeps
            /// inheriting them from the DataSet it joins. It creates no columns, because Merge adds
            /// them afterwards. table.DataSet must not be null, since it is read here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailEsuDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two different CultureInfo
                // objects for en-US count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three
                // inherited settings above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// After the base restores the table from the payload, InitVars binds the column fields
            /// to the restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailEsuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds a row created elsewhere, normally by NewDetailEsuRow; the add goes through the
            /// Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailEsuRow(DetailEsuRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration is delegated to the Rows wrapper, as is the generic
            /// GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone obtains its new instance from CreateInstance, so the result is a
            /// DetailEsuDataTable. InitVars then rebinds its column fields to the columns the clone
            /// actually holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailEsuDataTable cln = ((DetailEsuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable's cloning create this typed class instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailEsuDataTable();
            }
            
            /// <summary>
            /// Rebinds all 86 column fields by name. A name that is absent leaves its field null,
            /// because the DataColumnCollection string indexer returns null rather than throwing.
            /// Matching is by name, so a schema that lists the same columns in another order still
            /// binds every field correctly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnob_jmeno = base.Columns["ob_jmeno"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnstupen_ver = base.Columns["stupen_ver"];
                this.columnixs_nad = base.Columns["ixs_nad"];
                this.columnstat = base.Columns["stat"];
                this.columnpsc = base.Columns["psc"];
                this.columnobec = base.Columns["obec"];
                this.columncast_obce = base.Columns["cast_obce"];
                this.columnulice = base.Columns["ulice"];
                this.columncor = base.Columns["cor"];
                this.columncpop = base.Columns["cpop"];
                this.columnico = base.Columns["ico"];
                this.columndic = base.Columns["dic"];
                this.columntel = base.Columns["tel"];
                this.columnmail = base.Columns["mail"];
                this.columnfax = base.Columns["fax"];
                this.columnixs_su = base.Columns["ixs_su"];
                this.columnpriz_eko = base.Columns["priz_eko"];
                this.columnpriz_int = base.Columns["priz_int"];
                this.columnnum_pod = base.Columns["num_pod"];
                this.columnnum_zast = base.Columns["num_zast"];
                this.columncs_nazev = base.Columns["cs_nazev"];
                this.columncs_zkratka = base.Columns["cs_zkratka"];
                this.columntyp_org = base.Columns["typ_org"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columncs_ulice = base.Columns["cs_ulice"];
                this.columncs_obec = base.Columns["cs_obec"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnrc = base.Columns["rc"];
                this.columnixs_prev = base.Columns["ixs_prev"];
                this.columnjmeno = base.Columns["jmeno"];
                this.columnprijmeni = base.Columns["prijmeni"];
                this.columntit_pred = base.Columns["tit_pred"];
                this.columntit_za = base.Columns["tit_za"];
                this.columnpobox = base.Columns["pobox"];
                this.columnst1 = base.Columns["st1"];
                this.columnst2 = base.Columns["st2"];
                this.columnst3 = base.Columns["st3"];
                this.columnst4 = base.Columns["st4"];
                this.columnst5 = base.Columns["st5"];
                this.columnst6 = base.Columns["st6"];
                this.columnst7 = base.Columns["st7"];
                this.columnixs_puv = base.Columns["ixs_puv"];
                this.columnixs_obj = base.Columns["ixs_obj"];
                this.columnixs_adr = base.Columns["ixs_adr"];
                this.columnixs_org = base.Columns["ixs_org"];
                this.columnixs_oso = base.Columns["ixs_oso"];
                this.columnixs_eko = base.Columns["ixs_eko"];
                this.columnur_pri = base.Columns["ur_pri"];
                this.columnadresa_kod = base.Columns["adresa_kod"];
                this.columnpriz_dph = base.Columns["priz_dph"];
                this.columnst0 = base.Columns["st0"];
                this.columnpco = base.Columns["pco"];
                this.columnz_int = base.Columns["z_int"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columnneakt_oba_int = base.Columns["neakt_oba_int"];
                this.columndat_nar = base.Columns["dat_nar"];
                this.columnbio = base.Columns["bio"];
                this.columnurl = base.Columns["url"];
                this.columntyp_upadku = base.Columns["typ_upadku"];
                this.columndat_akt_rob = base.Columns["dat_akt_rob"];
                this.columnkod_o = base.Columns["kod_o"];
                this.columnstat_sp = base.Columns["stat_sp"];
                this.columngps_sirka = base.Columns["gps_sirka"];
                this.columngps_delka = base.Columns["gps_delka"];
                this.columnpriz_umrti = base.Columns["priz_umrti"];
                this.columndat_umrti = base.Columns["dat_umrti"];
                this.columnoc = base.Columns["oc"];
                this.columnid_ds = base.Columns["id_ds"];
                this.columnpohlavi = base.Columns["pohlavi"];
                this.columnrod_stav = base.Columns["rod_stav"];
                this.columntyp_adr = base.Columns["typ_adr"];
                this.columnrod_prijmeni = base.Columns["rod_prijmeni"];
                this.columnmisto_nar = base.Columns["misto_nar"];
                this.columnprezdivka = base.Columns["prezdivka"];
                this.columnixs_esu_zam = base.Columns["ixs_esu_zam"];
                this.columnid_gex = base.Columns["id_gex"];
            }
            
            /// <summary>
            /// Creates the 86 columns in a fixed order: 57 string, 18 short, 5 int, 5 DateTime and
            /// 1 decimal, with no expressions and all mapped as XML elements. The order gives each
            /// column its ordinal, which has to agree with the ColDetailEsu values and the slots
            /// AddDetailEsuRow fills. For example, pco is added 62nd and so sits at index 61. No
            /// MaxLength, default value or null rule is set here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // ixs_esu is added first and therefore has ordinal 0, matching
                // ColDetailEsu.ixs_esu and slot 0 in AddDetailEsuRow.
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // aktivita is the first short column; its cells hold boxed short values.
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnarw = new global::System.Data.DataColumn("arw", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarw);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                // dat_zmena is the first of five DateTime columns, at ordinal 5.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnob_jmeno = new global::System.Data.DataColumn("ob_jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnob_jmeno);
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnstupen_ver = new global::System.Data.DataColumn("stupen_ver", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstupen_ver);
                this.columnixs_nad = new global::System.Data.DataColumn("ixs_nad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_nad);
                this.columnstat = new global::System.Data.DataColumn("stat", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat);
                this.columnpsc = new global::System.Data.DataColumn("psc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsc);
                this.columnobec = new global::System.Data.DataColumn("obec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec);
                this.columncast_obce = new global::System.Data.DataColumn("cast_obce", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncast_obce);
                this.columnulice = new global::System.Data.DataColumn("ulice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnulice);
                this.columncor = new global::System.Data.DataColumn("cor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncor);
                this.columncpop = new global::System.Data.DataColumn("cpop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpop);
                this.columnico = new global::System.Data.DataColumn("ico", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnico);
                this.columndic = new global::System.Data.DataColumn("dic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndic);
                this.columntel = new global::System.Data.DataColumn("tel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columnmail = new global::System.Data.DataColumn("mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnixs_su = new global::System.Data.DataColumn("ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columnpriz_eko = new global::System.Data.DataColumn("priz_eko", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_eko);
                this.columnpriz_int = new global::System.Data.DataColumn("priz_int", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_int);
                this.columnnum_pod = new global::System.Data.DataColumn("num_pod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_pod);
                this.columnnum_zast = new global::System.Data.DataColumn("num_zast", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_zast);
                this.columncs_nazev = new global::System.Data.DataColumn("cs_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_nazev);
                this.columncs_zkratka = new global::System.Data.DataColumn("cs_zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_zkratka);
                this.columntyp_org = new global::System.Data.DataColumn("typ_org", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_org);
                this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columncs_ulice = new global::System.Data.DataColumn("cs_ulice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_ulice);
                this.columncs_obec = new global::System.Data.DataColumn("cs_obec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncs_obec);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnrc = new global::System.Data.DataColumn("rc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrc);
                this.columnixs_prev = new global::System.Data.DataColumn("ixs_prev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_prev);
                this.columnjmeno = new global::System.Data.DataColumn("jmeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjmeno);
                this.columnprijmeni = new global::System.Data.DataColumn("prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprijmeni);
                this.columntit_pred = new global::System.Data.DataColumn("tit_pred", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntit_pred);
                this.columntit_za = new global::System.Data.DataColumn("tit_za", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntit_za);
                this.columnpobox = new global::System.Data.DataColumn("pobox", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpobox);
                // st1 starts the run of seven consecutive string columns st1 to st7.
                this.columnst1 = new global::System.Data.DataColumn("st1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst1);
                this.columnst2 = new global::System.Data.DataColumn("st2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst2);
                this.columnst3 = new global::System.Data.DataColumn("st3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst3);
                this.columnst4 = new global::System.Data.DataColumn("st4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst4);
                this.columnst5 = new global::System.Data.DataColumn("st5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst5);
                this.columnst6 = new global::System.Data.DataColumn("st6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst6);
                this.columnst7 = new global::System.Data.DataColumn("st7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst7);
                this.columnixs_puv = new global::System.Data.DataColumn("ixs_puv", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_puv);
                this.columnixs_obj = new global::System.Data.DataColumn("ixs_obj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_obj);
                this.columnixs_adr = new global::System.Data.DataColumn("ixs_adr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_adr);
                this.columnixs_org = new global::System.Data.DataColumn("ixs_org", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_org);
                this.columnixs_oso = new global::System.Data.DataColumn("ixs_oso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_oso);
                this.columnixs_eko = new global::System.Data.DataColumn("ixs_eko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_eko);
                this.columnur_pri = new global::System.Data.DataColumn("ur_pri", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnur_pri);
                this.columnadresa_kod = new global::System.Data.DataColumn("adresa_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadresa_kod);
                this.columnpriz_dph = new global::System.Data.DataColumn("priz_dph", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_dph);
                // st0 is added here, after priz_dph, which gives it ordinal 60 rather than a place
                // next to st1.
                this.columnst0 = new global::System.Data.DataColumn("st0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst0);
                // pco is the first of five int columns; the others are kod_o, pohlavi, rod_stav
                // and typ_adr.
                this.columnpco = new global::System.Data.DataColumn("pco", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpco);
                this.columnz_int = new global::System.Data.DataColumn("z_int", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz_int);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columnneakt_oba_int = new global::System.Data.DataColumn("neakt_oba_int", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnneakt_oba_int);
                this.columndat_nar = new global::System.Data.DataColumn("dat_nar", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_nar);
                // bio is the only decimal column, at ordinal 66.
                this.columnbio = new global::System.Data.DataColumn("bio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbio);
                this.columnurl = new global::System.Data.DataColumn("url", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnurl);
                this.columntyp_upadku = new global::System.Data.DataColumn("typ_upadku", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_upadku);
                this.columndat_akt_rob = new global::System.Data.DataColumn("dat_akt_rob", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_akt_rob);
                this.columnkod_o = new global::System.Data.DataColumn("kod_o", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_o);
                this.columnstat_sp = new global::System.Data.DataColumn("stat_sp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstat_sp);
                this.columngps_sirka = new global::System.Data.DataColumn("gps_sirka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngps_sirka);
                this.columngps_delka = new global::System.Data.DataColumn("gps_delka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngps_delka);
                this.columnpriz_umrti = new global::System.Data.DataColumn("priz_umrti", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_umrti);
                this.columndat_umrti = new global::System.Data.DataColumn("dat_umrti", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_umrti);
                this.columnoc = new global::System.Data.DataColumn("oc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoc);
                this.columnid_ds = new global::System.Data.DataColumn("id_ds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ds);
                this.columnpohlavi = new global::System.Data.DataColumn("pohlavi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpohlavi);
                this.columnrod_stav = new global::System.Data.DataColumn("rod_stav", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_stav);
                this.columntyp_adr = new global::System.Data.DataColumn("typ_adr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_adr);
                this.columnrod_prijmeni = new global::System.Data.DataColumn("rod_prijmeni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrod_prijmeni);
                this.columnmisto_nar = new global::System.Data.DataColumn("misto_nar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_nar);
                this.columnprezdivka = new global::System.Data.DataColumn("prezdivka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprezdivka);
                this.columnixs_esu_zam = new global::System.Data.DataColumn("ixs_esu_zam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_zam);
                // id_gex is added last, so the column count ends at 86, the length of the array in
                // AddDetailEsuRow.
                this.columnid_gex = new global::System.Data.DataColumn("id_gex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_gex);
            }
            
            /// <summary>
            /// Creates a detached row typed as DetailEsuRow. NewRow goes through NewRowFromBuilder,
            /// and the row joins the table only when it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailEsuRow NewDetailEsuRow() {
                return ((DetailEsuRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates passes through here, which is what makes the casts to
            /// DetailEsuRow in the indexer, the events and the enumerators valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailEsuRow(builder);
            }
            
            /// <summary>
            /// base.OnRowChanged is called first, so handlers of the plain RowChanged event run
            /// before DetailEsuRowChanged. The typed event receives the same row and action wrapped
            /// in a DetailEsuRowChangeEvent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // A new event argument is allocated only when something is subscribed.
                if ((this.DetailEsuRowChanged != null)) {
                    this.DetailEsuRowChanged(this, new DetailEsuRowChangeEvent(((DetailEsuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// base.OnRowChanging runs first, so plain RowChanging handlers see the change before
            /// DetailEsuRowChanging handlers do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailEsuRowChanging != null)) {
                    this.DetailEsuRowChanging(this, new DetailEsuRowChangeEvent(((DetailEsuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raises the typed deleted event after the base RowDeleted event, with e.Row cast to
            /// DetailEsuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailEsuRowDeleted != null)) {
                    this.DetailEsuRowDeleted(this, new DetailEsuRowChangeEvent(((DetailEsuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the row is marked deleted: base RowDeleting handlers first, then
            /// DetailEsuRowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailEsuRowDeleting != null)) {
                    this.DetailEsuRowDeleting(this, new DetailEsuRowChangeEvent(((DetailEsuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailEsuRow(DetailEsuRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XmlSchemaProvider method for the table. The type is a sequence of any number of lax
            /// elements from the XML Schema namespace, followed by at least one lax element from
            /// the diffgram namespace, with fixed attributes naming the dataset namespace and the
            /// table type name. As in the dataset version, the full dataset schema is added to xs
            /// unless a stored schema for the same namespace writes the same bytes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole DetailEsuDataSet is built so that its namespace and its serialized
                // schema can be read.
                DetailEsuDataSet ds = new DetailEsuDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle represents an unbounded maxOccurs, so
                // any number of schema elements may appear, including none.
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates a matched element when a schema for it is known and
                // accepts it otherwise.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes the diffgram part required; MaxOccurs stays at the default of
                // 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed value comes from the new dataset, so it is the namespace set in
                // DetailEsuDataSet.InitClass.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed tableTypeName names this class, the typed table that the schema
                // describes.
                attribute2.FixedValue = "DetailEsuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same check as in GetTypedDataSetSchema: each schema already stored for the
                // namespace is written to s2 and compared with the dataset schema in s1.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied before each candidate so lengths compare only that
                            // schema's bytes.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams advance one byte per iteration until s1 ends or two
                                // bytes differ; the empty body is intentional.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // The early return leaves xs untouched when s1's position has
                                // reached its length.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed on every path out of the try block.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Adds the dataset schema when no stored schema matched or none existed for the
                // namespace.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper. A new GDataRowCollection is created
            /// around base.Rows on every access, so each use of Rows (including Count, the indexer
            /// and enumeration) allocates a wrapper while the rows themselves stay in base.Rows.
            /// </summary>
            public Telvovio.General.GDataRowCollection<Telvovio.Esu.Interface.DetailEsuDataSet.DetailEsuRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<Telvovio.Esu.Interface.DetailEsuDataSet.DetailEsuRow>(base.Rows);
                }
            }
            
            /// <summary>
            /// Creates a row and fills all 86 columns in one ItemArray assignment. An argument that
            /// compares equal to null leaves its slot null, and DataRow.ItemArray treats a null
            /// entry as no value given, so that cell keeps its column default. Non-null arguments
            /// contribute their DbValue. The row is added before it is returned, which raises the
            /// table's row events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailEsuRow AddDetailEsuRow(Telvovio.General.GString ixs_esu, Telvovio.General.GString lic, Telvovio.General.GInt16 aktivita, Telvovio.General.GInt16 arw, Telvovio.General.GString poznamka, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString zkratka, Telvovio.General.GString nazev, Telvovio.General.GString ob_jmeno, Telvovio.General.GInt16 typ_esu, Telvovio.General.GInt16 stupen_ver, Telvovio.General.GString ixs_nad, Telvovio.General.GInt16 stat, Telvovio.General.GString psc, Telvovio.General.GString obec, Telvovio.General.GString cast_obce, Telvovio.General.GString ulice, Telvovio.General.GString cor, Telvovio.General.GString cpop, Telvovio.General.GString ico, Telvovio.General.GString dic, Telvovio.General.GString tel, Telvovio.General.GString mail, Telvovio.General.GString fax, Telvovio.General.GString ixs_su, Telvovio.General.GInt16 priz_eko, Telvovio.General.GInt16 priz_int, Telvovio.General.GInt16 num_pod, Telvovio.General.GInt16 num_zast, Telvovio.General.GString cs_nazev, Telvovio.General.GString cs_zkratka, Telvovio.General.GInt16 typ_org, Telvovio.General.GDateTime dat_mpd, Telvovio.General.GString cs_ulice, Telvovio.General.GString cs_obec, Telvovio.General.GString esu_txt, Telvovio.General.GString rc, Telvovio.General.GString ixs_prev, Telvovio.General.GString jmeno, Telvovio.General.GString prijmeni, Telvovio.General.GString tit_pred, Telvovio.General.GString tit_za, Telvovio.General.GString pobox, Telvovio.General.GString st1, Telvovio.General.GString st2, Telvovio.General.GString st3, Telvovio.General.GString st4, Telvovio.General.GString st5, Telvovio.General.GString st6, Telvovio.General.GString st7, Telvovio.General.GString ixs_puv, Telvovio.General.GString ixs_obj, Telvovio.General.GString ixs_adr, Telvovio.General.GString ixs_org, Telvovio.General.GString ixs_oso, Telvovio.General.GString ixs_eko, Telvovio.General.GInt16 ur_pri, Telvovio.General.GString adresa_kod, Telvovio.General.GInt16 priz_dph, Telvovio.General.GString st0, Telvovio.General.GInt32 pco, Telvovio.General.GInt16 z_int, Telvovio.General.GInt16 typ_ag, Telvovio.General.GInt16 neakt_oba_int, Telvovio.General.GDateTime dat_nar, Telvovio.General.GDecimal bio, Telvovio.General.GString url, Telvovio.General.GInt16 typ_upadku, Telvovio.General.GDateTime dat_akt_rob, Telvovio.General.GInt32 kod_o, Telvovio.General.GInt16 stat_sp, Telvovio.General.GString gps_sirka, Telvovio.General.GString gps_delka, Telvovio.General.GInt16 priz_umrti, Telvovio.General.GDateTime dat_umrti, Telvovio.General.GString oc, Telvovio.General.GString id_ds, Telvovio.General.GInt32 pohlavi, Telvovio.General.GInt32 rod_stav, Telvovio.General.GInt32 typ_adr, Telvovio.General.GString rod_prijmeni, Telvovio.General.GString misto_nar, Telvovio.General.GString prezdivka, Telvovio.General.GString ixs_esu_zam, Telvovio.General.GString id_gex) {
                // NewRow routes through NewRowFromBuilder, so this cast always succeeds.
                DetailEsuRow rowDetailEsuRow = ((DetailEsuRow)(this.NewRow()));
                // The length 86 matches the column count from InitClass; an array longer than the
                // column collection would make the ItemArray assignment throw.
                object[] columnValuesArray = new object[86];
                // Slot numbers follow column ordinals: ixs_esu is 0, and each later parameter
                // takes the next index, up to id_gex at 85.
                if ((ixs_esu != (Telvovio.General.GString)null)) {
                    columnValuesArray[0] = ixs_esu.DbValue;
                }
                if ((lic != (Telvovio.General.GString)null)) {
                    columnValuesArray[1] = lic.DbValue;
                }
                // aktivita fills slot 2 with the DbValue of a GInt16, so the short column receives
                // a value for its own type.
                if ((aktivita != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[2] = aktivita.DbValue;
                }
                if ((arw != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[3] = arw.DbValue;
                }
                if ((poznamka != (Telvovio.General.GString)null)) {
                    columnValuesArray[4] = poznamka.DbValue;
                }
                // dat_zmena fills slot 5, the position of the first DateTime column.
                if ((dat_zmena != (Telvovio.General.GDateTime)null)) {
                    columnValuesArray[5] = dat_zmena.DbValue;
                }
                if ((zmenu_prov != (Telvovio.General.GString)null)) {
                    columnValuesArray[6] = zmenu_prov.DbValue;
                }
                if ((zkratka != (Telvovio.General.GString)null)) {
                    columnValuesArray[7] = zkratka.DbValue;
                }
                if ((nazev != (Telvovio.General.GString)null)) {
                    columnValuesArray[8] = nazev.DbValue;
                }
                if ((ob_jmeno != (Telvovio.General.GString)null)) {
                    columnValuesArray[9] = ob_jmeno.DbValue;
                }
                if ((typ_esu != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[10] = typ_esu.DbValue;
                }
                if ((stupen_ver != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[11] = stupen_ver.DbValue;
                }
                if ((ixs_nad != (Telvovio.General.GString)null)) {
                    columnValuesArray[12] = ixs_nad.DbValue;
                }
                if ((stat != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[13] = stat.DbValue;
                }
                if ((psc != (Telvovio.General.GString)null)) {
                    columnValuesArray[14] = psc.DbValue;
                }
                if ((obec != (Telvovio.General.GString)null)) {
                    columnValuesArray[15] = obec.DbValue;
                }
                if ((cast_obce != (Telvovio.General.GString)null)) {
                    columnValuesArray[16] = cast_obce.DbValue;
                }
                if ((ulice != (Telvovio.General.GString)null)) {
                    columnValuesArray[17] = ulice.DbValue;
                }
                if ((cor != (Telvovio.General.GString)null)) {
                    columnValuesArray[18] = cor.DbValue;
                }
                if ((cpop != (Telvovio.General.GString)null)) {
                    columnValuesArray[19] = cpop.DbValue;
                }
                if ((ico != (Telvovio.General.GString)null)) {
                    columnValuesArray[20] = ico.DbValue;
                }
                if ((dic != (Telvovio.General.GString)null)) {
                    columnValuesArray[21] = dic.DbValue;
                }
                if ((tel != (Telvovio.General.GString)null)) {
                    columnValuesArray[22] = tel.DbValue;
                }
                if ((mail != (Telvovio.General.GString)null)) {
                    columnValuesArray[23] = mail.DbValue;
                }
                if ((fax != (Telvovio.General.GString)null)) {
                    columnValuesArray[24] = fax.DbValue;
                }
                if ((ixs_su != (Telvovio.General.GString)null)) {
                    columnValuesArray[25] = ixs_su.DbValue;
                }
                if ((priz_eko != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[26] = priz_eko.DbValue;
                }
                if ((priz_int != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[27] = priz_int.DbValue;
                }
                if ((num_pod != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[28] = num_pod.DbValue;
                }
                if ((num_zast != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[29] = num_zast.DbValue;
                }
                if ((cs_nazev != (Telvovio.General.GString)null)) {
                    columnValuesArray[30] = cs_nazev.DbValue;
                }
                if ((cs_zkratka != (Telvovio.General.GString)null)) {
                    columnValuesArray[31] = cs_zkratka.DbValue;
                }
                if ((typ_org != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[32] = typ_org.DbValue;
                }
                if ((dat_mpd != (Telvovio.General.GDateTime)null)) {
                    columnValuesArray[33] = dat_mpd.DbValue;
                }
                if ((cs_ulice != (Telvovio.General.GString)null)) {
                    columnValuesArray[34] = cs_ulice.DbValue;
                }
                if ((cs_obec != (Telvovio.General.GString)null)) {
                    columnValuesArray[35] = cs_obec.DbValue;
                }
                if ((esu_txt != (Telvovio.General.GString)null)) {
                    columnValuesArray[36] = esu_txt.DbValue;
                }
                if ((rc != (Telvovio.General.GString)null)) {
                    columnValuesArray[37] = rc.DbValue;
                }
                if ((ixs_prev != (Telvovio.General.GString)null)) {
                    columnValuesArray[38] = ixs_prev.DbValue;
                }
                if ((jmeno != (Telvovio.General.GString)null)) {
                    columnValuesArray[39] = jmeno.DbValue;
                }
                if ((prijmeni != (Telvovio.General.GString)null)) {
                    columnValuesArray[40] = prijmeni.DbValue;
                }
                if ((tit_pred != (Telvovio.General.GString)null)) {
                    columnValuesArray[41] = tit_pred.DbValue;
                }
                if ((tit_za != (Telvovio.General.GString)null)) {
                    columnValuesArray[42] = tit_za.DbValue;
                }
                if ((pobox != (Telvovio.General.GString)null)) {
                    columnValuesArray[43] = pobox.DbValue;
                }
                // st1 fills slot 44, and st2 to st7 follow in slots 45 to 50.
                if ((st1 != (Telvovio.General.GString)null)) {
                    columnValuesArray[44] = st1.DbValue;
                }
                if ((st2 != (Telvovio.General.GString)null)) {
                    columnValuesArray[45] = st2.DbValue;
                }
                if ((st3 != (Telvovio.General.GString)null)) {
                    columnValuesArray[46] = st3.DbValue;
                }
                if ((st4 != (Telvovio.General.GString)null)) {
                    columnValuesArray[47] = st4.DbValue;
                }
                if ((st5 != (Telvovio.General.GString)null)) {
                    columnValuesArray[48] = st5.DbValue;
                }
                if ((st6 != (Telvovio.General.GString)null)) {
                    columnValuesArray[49] = st6.DbValue;
                }
                if ((st7 != (Telvovio.General.GString)null)) {
                    columnValuesArray[50] = st7.DbValue;
                }
                if ((ixs_puv != (Telvovio.General.GString)null)) {
                    columnValuesArray[51] = ixs_puv.DbValue;
                }
                if ((ixs_obj != (Telvovio.General.GString)null)) {
                    columnValuesArray[52] = ixs_obj.DbValue;
                }
                if ((ixs_adr != (Telvovio.General.GString)null)) {
                    columnValuesArray[53] = ixs_adr.DbValue;
                }
                if ((ixs_org != (Telvovio.General.GString)null)) {
                    columnValuesArray[54] = ixs_org.DbValue;
                }
                if ((ixs_oso != (Telvovio.General.GString)null)) {
                    columnValuesArray[55] = ixs_oso.DbValue;
                }
                if ((ixs_eko != (Telvovio.General.GString)null)) {
                    columnValuesArray[56] = ixs_eko.DbValue;
                }
                if ((ur_pri != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[57] = ur_pri.DbValue;
                }
                if ((adresa_kod != (Telvovio.General.GString)null)) {
                    columnValuesArray[58] = adresa_kod.DbValue;
                }
                if ((priz_dph != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[59] = priz_dph.DbValue;
                }
                // st0 goes to slot 60, not next to st1, because that is where InitClass placed it.
                if ((st0 != (Telvovio.General.GString)null)) {
                    columnValuesArray[60] = st0.DbValue;
                }
                // pco goes to slot 61, matching its ordinal in InitClass and ColDetailEsu.pco.
                if ((pco != (Telvovio.General.GInt32)null)) {
                    columnValuesArray[61] = pco.DbValue;
                }
                if ((z_int != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[62] = z_int.DbValue;
                }
                if ((typ_ag != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[63] = typ_ag.DbValue;
                }
                if ((neakt_oba_int != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[64] = neakt_oba_int.DbValue;
                }
                if ((dat_nar != (Telvovio.General.GDateTime)null)) {
                    columnValuesArray[65] = dat_nar.DbValue;
                }
                // bio, the only decimal column, fills slot 66.
                if ((bio != (Telvovio.General.GDecimal)null)) {
                    columnValuesArray[66] = bio.DbValue;
                }
                if ((url != (Telvovio.General.GString)null)) {
                    columnValuesArray[67] = url.DbValue;
                }
                if ((typ_upadku != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[68] = typ_upadku.DbValue;
                }
                if ((dat_akt_rob != (Telvovio.General.GDateTime)null)) {
                    columnValuesArray[69] = dat_akt_rob.DbValue;
                }
                if ((kod_o != (Telvovio.General.GInt32)null)) {
                    columnValuesArray[70] = kod_o.DbValue;
                }
                if ((stat_sp != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[71] = stat_sp.DbValue;
                }
                if ((gps_sirka != (Telvovio.General.GString)null)) {
                    columnValuesArray[72] = gps_sirka.DbValue;
                }
                if ((gps_delka != (Telvovio.General.GString)null)) {
                    columnValuesArray[73] = gps_delka.DbValue;
                }
                if ((priz_umrti != (Telvovio.General.GInt16)null)) {
                    columnValuesArray[74] = priz_umrti.DbValue;
                }
                if ((dat_umrti != (Telvovio.General.GDateTime)null)) {
                    columnValuesArray[75] = dat_umrti.DbValue;
                }
                if ((oc != (Telvovio.General.GString)null)) {
                    columnValuesArray[76] = oc.DbValue;
                }
                if ((id_ds != (Telvovio.General.GString)null)) {
                    columnValuesArray[77] = id_ds.DbValue;
                }
                if ((pohlavi != (Telvovio.General.GInt32)null)) {
                    columnValuesArray[78] = pohlavi.DbValue;
                }
                if ((rod_stav != (Telvovio.General.GInt32)null)) {
                    columnValuesArray[79] = rod_stav.DbValue;
                }
                if ((typ_adr != (Telvovio.General.GInt32)null)) {
                    columnValuesArray[80] = typ_adr.DbValue;
                }
                if ((rod_prijmeni != (Telvovio.General.GString)null)) {
                    columnValuesArray[81] = rod_prijmeni.DbValue;
                }
                if ((misto_nar != (Telvovio.General.GString)null)) {
                    columnValuesArray[82] = misto_nar.DbValue;
                }
                if ((prezdivka != (Telvovio.General.GString)null)) {
                    columnValuesArray[83] = prezdivka.DbValue;
                }
                if ((ixs_esu_zam != (Telvovio.General.GString)null)) {
                    columnValuesArray[84] = ixs_esu_zam.DbValue;
                }
                if ((id_gex != (Telvovio.General.GString)null)) {
                    // id_gex, the last parameter, fills slot 85, the final element of the array.
                    columnValuesArray[85] = id_gex.DbValue;
                }
                // All non-null slots are set in one ItemArray assignment while the row is still
                // detached.
                rowDetailEsuRow.ItemArray = columnValuesArray;
                // Adding through Rows attaches the row to the table; the Add action reaches the
                // typed changing and changed events through the overrides above.
                this.Rows.Add(rowDetailEsuRow);
                return rowDetailEsuRow;
            }
            
            /// <summary>
            /// Adds a row with every cell at its column default and returns it, so the caller fills
            /// properties on a row that is already in the table. Each later property assignment
            /// then raises change events on that row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailEsuRow AddDetailEsuRow() {
                DetailEsuRow rowDetailEsuRow = ((DetailEsuRow)(this.NewRow()));
                this.Rows.Add(rowDetailEsuRow);
                return rowDetailEsuRow;
            }

            /// <summary>
            /// Typed enumeration over the Rows wrapper. It is virtual, so a derived table can
            /// replace it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<DetailEsuRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class DetailEsuRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            /// <summary>
            /// Typed reference to the owning table, taken once in the constructor; every property
            /// uses it to reach its DataColumn.
            /// </summary>
            private DetailEsuDataTable tableDetailEsu;
            
            /// <summary>
            /// Only NewRowFromBuilder creates these rows, and the base constructor sets Table from
            /// the builder, so the cast to DetailEsuDataTable holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailEsuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailEsu = ((DetailEsuDataTable)(this.Table));
            }
            
            /// <summary>
            /// ixs_esu, string, ordinal 0. The getter passes the raw cell to GString.Parse with the
            /// column MaxLength cast to ushort and the flag true; InitClass sets no MaxLength, so
            /// the DataColumn default of -1 becomes 65535 under C#'s default unchecked conversion.
            /// The setter clears the cell to DBNull for null or IsNull, and otherwise writes the
            /// string only when the cell does not already hold an equal string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu {
                get {
                    // The indexer returns the cell's current value, which is DBNull.Value for an
                    // empty cell.
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_esuColumn], (ushort)this.tableDetailEsu.ixs_esuColumn.MaxLength, true);
                }
                set {
                    // The cell is read once and compared before any write, so assigning the value
                    // already stored performs no assignment and raises no column or row change
                    // events.
                    object oValue = this[this.tableDetailEsu.ixs_esuColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        // Clearing is skipped when the cell already holds DBNull; for example,
                        // setting null twice writes only the first time.
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue supplies the plain string that is stored.
                        string paramValue = value.BaseValue;
                        // The type test comes first, so the cast to string runs only when the cell
                        // holds a string; with DBNull in the cell, GetType is DBNull and the write
                        // happens. The comparison is ordinal and case-sensitive, so assigning "a"
                        // over a stored "A" writes it.
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ixs_esuColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// lic, string, ordinal 1. Reads through GString.Parse with the column MaxLength;
            /// writes only when the text differs or the cell held DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString lic {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.licColumn], (ushort)this.tableDetailEsu.licColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.licColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.licColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// aktivita, short, ordinal 2. GInt16.Parse receives the raw cell without a length. The
            /// setter unboxes the cell as short only after checking that its type is exactly short,
            /// because unboxing a boxed value of another type throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.aktivitaColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.aktivitaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        // Example: the cell holds a boxed 3 and the new value is 3, so both tests
                        // fail and nothing is written. If the cell holds DBNull, the type test
                        // alone triggers the write of 3.
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.aktivitaColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// arw, short, ordinal 3. Same pattern as aktivita: the parse on read, then a
            /// type-checked unbox and a compare before any write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 arw {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.arwColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.arwColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.arwColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.arwColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// poznamka, string, ordinal 4. An empty string and DBNull are distinct here: assigning
            /// "" to a DBNull cell fails the type test and stores "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.poznamkaColumn], (ushort)this.tableDetailEsu.poznamkaColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.poznamkaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.poznamkaColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_zmena, DateTime, ordinal 5. GDateTime.Parse receives the raw cell. The setter
            /// writes only when the cell is not a DateTime or differs from the new value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailEsu.dat_zmenaColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.dat_zmenaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime paramValue = value.BaseValue;
                        // DateTime equality compares ticks only, so a new value with equal ticks
                        // but a different DateTimeKind counts as unchanged and the stored Kind is
                        // kept.
                        if ((oValue.GetType() != typeof(global::System.DateTime) || paramValue != (global::System.DateTime)oValue)) {
                            this[this.tableDetailEsu.dat_zmenaColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zmenu_prov, string, ordinal 6. Read through GString.Parse with its column's
            /// MaxLength; written only on an actual change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.zmenu_provColumn], (ushort)this.tableDetailEsu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.zmenu_provColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.zmenu_provColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// zkratka, string, ordinal 7. Setting null on a cell that is already DBNull performs
            /// no write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zkratka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.zkratkaColumn], (ushort)this.tableDetailEsu.zkratkaColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.zkratkaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.zkratkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.zkratkaColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// nazev, string, ordinal 8. Writes the GString's BaseValue only when it differs from
            /// the stored string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.nazevColumn], (ushort)this.tableDetailEsu.nazevColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.nazevColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.nazevColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ob_jmeno, string, ordinal 9. Same read and write rules as the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ob_jmeno {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ob_jmenoColumn], (ushort)this.tableDetailEsu.ob_jmenoColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ob_jmenoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ob_jmenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ob_jmenoColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_esu, short, ordinal 10. Reads via GInt16.Parse; the setter writes its short
            /// BaseValue unless an equal boxed short is already stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_esu {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.typ_esuColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.typ_esuColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.typ_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.typ_esuColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stupen_ver, short, ordinal 11. Writes are skipped when the stored short already
            /// equals BaseValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stupen_ver {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.stupen_verColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.stupen_verColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.stupen_verColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.stupen_verColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_nad, string, ordinal 12. Read through GString.Parse with MaxLength; null or
            /// IsNull clears the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_nad {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_nadColumn], (ushort)this.tableDetailEsu.ixs_nadColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ixs_nadColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ixs_nadColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ixs_nadColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stat, short, ordinal 13. A type check precedes the unbox, so a DBNull cell always
            /// receives the write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stat {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.statColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.statColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.statColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.statColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// psc, string, ordinal 14. Assigning the same text again does nothing, so it raises no
            /// change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString psc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.pscColumn], (ushort)this.tableDetailEsu.pscColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.pscColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.pscColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.pscColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// obec, string, ordinal 15. Distinct from cs_obec; each property reads and writes only
            /// its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString obec {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.obecColumn], (ushort)this.tableDetailEsu.obecColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.obecColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.obecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.obecColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// cast_obce, string, ordinal 16. Same pattern: parse on get, compare then write on
            /// set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString cast_obce {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.cast_obceColumn], (ushort)this.tableDetailEsu.cast_obceColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.cast_obceColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.cast_obceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.cast_obceColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ulice, string, ordinal 17. Distinct from cs_ulice at ordinal 34.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ulice {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.uliceColumn], (ushort)this.tableDetailEsu.uliceColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.uliceColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.uliceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.uliceColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// cor, string, ordinal 18. Null or IsNull clears the cell to DBNull unless it already
            /// is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString cor {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.corColumn], (ushort)this.tableDetailEsu.corColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.corColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.corColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.corColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// cpop, string, ordinal 19. Read with the column MaxLength cast to ushort.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString cpop {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.cpopColumn], (ushort)this.tableDetailEsu.cpopColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.cpopColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.cpopColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.cpopColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ico, string, ordinal 20. Stored as text; the setter compares ordinally before
            /// writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ico {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.icoColumn], (ushort)this.tableDetailEsu.icoColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.icoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.icoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.icoColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dic, string, ordinal 21. Same string pattern as ico.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString dic {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.dicColumn], (ushort)this.tableDetailEsu.dicColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.dicColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.dicColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.dicColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// tel, string, ordinal 22. An unchanged value causes no assignment to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString tel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.telColumn], (ushort)this.tableDetailEsu.telColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.telColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.telColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.telColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// mail, string, ordinal 23. Writes BaseValue only after the type and equality checks
            /// fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString mail {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.mailColumn], (ushort)this.tableDetailEsu.mailColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.mailColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.mailColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.mailColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// fax, string, ordinal 24. Same string pattern as the neighbouring contact columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString fax {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.faxColumn], (ushort)this.tableDetailEsu.faxColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.faxColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.faxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.faxColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_su, string, ordinal 25. Parsed on read with the column MaxLength and flag true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_su {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_suColumn], (ushort)this.tableDetailEsu.ixs_suColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ixs_suColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ixs_suColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ixs_suColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_eko, short, ordinal 26. Read via GInt16.Parse; written as short only when it
            /// changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_eko {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.priz_ekoColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.priz_ekoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.priz_ekoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.priz_ekoColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_int, short, ordinal 27. A boxed short equal to the new value means no write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_int {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.priz_intColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.priz_intColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.priz_intColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.priz_intColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// num_pod, short, ordinal 28. Values are held as 16-bit integers, so the column type
            /// bounds them to -32768 to 32767.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 num_pod {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.num_podColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.num_podColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.num_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.num_podColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// num_zast, short, ordinal 29. Same short pattern as num_pod.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 num_zast {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.num_zastColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.num_zastColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.num_zastColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.num_zastColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// cs_nazev, string, ordinal 30. Separate from nazev; read and written independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString cs_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.cs_nazevColumn], (ushort)this.tableDetailEsu.cs_nazevColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.cs_nazevColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.cs_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.cs_nazevColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// cs_zkratka, string, ordinal 31. Separate from zkratka.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString cs_zkratka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.cs_zkratkaColumn], (ushort)this.tableDetailEsu.cs_zkratkaColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.cs_zkratkaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.cs_zkratkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.cs_zkratkaColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_org, short, ordinal 32. The setter unboxes the cell only after its type is
            /// confirmed as short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_org {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.typ_orgColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.typ_orgColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.typ_orgColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.typ_orgColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_mpd, DateTime, ordinal 33. Compared by ticks before writing, as with dat_zmena.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_mpd {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailEsu.dat_mpdColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.dat_mpdColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.dat_mpdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(global::System.DateTime) || paramValue != (global::System.DateTime)oValue)) {
                            this[this.tableDetailEsu.dat_mpdColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// cs_ulice, string, ordinal 34. Same string read and write rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString cs_ulice {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.cs_uliceColumn], (ushort)this.tableDetailEsu.cs_uliceColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.cs_uliceColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.cs_uliceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.cs_uliceColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// cs_obec, string, ordinal 35. Same string read and write rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString cs_obec {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.cs_obecColumn], (ushort)this.tableDetailEsu.cs_obecColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.cs_obecColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.cs_obecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.cs_obecColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// esu_txt, string, ordinal 36. Parsed with the column MaxLength; written only on
            /// change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString esu_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.esu_txtColumn], (ushort)this.tableDetailEsu.esu_txtColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.esu_txtColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.esu_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.esu_txtColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rc, string, ordinal 37. Handled as text by GString, with the usual ordinal compare
            /// before writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.rcColumn], (ushort)this.tableDetailEsu.rcColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.rcColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.rcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.rcColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_prev, string, ordinal 38. Null or IsNull clears it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_prev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_prevColumn], (ushort)this.tableDetailEsu.ixs_prevColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ixs_prevColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ixs_prevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ixs_prevColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// jmeno, string, ordinal 39. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString jmeno {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.jmenoColumn], (ushort)this.tableDetailEsu.jmenoColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.jmenoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.jmenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.jmenoColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// prijmeni, string, ordinal 40. Separate from rod_prijmeni at ordinal 81.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString prijmeni {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.prijmeniColumn], (ushort)this.tableDetailEsu.prijmeniColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.prijmeniColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.prijmeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.prijmeniColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// tit_pred, string, ordinal 41. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString tit_pred {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.tit_predColumn], (ushort)this.tableDetailEsu.tit_predColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.tit_predColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.tit_predColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.tit_predColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// tit_za, string, ordinal 42. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString tit_za {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.tit_zaColumn], (ushort)this.tableDetailEsu.tit_zaColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.tit_zaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.tit_zaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.tit_zaColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// pobox, string, ordinal 43. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString pobox {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.poboxColumn], (ushort)this.tableDetailEsu.poboxColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.poboxColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.poboxColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.poboxColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// st1, string, ordinal 44. First of the properties st1 to st7, all of which follow the
            /// string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.st1Column], (ushort)this.tableDetailEsu.st1Column.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.st1Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.st1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.st1Column] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// st2, string, ordinal 45.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.st2Column], (ushort)this.tableDetailEsu.st2Column.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.st2Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.st2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.st2Column] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// st3, string, ordinal 46.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.st3Column], (ushort)this.tableDetailEsu.st3Column.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.st3Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.st3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.st3Column] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// st4, string, ordinal 47.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st4 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.st4Column], (ushort)this.tableDetailEsu.st4Column.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.st4Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.st4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.st4Column] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// st5, string, ordinal 48.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st5 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.st5Column], (ushort)this.tableDetailEsu.st5Column.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.st5Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.st5Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.st5Column] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// st6, string, ordinal 49.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st6 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.st6Column], (ushort)this.tableDetailEsu.st6Column.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.st6Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.st6Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.st6Column] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// st7, string, ordinal 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st7 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.st7Column], (ushort)this.tableDetailEsu.st7Column.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.st7Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.st7Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.st7Column] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_puv, string, ordinal 51. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_puv {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_puvColumn], (ushort)this.tableDetailEsu.ixs_puvColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ixs_puvColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ixs_puvColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ixs_puvColumn] = paramValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ixs_obj, string, ordinal 52. Same behaviour as the other string properties, except
            /// that the null test reads IsNull on the GString itself rather than through a GDbType
            /// cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString ixs_obj 
			{
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_objColumn], (ushort)this.tableDetailEsu.ixs_objColumn.MaxLength, true);
				}
				set {
					object oValue = this[this.tableDetailEsu.ixs_objColumn];
					// The || short-circuits, so IsNull is read only when value is not null.
					if (((value == null) 
								|| value.IsNull)) {
						if ((oValue != global::System.DBNull.Value)) {
							this[this.tableDetailEsu.ixs_objColumn] = global::System.DBNull.Value;
						}
					}
					else {
						global::System.String paramValue = value.BaseValue;
						// As elsewhere, the type test guards the string cast, so a DBNull cell
						// gets the write without a cast.
						if ((oValue.GetType() != typeof(string)) 
									|| (paramValue != ((string)(oValue)))) {
							this[this.tableDetailEsu.ixs_objColumn] = paramValue;
						}
					}
				}
			}

            /// <summary>
            /// ixs_adr, string, ordinal 53. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_adr {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_adrColumn], (ushort)this.tableDetailEsu.ixs_adrColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ixs_adrColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ixs_adrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ixs_adrColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_org, string, ordinal 54. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_org {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_orgColumn], (ushort)this.tableDetailEsu.ixs_orgColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ixs_orgColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ixs_orgColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ixs_orgColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_oso, string, ordinal 55. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_oso {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_osoColumn], (ushort)this.tableDetailEsu.ixs_osoColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ixs_osoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ixs_osoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ixs_osoColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_eko, string, ordinal 56. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_eko {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_ekoColumn], (ushort)this.tableDetailEsu.ixs_ekoColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ixs_ekoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ixs_ekoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ixs_ekoColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ur_pri, short, ordinal 57. Type-checked unbox, then a compare before writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 ur_pri {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.ur_priColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ur_priColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ur_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.ur_priColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// adresa_kod, string, ordinal 58. Held as text, compared ordinally.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString adresa_kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.adresa_kodColumn], (ushort)this.tableDetailEsu.adresa_kodColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.adresa_kodColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.adresa_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.adresa_kodColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_dph, short, ordinal 59. Same short pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_dph {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.priz_dphColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.priz_dphColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.priz_dphColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.priz_dphColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// st0, string, ordinal 60. Same string pattern as st1 to st7, though not adjacent to
            /// them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString st0 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.st0Column], (ushort)this.tableDetailEsu.st0Column.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.st0Column];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.st0Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.st0Column] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// pco, int, ordinal 61. GInt32.Parse on read. The setter checks for a boxed int before
            /// unboxing; a boxed short would fail that test and be overwritten rather than unboxed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 pco {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableDetailEsu.pcoColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.pcoColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.pcoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int paramValue = value.BaseValue;
                        // Example: stored 42 and new value 42 means no write; stored DBNull means
                        // the write of 42 happens without an unbox.
                        if ((oValue.GetType() != typeof(int) || paramValue != (int)oValue)) {
                            this[this.tableDetailEsu.pcoColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// z_int, short, ordinal 62. Same short pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 z_int {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.z_intColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.z_intColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.z_intColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.z_intColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_ag, short, ordinal 63. Same short pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.typ_agColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.typ_agColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.typ_agColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// neakt_oba_int, short, ordinal 64. Although the name ends in int, the column and the
            /// property use short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 neakt_oba_int {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.neakt_oba_intColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.neakt_oba_intColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.neakt_oba_intColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.neakt_oba_intColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_nar, DateTime, ordinal 65. Tick comparison decides whether to write; Kind alone
            /// never triggers a write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_nar {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailEsu.dat_narColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.dat_narColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.dat_narColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(global::System.DateTime) || paramValue != (global::System.DateTime)oValue)) {
                            this[this.tableDetailEsu.dat_narColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// bio, decimal, ordinal 66. GDecimal.Parse on read; the setter checks for a boxed
            /// decimal before unboxing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDecimal bio {
                get {
                    return global::Telvovio.General.GDecimal.Parse(this[this.tableDetailEsu.bioColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.bioColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.bioColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        decimal paramValue = value.BaseValue;
                        // decimal equality ignores scale: with 1.5 stored, assigning 1.50 compares
                        // equal, nothing is written and the cell keeps 1.5.
                        if ((oValue.GetType() != typeof(decimal) || paramValue != (decimal)oValue)) {
                            this[this.tableDetailEsu.bioColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// url, string, ordinal 67. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString url {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.urlColumn], (ushort)this.tableDetailEsu.urlColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.urlColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.urlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.urlColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_upadku, short, ordinal 68. Same short pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_upadku {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.typ_upadkuColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.typ_upadkuColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.typ_upadkuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.typ_upadkuColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_akt_rob, DateTime, ordinal 69. Same DateTime pattern as dat_zmena.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_akt_rob {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailEsu.dat_akt_robColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.dat_akt_robColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.dat_akt_robColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(global::System.DateTime) || paramValue != (global::System.DateTime)oValue)) {
                            this[this.tableDetailEsu.dat_akt_robColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// kod_o, int, ordinal 70. Same int pattern as pco.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 kod_o {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableDetailEsu.kod_oColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.kod_oColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.kod_oColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(int) || paramValue != (int)oValue)) {
                            this[this.tableDetailEsu.kod_oColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// stat_sp, short, ordinal 71. Separate from stat at ordinal 13.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stat_sp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.stat_spColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.stat_spColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.stat_spColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.stat_spColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// gps_sirka, string, ordinal 72. Stored as text, so equality is a string compare:
            /// "50.1" and "50.10" count as different and the second is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString gps_sirka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.gps_sirkaColumn], (ushort)this.tableDetailEsu.gps_sirkaColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.gps_sirkaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.gps_sirkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.gps_sirkaColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// gps_delka, string, ordinal 73. Text compare, as for gps_sirka.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString gps_delka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.gps_delkaColumn], (ushort)this.tableDetailEsu.gps_delkaColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.gps_delkaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.gps_delkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.gps_delkaColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// priz_umrti, short, ordinal 74. Same short pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_umrti {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableDetailEsu.priz_umrtiColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.priz_umrtiColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.priz_umrtiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(short) || paramValue != (short)oValue)) {
                            this[this.tableDetailEsu.priz_umrtiColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// dat_umrti, DateTime, ordinal 75. Same DateTime pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_umrti {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableDetailEsu.dat_umrtiColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.dat_umrtiColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.dat_umrtiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(global::System.DateTime) || paramValue != (global::System.DateTime)oValue)) {
                            this[this.tableDetailEsu.dat_umrtiColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// oc, string, ordinal 76. Read through GString.Parse with its column MaxLength;
            /// written only on change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString oc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ocColumn], (ushort)this.tableDetailEsu.ocColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ocColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ocColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ocColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_ds, string, ordinal 77. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString id_ds {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.id_dsColumn], (ushort)this.tableDetailEsu.id_dsColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.id_dsColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.id_dsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.id_dsColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// pohlavi, int, ordinal 78. Same int pattern; GInt32.Parse on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 pohlavi {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableDetailEsu.pohlaviColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.pohlaviColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.pohlaviColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(int) || paramValue != (int)oValue)) {
                            this[this.tableDetailEsu.pohlaviColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rod_stav, int, ordinal 79. Same int pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 rod_stav {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableDetailEsu.rod_stavColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.rod_stavColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.rod_stavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(int) || paramValue != (int)oValue)) {
                            this[this.tableDetailEsu.rod_stavColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// typ_adr, int, ordinal 80, the last int column. Same int pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt32 typ_adr {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableDetailEsu.typ_adrColumn]);
                }
                set {
                    object oValue = this[this.tableDetailEsu.typ_adrColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.typ_adrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(int) || paramValue != (int)oValue)) {
                            this[this.tableDetailEsu.typ_adrColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// rod_prijmeni, string, ordinal 81. Separate from prijmeni.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString rod_prijmeni {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.rod_prijmeniColumn], (ushort)this.tableDetailEsu.rod_prijmeniColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.rod_prijmeniColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.rod_prijmeniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.rod_prijmeniColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// misto_nar, string, ordinal 82. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString misto_nar {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.misto_narColumn], (ushort)this.tableDetailEsu.misto_narColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.misto_narColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.misto_narColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.misto_narColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// prezdivka, string, ordinal 83. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString prezdivka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.prezdivkaColumn], (ushort)this.tableDetailEsu.prezdivkaColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.prezdivkaColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.prezdivkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.prezdivkaColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// ixs_esu_zam, string, ordinal 84. Separate from ixs_esu at ordinal 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu_zam {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.ixs_esu_zamColumn], (ushort)this.tableDetailEsu.ixs_esu_zamColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.ixs_esu_zamColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.ixs_esu_zamColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.ixs_esu_zamColumn] = paramValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// id_gex, string, ordinal 85, the last column. Same string pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString id_gex {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableDetailEsu.id_gexColumn], (ushort)this.tableDetailEsu.id_gexColumn.MaxLength, true);
                }
                set {
                    object oValue = this[this.tableDetailEsu.id_gexColumn];
                    if ((value == null || ((Telvovio.General.GDbType)value).IsNull)) {
                        if ((oValue != global::System.DBNull.Value)) {
                            this[this.tableDetailEsu.id_gexColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string paramValue = value.BaseValue;
                        if ((oValue.GetType() != typeof(string) || paramValue != (string)oValue)) {
                            this[this.tableDetailEsu.id_gexColumn] = paramValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public class DetailEsuRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the change concerns, fixed when the argument is constructed.
            /// </summary>
            private DetailEsuRow eventRow;

            /// <summary>
            /// The DataRowAction passed through unchanged from the DataRowChangeEventArgs of the
            /// base event.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the four OnRow overrides of DetailEsuDataTable; both values are stored as
            /// given, without checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailEsuRowChangeEvent(DetailEsuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the row already typed, so handlers need no cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailEsuRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action, such as Add, Change or Delete, that the base event reported.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Represents the columns of the DetailEsu table.
        /// </summary>
        public enum ColDetailEsu : int {
            /// <summary>
            /// Represents the column ixs_esu.
            /// </summary>
            ixs_esu = 0,
            
            /// <summary>
            /// Represents the column lic.
            /// </summary>
            lic = 1,
            
            /// <summary>
            /// Represents the column aktivita.
            /// </summary>
            aktivita = 2,
            
            /// <summary>
            /// Represents the column arw.
            /// </summary>
            arw = 3,
            
            /// <summary>
            /// Represents the column poznamka.
            /// </summary>
            poznamka = 4,
            
            /// <summary>
            /// Represents the column dat_zmena.
            /// </summary>
            dat_zmena = 5,
            
            /// <summary>
            /// Represents the column zmenu_prov.
            /// </summary>
            zmenu_prov = 6,
            
            /// <summary>
            /// Represents the column zkratka.
            /// </summary>
            zkratka = 7,
            
            /// <summary>
            /// Represents the column nazev.
            /// </summary>
            nazev = 8,
            
            /// <summary>
            /// Represents the column ob_jmeno.
            /// </summary>
            ob_jmeno = 9,
            
            /// <summary>
            /// Represents the column typ_esu.
            /// </summary>
            typ_esu = 10,
            
            /// <summary>
            /// Represents the column stupen_ver.
            /// </summary>
            stupen_ver = 11,
            
            /// <summary>
            /// Represents the column ixs_nad.
            /// </summary>
            ixs_nad = 12,
            
            /// <summary>
            /// Represents the column stat.
            /// </summary>
            stat = 13,
            
            /// <summary>
            /// Represents the column psc.
            /// </summary>
            psc = 14,
            
            /// <summary>
            /// Represents the column obec.
            /// </summary>
            obec = 15,
            
            /// <summary>
            /// Represents the column cast_obce.
            /// </summary>
            cast_obce = 16,
            
            /// <summary>
            /// Represents the column ulice.
            /// </summary>
            ulice = 17,
            
            /// <summary>
            /// Represents the column cor.
            /// </summary>
            cor = 18,
            
            /// <summary>
            /// Represents the column cpop.
            /// </summary>
            cpop = 19,
            
            /// <summary>
            /// Represents the column ico.
            /// </summary>
            ico = 20,
            
            /// <summary>
            /// Represents the column dic.
            /// </summary>
            dic = 21,
            
            /// <summary>
            /// Represents the column tel.
            /// </summary>
            tel = 22,
            
            /// <summary>
            /// Represents the column mail.
            /// </summary>
            mail = 23,
            
            /// <summary>
            /// Represents the column fax.
            /// </summary>
            fax = 24,
            
            /// <summary>
            /// Represents the column ixs_su.
            /// </summary>
            ixs_su = 25,
            
            /// <summary>
            /// Represents the column priz_eko.
            /// </summary>
            priz_eko = 26,
            
            /// <summary>
            /// Represents the column priz_int.
            /// </summary>
            priz_int = 27,
            
            /// <summary>
            /// Represents the column num_pod.
            /// </summary>
            num_pod = 28,
            
            /// <summary>
            /// Represents the column num_zast.
            /// </summary>
            num_zast = 29,
            
            /// <summary>
            /// Represents the column cs_nazev.
            /// </summary>
            cs_nazev = 30,
            
            /// <summary>
            /// Represents the column cs_zkratka.
            /// </summary>
            cs_zkratka = 31,
            
            /// <summary>
            /// Represents the column typ_org.
            /// </summary>
            typ_org = 32,
            
            /// <summary>
            /// Represents the column dat_mpd.
            /// </summary>
            dat_mpd = 33,
            
            /// <summary>
            /// Represents the column cs_ulice.
            /// </summary>
            cs_ulice = 34,
            
            /// <summary>
            /// Represents the column cs_obec.
            /// </summary>
            cs_obec = 35,
            
            /// <summary>
            /// Represents the column esu_txt.
            /// </summary>
            esu_txt = 36,
            
            /// <summary>
            /// Represents the column rc.
            /// </summary>
            rc = 37,
            
            /// <summary>
            /// Represents the column ixs_prev.
            /// </summary>
            ixs_prev = 38,
            
            /// <summary>
            /// Represents the column jmeno.
            /// </summary>
            jmeno = 39,
            
            /// <summary>
            /// Represents the column prijmeni.
            /// </summary>
            prijmeni = 40,
            
            /// <summary>
            /// Represents the column tit_pred.
            /// </summary>
            tit_pred = 41,
            
            /// <summary>
            /// Represents the column tit_za.
            /// </summary>
            tit_za = 42,
            
            /// <summary>
            /// Represents the column pobox.
            /// </summary>
            pobox = 43,
            
            /// <summary>
            /// Represents the column st1.
            /// </summary>
            st1 = 44,
            
            /// <summary>
            /// Represents the column st2.
            /// </summary>
            st2 = 45,
            
            /// <summary>
            /// Represents the column st3.
            /// </summary>
            st3 = 46,
            
            /// <summary>
            /// Represents the column st4.
            /// </summary>
            st4 = 47,
            
            /// <summary>
            /// Represents the column st5.
            /// </summary>
            st5 = 48,
            
            /// <summary>
            /// Represents the column st6.
            /// </summary>
            st6 = 49,
            
            /// <summary>
            /// Represents the column st7.
            /// </summary>
            st7 = 50,
            
            /// <summary>
            /// Represents the column ixs_puv.
            /// </summary>
            ixs_puv = 51,
            
            /// <summary>
            /// Represents the column ixs_obj.
            /// </summary>
            ixs_obj = 52,
            
            /// <summary>
            /// Represents the column ixs_adr.
            /// </summary>
            ixs_adr = 53,
            
            /// <summary>
            /// Represents the column ixs_org.
            /// </summary>
            ixs_org = 54,
            
            /// <summary>
            /// Represents the column ixs_oso.
            /// </summary>
            ixs_oso = 55,
            
            /// <summary>
            /// Represents the column ixs_eko.
            /// </summary>
            ixs_eko = 56,
            
            /// <summary>
            /// Represents the column ur_pri.
            /// </summary>
            ur_pri = 57,
            
            /// <summary>
            /// Represents the column adresa_kod.
            /// </summary>
            adresa_kod = 58,
            
            /// <summary>
            /// Represents the column priz_dph.
            /// </summary>
            priz_dph = 59,
            
            /// <summary>
            /// Represents the column st0.
            /// </summary>
            st0 = 60,
            
            /// <summary>
            /// Represents the column pco.
            /// </summary>
            pco = 61,
            
            /// <summary>
            /// Represents the column z_int.
            /// </summary>
            z_int = 62,
            
            /// <summary>
            /// Represents the column typ_ag.
            /// </summary>
            typ_ag = 63,
            
            /// <summary>
            /// Represents the column neakt_oba_int.
            /// </summary>
            neakt_oba_int = 64,
            
            /// <summary>
            /// Represents the column dat_nar.
            /// </summary>
            dat_nar = 65,
            
            /// <summary>
            /// Represents the column bio.
            /// </summary>
            bio = 66,
            
            /// <summary>
            /// Represents the column url.
            /// </summary>
            url = 67,
            
            /// <summary>
            /// Represents the column typ_upadku.
            /// </summary>
            typ_upadku = 68,
            
            /// <summary>
            /// Represents the column dat_akt_rob.
            /// </summary>
            dat_akt_rob = 69,
            
            /// <summary>
            /// Represents the column kod_o.
            /// </summary>
            kod_o = 70,
            
            /// <summary>
            /// Represents the column stat_sp.
            /// </summary>
            stat_sp = 71,
            
            /// <summary>
            /// Represents the column gps_sirka.
            /// </summary>
            gps_sirka = 72,
            
            /// <summary>
            /// Represents the column gps_delka.
            /// </summary>
            gps_delka = 73,
            
            /// <summary>
            /// Represents the column priz_umrti.
            /// </summary>
            priz_umrti = 74,
            
            /// <summary>
            /// Represents the column dat_umrti.
            /// </summary>
            dat_umrti = 75,
            
            /// <summary>
            /// Represents the column oc.
            /// </summary>
            oc = 76,
            
            /// <summary>
            /// Represents the column id_ds.
            /// </summary>
            id_ds = 77,
            
            /// <summary>
            /// Represents the column pohlavi.
            /// </summary>
            pohlavi = 78,
            
            /// <summary>
            /// Represents the column rod_stav.
            /// </summary>
            rod_stav = 79,
            
            /// <summary>
            /// Represents the column typ_adr.
            /// </summary>
            typ_adr = 80,
            
            /// <summary>
            /// Represents the column rod_prijmeni.
            /// </summary>
            rod_prijmeni = 81,
            
            /// <summary>
            /// Represents the column misto_nar.
            /// </summary>
            misto_nar = 82,
            
            /// <summary>
            /// Represents the column prezdivka.
            /// </summary>
            prezdivka = 83,
            
            /// <summary>
            /// Represents the column ixs_esu_zam.
            /// </summary>
            ixs_esu_zam = 84,
            
            /// <summary>
            /// Represents the column id_gex.
            /// </summary>
            id_gex = 85,
        }
        
        /// <summary>
        /// Signature shared by the four typed row events of DetailEsuDataTable; the sender passed
        /// is the table itself.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public delegate void DetailEsuRowChangeEventHandler(object sender, DetailEsuRowChangeEvent e);
    }
}
