/*
 * Defines a typed DataSet holding one table, SeznamVyrizeneSpisy, with 58 columns of string,
 * DateTime and Int16 values, plus its typed table, typed row, column-order enum and row-change
 * event types. The set's constructors and InitClass build the schema, then InitVars binds the
 * cached table field and the table's column fields by name. Deserialization, XML reading, Clone
 * and removals from Tables or Relations each call InitVars again so those fields follow the schema
 * actually present. Rows expose each column as a GString, GDateTime or GInt16 wrapper, and a
 * setter writes to the underlying DataRow only when the stored value differs. Two static
 * schema-provider methods describe the set and the table for XML serialization and add the set's
 * schema to a shared XmlSchemaSet.
 */
namespace Telvovio.Wfl.Interface {
    /// <summary>
    ///		Represents a strongly typed in-memory cache of data. 
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "524.30.0.0")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamVyrizeneSpisyDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeznamVyrizeneSpisyDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        /// Cached reference to the set's only table. InitClass assigns it when it builds the
        /// schema, and InitVars re-reads it from base.Tables by name. It is therefore null whenever
        /// no table named SeznamVyrizeneSpisy is present, for example between a Reset and the
        /// InitVars call that follows it.
        /// </summary>
        private SeznamVyrizeneSpisyDataTable tableSeznamVyrizeneSpisy;

        /// <summary>
        /// Returns the cached field and does no lookup, so it reflects the table as of the last
        /// InitClass or InitVars call. Browsable false hides it from property grids. Content
        /// visibility makes designer serialization write the table's contents instead of replacing
        /// the table object. DebuggerNonUserCode, used on most members here, makes the debugger
        /// step over this code when only user code is being debugged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamVyrizeneSpisyDataTable SeznamVyrizeneSpisy {
            get {
                return ((SeznamVyrizeneSpisyDataTable)(this.tableSeznamVyrizeneSpisy));
            }
        }
        
        /// <summary>
        /// Overrides the DataSet property with a plain backing field, so the value is kept by this
        /// class rather than by the base. InitClass sets it to IncludeSchema, and Clone copies it
        /// onto the clone because the schema copy does not carry it.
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
        /// A field initializer runs before any constructor body, so the mode is already
        /// IncludeSchema in the deserialization constructor, which never calls InitClass.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Default constructor. BeginInit and EndInit bracket InitClass, so the set-level settings
        /// and the table addition are applied as one initialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamVyrizeneSpisyDataSet() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both the table and relation collections. It is attached
            // only after InitClass, so the table added there never reaches SchemaChanged. From
            // then on, each later removal rebinds the cached field.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        /// <summary>
        /// Deserialization constructor. It passes false as the third argument to the GDataSet base
        /// constructor. The body then either takes the binary branch or rebuilds the schema from
        /// the XmlSchema string stored in info. Either way it ends by attaching the SchemaChanged
        /// handler, which a freshly deserialized object does not have yet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamVyrizeneSpisyDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // IsBinarySerialized reports whether the payload uses the binary remoting format. In
            // that case all the XML schema parsing below is skipped: the body only rebinds the
            // table field, attaches the handler and returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // With false, InitVars binds the table field but leaves out the table-level
                // InitVars call that would rebind every column field. UpdateFromNamespace still
                // runs.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema arrives as XML text under the key XmlSchema. SerializationInfo.GetValue
            // throws a SerializationException if the key is absent, so a payload without it cannot
            // be deserialized here.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(global::System.String))));
            // For IncludeSchema, the schema is first parsed into a throwaway plain DataSet. This
            // lets the table be re-created as the typed SeznamVyrizeneSpisyDataTable instead of a
            // plain DataTable. For any other mode, the else branch reads the schema straight into
            // this set.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // An XmlTextReader over a StringReader parses the in-memory schema text; nothing
                // is read from disk.
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // If the parsed schema has no table with this exact name, no typed table is added,
                // and the later InitVars leaves the cached field null.
                if ((ds.Tables["SeznamVyrizeneSpisy"] != null)) {
                    // The internal copy constructor copies only table-level settings. The columns
                    // arrive afterwards through Merge, whose MissingSchemaAction.Add creates every
                    // column that the typed table lacks.
                    base.Tables.Add(new SeznamVyrizeneSpisyDataTable(ds.Tables["SeznamVyrizeneSpisy"]));
                }
                // Copies the set-level name, prefix, namespace, locale, case sensitivity and
                // EnforceConstraints from the parsed schema before the Merge runs, replacing
                // whatever the base constructor left on this instance.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add brings in the
                // parsed columns, constraints and relations. The parsed set received only a schema
                // through ReadXmlSchema, so this merge carries no rows. Rows come from
                // GetSerializationData below.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs only after Merge has created the columns. The parameterless InitVars passes
                // true, so the table field is bound first and then each of the table's 58 column
                // fields is bound by name.
                this.InitVars();
            }
            else {
                // Without IncludeSchema, the schema is read directly into this set and no InitVars
                // call follows in this branch. The cached fields stay as they are until a later
                // InitVars.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // GetSerializationData is the DataSet method that loads the serialized row data into
            // the tables built above. It must therefore come after the schema steps in both
            // branches.
            this.GetSerializationData(info, context);
            // Attaches the handler on both non-binary branches, after the schema and data are in
            // place. Removals made during the rebuild therefore never reached SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// InitializeDerivedDataSet is the DataSet hook for building a derived set's schema. It
        /// repeats the default constructor's BeginInit, InitClass and EndInit sequence but attaches
        /// no SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Clone copies the schema without rows. The cast expects base.Clone to return a
        /// SeznamVyrizeneSpisyDataSet. InitVars then points the clone's cached fields at the tables
        /// the clone actually holds, not at this instance's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SeznamVyrizeneSpisyDataSet cln = ((SeznamVyrizeneSpisyDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false tells designer serialization not to write out the Tables collection;
        /// InitClass rebuilds the table from code instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same for Relations. InitClass defines no relations, so the collection is empty after
        /// construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// The IXmlSerializable read path. DetermineSchemaSerializationMode inspects the incoming
        /// XML. With IncludeSchema, the whole document (schema and data) is loaded into a plain
        /// DataSet, and its table and rows are merged into this set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes the tables and relations, including the table InitClass created.
                // Because the handler is attached, that removal fires SchemaChanged and nulls the
                // cached field until InitVars runs at the end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the plain set loads both schema and rows. Unlike the deserialization
                // constructor, the Merge below therefore brings rows in as well.
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamVyrizeneSpisy"] != null)) {
                    // Re-creates the typed table from the freshly read plain table, using the same
                    // copy constructor as the deserialization path.
                    base.Tables.Add(new SeznamVyrizeneSpisyDataTable(ds.Tables["SeznamVyrizeneSpisy"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges false means the incoming values replace what is there. Since
                // Reset emptied this set, there is nothing to conflict with.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without IncludeSchema, the XML goes straight into this set through ReadXml, and
                // InitVars rebinds the table and column fields afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes the set's current schema into memory and parses it back as an XmlSchema object.
        /// An XmlTextWriter with a null encoding writes UTF-8. The stream Position must be rewound
        /// to 0 first, or XmlSchema.Read would start at the end and find no content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// The parameterless form always rebinds the column fields too. Clone, Merge paths,
        /// ReadXmlSerializable and SchemaChanged all call this form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks the table up by name and casts it. A missing table yields null without error. A
        /// plain DataTable under the same name makes the cast throw InvalidCastException. When
        /// initTable is true and the table exists, the table's own InitVars rebinds its 58 column
        /// fields. UpdateFromNamespace runs last on both paths.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableSeznamVyrizeneSpisy = ((SeznamVyrizeneSpisyDataTable)(base.Tables["SeznamVyrizeneSpisy"]));
            if ((initTable == true)) {
                if ((this.tableSeznamVyrizeneSpisy != null)) {
                    this.tableSeznamVyrizeneSpisy.InitVars();
                }
            }
            this.UpdateFromNamespace(true);
        }

        /// <summary>
        /// Builds the schema in a fixed order: set-level settings first, then the single table,
        /// whose own constructor has already created all columns, then three inherited fields.
        /// EnforceConstraints is switched on, although the table defines no keys or constraints.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SeznamVyrizeneSpisyDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.records.example/TR/data/Wfl.SeznamVyrizeneSpisy/1.0";
            // A fixed culture means sorting and comparison of string columns follow en-US rules
            // regardless of the machine's current culture.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            // Goes through the overridden property, so the value lands in
            // _schemaSerializationMode, which already holds IncludeSchema from its initializer.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is stored in the cached field before it is added, so the field is valid
            // even though no InitVars call follows here.
            this.tableSeznamVyrizeneSpisy = new SeznamVyrizeneSpisyDataTable();
            base.Tables.Add(this.tableSeznamVyrizeneSpisy);
            // Sets inherited fields to the text Wfl.SeznamVyrizeneSpisy and the numbers 1 and 0.
            // This happens only on the default-constructor and InitializeDerivedDataSet paths, not
            // in the deserialization constructor.
            this.m_ixsxme = "Wfl.SeznamVyrizeneSpisy";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Follows the ShouldSerialize&lt;PropertyName&gt; convention, which component-model
        /// serialization finds by reflection. Returning false keeps the SeznamVyrizeneSpisy
        /// property out of designer-written code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamVyrizeneSpisy() {
            return false;
        }

        /// <summary>
        /// Shared handler for Tables and Relations changes. Only a Remove action triggers InitVars,
        /// after which the cached field is null if the table itself was removed. Add and Refresh
        /// are ignored, so a table added later under the same name stays unbound until something
        /// else calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Static method named by the XmlSchemaProvider attribute on the class; XML serialization
        /// calls it to obtain the type's schema. It builds a temporary instance to get the
        /// namespace and full schema. It returns a complex type whose content is a single xs:any in
        /// that namespace, after making sure the full schema is present in xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            SeznamVyrizeneSpisyDataSet ds = new SeznamVyrizeneSpisyDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is only needed when xs already holds schemas for the same target
            // namespace. Otherwise control falls through to the Add at the end.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The candidate schema is written once to s1. Each existing schema is then
                    // written to s2, which is truncated with SetLength(0) first so bytes left over
                    // from a longer previous schema cannot remain.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different byte lengths are skipped without reading; for
                        // example, 1480 bytes against 1472 moves straight on to the next schema in
                        // the namespace.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step until s1 is exhausted or a pair of bytes
                            // differs. The empty body is intended: all the work is in the
                            // condition. When the loop leaves s1 at its end, for example Position
                            // 1480 of 1480, the method returns type without adding dsSchema again.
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
            // Reached when xs held nothing for the namespace or no stored schema passed the
            // comparison. The schema is then added and the same wrapper type is returned.
            xs.Add(dsSchema);
            return type;
        }

		/// <summary>
		/// Hides the inherited Tables only to mark it Hidden for designer serialization. The getter
		/// returns the same base collection, so adding or removing through it still raises the
		/// CollectionChanged events SchemaChanged listens to.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new global::System.Data.DataTableCollection Tables
		{
			get
			{
				return base.Tables;
			}
		}
		
		/// <summary>
		/// Same treatment for Relations: marked Hidden, and returns the base collection unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new global::System.Data.DataRelationCollection Relations
		{
			get
			{
				return base.Relations;
			}
		}
        
        /// <summary>
        ///		Represents the strongly named DataTable class.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamVyrizeneSpisyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamVyrizeneSpisyRow> {
            /// <summary>
            /// Cached column references, one per column. The table's InitClass creates and assigns
            /// them; InitVars re-reads them from Columns by name. A name absent from the current
            /// columns, for example after loading a narrower schema, leaves that field null, and
            /// the matching row property then indexes with a null column.
            /// </summary>
            private global::System.Data.DataColumn columnixp;
            private global::System.Data.DataColumn columncj;
            private global::System.Data.DataColumn columncj_ext;
            private global::System.Data.DataColumn columnnazev;
            private global::System.Data.DataColumn columnixs_typ;
            private global::System.Data.DataColumn columnixs_typ1;
            /// <summary>
            /// dat_zmena, dat_pod, dat_vyriz and dat_uzav are the only DateTime columns, at
            /// positions 6 to 9.
            /// </summary>
            private global::System.Data.DataColumn columndat_zmena;
            private global::System.Data.DataColumn columndat_pod;
            private global::System.Data.DataColumn columndat_vyriz;
            private global::System.Data.DataColumn columndat_uzav;
            private global::System.Data.DataColumn columnmisto_vzniku;
            private global::System.Data.DataColumn columnixs_esu;
            /// <summary>
            /// typ_esu is the first Int16 column in column order, at position 12; the twelve
            /// columns before it are strings or DateTimes.
            /// </summary>
            private global::System.Data.DataColumn columntyp_esu;
            private global::System.Data.DataColumn columnixs_esu_spis;
            private global::System.Data.DataColumn columntyp_esu_spis;
            private global::System.Data.DataColumn columnstav_pis;
            private global::System.Data.DataColumn columnstav_dist;
            private global::System.Data.DataColumn columnpriz_spis;
            private global::System.Data.DataColumn columntyp_spis;
            private global::System.Data.DataColumn columns_ele;
            private global::System.Data.DataColumn columns_sgn;
            private global::System.Data.DataColumn columns_fyz;
            private global::System.Data.DataColumn columns_prij;
            private global::System.Data.DataColumn columns_schval;
            private global::System.Data.DataColumn columnpuvod;
            private global::System.Data.DataColumn columntyp_ag;
            private global::System.Data.DataColumn columns_odes;
            private global::System.Data.DataColumn columnixp_spis_prir;
            /// <summary>
            /// zp_vyriz and zp_vyriz_txt are both string columns, at positions 28 and 29.
            /// </summary>
            private global::System.Data.DataColumn columnzp_vyriz;
            private global::System.Data.DataColumn columnzp_vyriz_txt;
            private global::System.Data.DataColumn columnuzo;
            private global::System.Data.DataColumn columnstav_dist_txt;
            private global::System.Data.DataColumn columnpriz_v_baliku;
            private global::System.Data.DataColumn columnvlastnik;
            private global::System.Data.DataColumn columnnazev_resitel;
            private global::System.Data.DataColumn columnixs_fun_akt;
            private global::System.Data.DataColumn columnnazev_su_akt;
            private global::System.Data.DataColumn columnvlastnik_tooltip;
            private global::System.Data.DataColumn columnvsk_nazev;
            private global::System.Data.DataColumn columnvsk_spis_znak;
            private global::System.Data.DataColumn columnvsk_skar_znak;
            private global::System.Data.DataColumn columnvsk_skar_lhuta;
            private global::System.Data.DataColumn columnspis_znak;
            private global::System.Data.DataColumn columnspis_pl;
            private global::System.Data.DataColumn columnskar_znak;
            private global::System.Data.DataColumn columnskar_lhuta;
            private global::System.Data.DataColumn columnskar_znak2;
            private global::System.Data.DataColumn columnskar_lhuta2;
            private global::System.Data.DataColumn columnrok_spo_uda;
            private global::System.Data.DataColumn columnrok_skartace;
            private global::System.Data.DataColumn columntyp_entity_order;
            private global::System.Data.DataColumn columnspu_zkratka;
            /// <summary>
            /// The six uziv_sl_ fields are the last columns, positions 52 to 57, all strings.
            /// </summary>
            private global::System.Data.DataColumn columnuziv_sl_1;
            private global::System.Data.DataColumn columnuziv_sl_2;
            private global::System.Data.DataColumn columnuziv_sl_3;
            private global::System.Data.DataColumn columnuziv_sl_4;
            private global::System.Data.DataColumn columnuziv_sl_5;
            private global::System.Data.DataColumn columnuziv_sl_6;
            
            /// <summary>
            /// Each column property returns its cached field with no lookup, so it is only as
            /// current as the last InitClass or InitVars on this table. Row properties use these as
            /// indexer keys, and string properties also read MaxLength from them on every get.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            /// <summary>
            /// cjColumn is position 1, a string column; ColSeznamVyrizeneSpisy.cj has the same
            /// value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjColumn {
                get {
                    return this.columncj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cj_extColumn {
                get {
                    return this.columncj_ext;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typColumn {
                get {
                    return this.columnixs_typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_typ1Column {
                get {
                    return this.columnixs_typ1;
                }
            }
            
            /// <summary>
            /// dat_zmenaColumn, position 6, is the first of the four DateTime columns; its row
            /// property uses GDateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_podColumn {
                get {
                    return this.columndat_pod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_vyrizColumn {
                get {
                    return this.columndat_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_uzavColumn {
                get {
                    return this.columndat_uzav;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn misto_vznikuColumn {
                get {
                    return this.columnmisto_vzniku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            /// <summary>
            /// typ_esuColumn, position 12, holds Int16 values; its row property wraps them in
            /// GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esuColumn {
                get {
                    return this.columntyp_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_spisColumn {
                get {
                    return this.columnixs_esu_spis;
                }
            }
            
            /// <summary>
            /// typ_esu_spisColumn, position 14, is Int16 and sits right after the string column
            /// ixs_esu_spis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_esu_spisColumn {
                get {
                    return this.columntyp_esu_spis;
                }
            }
            
            /// <summary>
            /// stav_pisColumn starts an unbroken run of Int16 columns, from stav_pis at 15 to
            /// s_odes at 26.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_pisColumn {
                get {
                    return this.columnstav_pis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_distColumn {
                get {
                    return this.columnstav_dist;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_spisColumn {
                get {
                    return this.columnpriz_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_spisColumn {
                get {
                    return this.columntyp_spis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_prijColumn {
                get {
                    return this.columns_prij;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_schvalColumn {
                get {
                    return this.columns_schval;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn puvodColumn {
                get {
                    return this.columnpuvod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_agColumn {
                get {
                    return this.columntyp_ag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_odesColumn {
                get {
                    return this.columns_odes;
                }
            }
            
            /// <summary>
            /// ixp_spis_prirColumn, position 27, is the first string column after the Int16 run
            /// ends.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixp_spis_prirColumn {
                get {
                    return this.columnixp_spis_prir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zp_vyrizColumn {
                get {
                    return this.columnzp_vyriz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zp_vyriz_txtColumn {
                get {
                    return this.columnzp_vyriz_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzoColumn {
                get {
                    return this.columnuzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_dist_txtColumn {
                get {
                    return this.columnstav_dist_txt;
                }
            }
            
            /// <summary>
            /// priz_v_balikuColumn, position 32, is an Int16 column between the strings
            /// stav_dist_txt and vlastnik.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_v_balikuColumn {
                get {
                    return this.columnpriz_v_baliku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnikColumn {
                get {
                    return this.columnvlastnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_resitelColumn {
                get {
                    return this.columnnazev_resitel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fun_aktColumn {
                get {
                    return this.columnixs_fun_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_su_aktColumn {
                get {
                    return this.columnnazev_su_akt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vlastnik_tooltipColumn {
                get {
                    return this.columnvlastnik_tooltip;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_nazevColumn {
                get {
                    return this.columnvsk_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_spis_znakColumn {
                get {
                    return this.columnvsk_spis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_skar_znakColumn {
                get {
                    return this.columnvsk_skar_znak;
                }
            }
            
            /// <summary>
            /// vsk_skar_lhutaColumn, position 41, is the only Int16 among the vsk_ columns; the
            /// other three are strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vsk_skar_lhutaColumn {
                get {
                    return this.columnvsk_skar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_znakColumn {
                get {
                    return this.columnspis_znak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spis_plColumn {
                get {
                    return this.columnspis_pl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znakColumn {
                get {
                    return this.columnskar_znak;
                }
            }
            
            /// <summary>
            /// skar_lhutaColumn, position 45, is Int16, as is skar_lhuta2Column at 47; their string
            /// counterparts are at 44 and 46.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhutaColumn {
                get {
                    return this.columnskar_lhuta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_znak2Column {
                get {
                    return this.columnskar_znak2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn skar_lhuta2Column {
                get {
                    return this.columnskar_lhuta2;
                }
            }
            
            /// <summary>
            /// rok_spo_udaColumn, rok_skartaceColumn and typ_entity_orderColumn, at 48 to 50, are
            /// the last Int16 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_spo_udaColumn {
                get {
                    return this.columnrok_spo_uda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rok_skartaceColumn {
                get {
                    return this.columnrok_skartace;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_entity_orderColumn {
                get {
                    return this.columntyp_entity_order;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn spu_zkratkaColumn {
                get {
                    return this.columnspu_zkratka;
                }
            }
            
            /// <summary>
            /// uziv_sl_1Column through uziv_sl_6Column are the final string columns, at 52 to 57.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_1Column {
                get {
                    return this.columnuziv_sl_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_2Column {
                get {
                    return this.columnuziv_sl_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_3Column {
                get {
                    return this.columnuziv_sl_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_4Column {
                get {
                    return this.columnuziv_sl_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_5Column {
                get {
                    return this.columnuziv_sl_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uziv_sl_6Column {
                get {
                    return this.columnuziv_sl_6;
                }
            }
            
            /// <summary>
            /// Counts through the Rows wrapper declared below rather than base.Rows directly.
            /// Browsable false keeps it off property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access through the Rows wrapper, cast to the typed row. Rows created by
            /// this table come from NewRowFromBuilder, so the cast matches them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVyrizeneSpisyRow this[int index] {
                get {
                    return ((SeznamVyrizeneSpisyRow)(this.Rows[index]));
                }
            }
    
            /// <summary>
            /// Typed counterparts of the DataTable row events. The OnRow overrides raise them after
            /// the base events, with the row already cast to SeznamVyrizeneSpisyRow.
            /// </summary>
            public event SeznamVyrizeneSpisyRowChangeEventHandler SeznamVyrizeneSpisyRowChanging;
            
            public event SeznamVyrizeneSpisyRowChangeEventHandler SeznamVyrizeneSpisyRowChanged;
            
            public event SeznamVyrizeneSpisyRowChangeEventHandler SeznamVyrizeneSpisyRowDeleting;
            
            public event SeznamVyrizeneSpisyRowChangeEventHandler SeznamVyrizeneSpisyRowDeleted;
    
            /// <summary>
            /// TableName is set before InitClass, and BeginInit and EndInit bracket the creation of
            /// all 58 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVyrizeneSpisyDataTable() {
                this.TableName = "SeznamVyrizeneSpisy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copy constructor used when a typed table is rebuilt from a plain parsed table. It
            /// copies settings but creates no columns; those arrive through the Merge that follows
            /// at both call sites. It reads table.DataSet, which is non-null for tables taken from
            /// a DataSet's Tables collection, as at both callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamVyrizeneSpisyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its set's value. Otherwise they stay unset here and follow whichever
                // DataSet this table joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names via ToString. A source table at de-DE in a
                // set at en-US gets de-DE copied; two en-US values leave Locale alone.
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
            /// Serialization constructor. The DataTable base restores schema and rows from info,
            /// and InitVars then binds the column fields to the restored columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamVyrizeneSpisyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an already built typed row, normally one from NewSeznamVyrizeneSpisyRow,
            /// through the Rows wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamVyrizeneSpisyRow(SeznamVyrizeneSpisyRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Explicit non-generic enumerator, delegating to the Rows wrapper like the generic
            /// GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the cast holds. The copy's
            /// columns are new objects, so InitVars rebinds the copy's fields to them instead of
            /// leaving references to this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamVyrizeneSpisyDataTable cln = ((SeznamVyrizeneSpisyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable's own copy operations produce the typed class. The new instance
            /// already has all 58 columns from its constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamVyrizeneSpisyDataTable();
            }
            
            /// <summary>
            /// Rebinds all 58 fields by column name. Columns.Add in InitClass and later schema
            /// loads create the DataColumn objects, and this method keeps the fields pointing at
            /// the current ones. Each missing name yields null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columncj = base.Columns["cj"];
                this.columncj_ext = base.Columns["cj_ext"];
                this.columnnazev = base.Columns["nazev"];
                this.columnixs_typ = base.Columns["ixs_typ"];
                this.columnixs_typ1 = base.Columns["ixs_typ1"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columndat_pod = base.Columns["dat_pod"];
                this.columndat_vyriz = base.Columns["dat_vyriz"];
                this.columndat_uzav = base.Columns["dat_uzav"];
                this.columnmisto_vzniku = base.Columns["misto_vzniku"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columntyp_esu = base.Columns["typ_esu"];
                this.columnixs_esu_spis = base.Columns["ixs_esu_spis"];
                this.columntyp_esu_spis = base.Columns["typ_esu_spis"];
                this.columnstav_pis = base.Columns["stav_pis"];
                this.columnstav_dist = base.Columns["stav_dist"];
                this.columnpriz_spis = base.Columns["priz_spis"];
                this.columntyp_spis = base.Columns["typ_spis"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_prij = base.Columns["s_prij"];
                this.columns_schval = base.Columns["s_schval"];
                this.columnpuvod = base.Columns["puvod"];
                this.columntyp_ag = base.Columns["typ_ag"];
                this.columns_odes = base.Columns["s_odes"];
                this.columnixp_spis_prir = base.Columns["ixp_spis_prir"];
                this.columnzp_vyriz = base.Columns["zp_vyriz"];
                this.columnzp_vyriz_txt = base.Columns["zp_vyriz_txt"];
                this.columnuzo = base.Columns["uzo"];
                this.columnstav_dist_txt = base.Columns["stav_dist_txt"];
                this.columnpriz_v_baliku = base.Columns["priz_v_baliku"];
                this.columnvlastnik = base.Columns["vlastnik"];
                this.columnnazev_resitel = base.Columns["nazev_resitel"];
                this.columnixs_fun_akt = base.Columns["ixs_fun_akt"];
                this.columnnazev_su_akt = base.Columns["nazev_su_akt"];
                this.columnvlastnik_tooltip = base.Columns["vlastnik_tooltip"];
                this.columnvsk_nazev = base.Columns["vsk_nazev"];
                this.columnvsk_spis_znak = base.Columns["vsk_spis_znak"];
                this.columnvsk_skar_znak = base.Columns["vsk_skar_znak"];
                this.columnvsk_skar_lhuta = base.Columns["vsk_skar_lhuta"];
                this.columnspis_znak = base.Columns["spis_znak"];
                this.columnspis_pl = base.Columns["spis_pl"];
                this.columnskar_znak = base.Columns["skar_znak"];
                this.columnskar_lhuta = base.Columns["skar_lhuta"];
                this.columnskar_znak2 = base.Columns["skar_znak2"];
                this.columnskar_lhuta2 = base.Columns["skar_lhuta2"];
                this.columnrok_spo_uda = base.Columns["rok_spo_uda"];
                this.columnrok_skartace = base.Columns["rok_skartace"];
                this.columntyp_entity_order = base.Columns["typ_entity_order"];
                this.columnspu_zkratka = base.Columns["spu_zkratka"];
                this.columnuziv_sl_1 = base.Columns["uziv_sl_1"];
                this.columnuziv_sl_2 = base.Columns["uziv_sl_2"];
                this.columnuziv_sl_3 = base.Columns["uziv_sl_3"];
                this.columnuziv_sl_4 = base.Columns["uziv_sl_4"];
                this.columnuziv_sl_5 = base.Columns["uziv_sl_5"];
                this.columnuziv_sl_6 = base.Columns["uziv_sl_6"];
            }
            
            /// <summary>
            /// Creates the 58 columns in a fixed order that ColSeznamVyrizeneSpisy and the long
            /// AddSeznamVyrizeneSpisyRow overload both rely on. No MaxLength, DefaultValue or
            /// AllowDBNull is set, so every column accepts DBNull and string MaxLength stays -1,
            /// meaning unlimited. MappingType.Element writes each value as a child element in XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // ixp is position 0: the first entry of the ItemArray built by the long Add
                // overload and ColSeznamVyrizeneSpisy.ixp.
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columncj = new global::System.Data.DataColumn("cj", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj);
                this.columncj_ext = new global::System.Data.DataColumn("cj_ext", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncj_ext);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnixs_typ = new global::System.Data.DataColumn("ixs_typ", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ);
                this.columnixs_typ1 = new global::System.Data.DataColumn("ixs_typ1", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_typ1);
                // First DateTime column. The null third argument means no computed expression; the
                // value is stored, not derived.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_pod);
                this.columndat_vyriz = new global::System.Data.DataColumn("dat_vyriz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyriz);
                this.columndat_uzav = new global::System.Data.DataColumn("dat_uzav", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_uzav);
                this.columnmisto_vzniku = new global::System.Data.DataColumn("misto_vzniku", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmisto_vzniku);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                // First Int16 column, position 12. Values from GInt16 are stored as short, which
                // is what the Int16 setters' type check expects.
                this.columntyp_esu = new global::System.Data.DataColumn("typ_esu", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu);
                this.columnixs_esu_spis = new global::System.Data.DataColumn("ixs_esu_spis", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_spis);
                this.columntyp_esu_spis = new global::System.Data.DataColumn("typ_esu_spis", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_esu_spis);
                this.columnstav_pis = new global::System.Data.DataColumn("stav_pis", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_pis);
                this.columnstav_dist = new global::System.Data.DataColumn("stav_dist", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist);
                this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_spis);
                this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_spis);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_prij = new global::System.Data.DataColumn("s_prij", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_prij);
                this.columns_schval = new global::System.Data.DataColumn("s_schval", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_schval);
                this.columnpuvod = new global::System.Data.DataColumn("puvod", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpuvod);
                this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ag);
                this.columns_odes = new global::System.Data.DataColumn("s_odes", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_odes);
                this.columnixp_spis_prir = new global::System.Data.DataColumn("ixp_spis_prir", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp_spis_prir);
                this.columnzp_vyriz = new global::System.Data.DataColumn("zp_vyriz", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzp_vyriz);
                this.columnzp_vyriz_txt = new global::System.Data.DataColumn("zp_vyriz_txt", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzp_vyriz_txt);
                this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzo);
                this.columnstav_dist_txt = new global::System.Data.DataColumn("stav_dist_txt", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dist_txt);
                // priz_v_baliku is Int16 at position 32, between string columns.
                this.columnpriz_v_baliku = new global::System.Data.DataColumn("priz_v_baliku", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_v_baliku);
                this.columnvlastnik = new global::System.Data.DataColumn("vlastnik", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik);
                this.columnnazev_resitel = new global::System.Data.DataColumn("nazev_resitel", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_resitel);
                this.columnixs_fun_akt = new global::System.Data.DataColumn("ixs_fun_akt", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun_akt);
                this.columnnazev_su_akt = new global::System.Data.DataColumn("nazev_su_akt", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_su_akt);
                this.columnvlastnik_tooltip = new global::System.Data.DataColumn("vlastnik_tooltip", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvlastnik_tooltip);
                this.columnvsk_nazev = new global::System.Data.DataColumn("vsk_nazev", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_nazev);
                this.columnvsk_spis_znak = new global::System.Data.DataColumn("vsk_spis_znak", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_spis_znak);
                this.columnvsk_skar_znak = new global::System.Data.DataColumn("vsk_skar_znak", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_skar_znak);
                this.columnvsk_skar_lhuta = new global::System.Data.DataColumn("vsk_skar_lhuta", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvsk_skar_lhuta);
                this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_znak);
                this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspis_pl);
                this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak);
                this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta);
                this.columnskar_znak2 = new global::System.Data.DataColumn("skar_znak2", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_znak2);
                this.columnskar_lhuta2 = new global::System.Data.DataColumn("skar_lhuta2", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnskar_lhuta2);
                this.columnrok_spo_uda = new global::System.Data.DataColumn("rok_spo_uda", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_spo_uda);
                this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrok_skartace);
                this.columntyp_entity_order = new global::System.Data.DataColumn("typ_entity_order", typeof(global::System.Int16), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_entity_order);
                this.columnspu_zkratka = new global::System.Data.DataColumn("spu_zkratka", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnspu_zkratka);
                this.columnuziv_sl_1 = new global::System.Data.DataColumn("uziv_sl_1", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_1);
                this.columnuziv_sl_2 = new global::System.Data.DataColumn("uziv_sl_2", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_2);
                this.columnuziv_sl_3 = new global::System.Data.DataColumn("uziv_sl_3", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_3);
                this.columnuziv_sl_4 = new global::System.Data.DataColumn("uziv_sl_4", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_4);
                this.columnuziv_sl_5 = new global::System.Data.DataColumn("uziv_sl_5", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_5);
                // uziv_sl_6 is the 58th and last column, position 57, matching the highest enum
                // value.
                this.columnuziv_sl_6 = new global::System.Data.DataColumn("uziv_sl_6", typeof(global::System.String), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuziv_sl_6);
            }
            
            /// <summary>
            /// NewRow routes through NewRowFromBuilder, so the cast always succeeds. The row is
            /// detached until it is added to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVyrizeneSpisyRow NewSeznamVyrizeneSpisyRow() {
                return ((SeznamVyrizeneSpisyRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Overriding this is what makes NewRow, and any other DataTable row creation, produce
            /// SeznamVyrizeneSpisyRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamVyrizeneSpisyRow(builder);
            }
            
            /// <summary>
            /// The base call raises the ordinary RowChanged event first, then the typed event fires
            /// if anyone subscribed. The null check means no event arguments are allocated when
            /// there are no typed subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamVyrizeneSpisyRowChanged != null)) {
                    this.SeznamVyrizeneSpisyRowChanged(this, new SeznamVyrizeneSpisyRowChangeEvent(((SeznamVyrizeneSpisyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering for RowChanging: base event first, then the typed
            /// SeznamVyrizeneSpisyRowChanging with e.Action passed through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamVyrizeneSpisyRowChanging != null)) {
                    this.SeznamVyrizeneSpisyRowChanging(this, new SeznamVyrizeneSpisyRowChangeEvent(((SeznamVyrizeneSpisyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then the typed RowDeleted event with the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamVyrizeneSpisyRowDeleted != null)) {
                    this.SeznamVyrizeneSpisyRowDeleted(this, new SeznamVyrizeneSpisyRowChangeEvent(((SeznamVyrizeneSpisyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then the typed RowDeleting event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamVyrizeneSpisyRowDeleting != null)) {
                    this.SeznamVyrizeneSpisyRowDeleting(this, new SeznamVyrizeneSpisyRowChangeEvent(((SeznamVyrizeneSpisyRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes through the Rows wrapper rather than calling Delete on the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamVyrizeneSpisyRow(SeznamVyrizeneSpisyRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Static method named by the table's XmlSchemaProvider attribute. It describes the
            /// table as a sequence of any number of elements from the XML Schema namespace,
            /// followed by at least one diffgram element, with lax validation for both. It then
            /// makes sure the owning set's schema is in xs, using the same comparison as
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamVyrizeneSpisyDataSet ds = new SeznamVyrizeneSpisyDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // XmlSchemaAny encodes "unbounded" as decimal.MaxValue; MinOccurs 0 makes the
                // schema elements optional.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 with no MaxOccurs set means exactly one diffgram element.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the set's namespace, read from the temporary
                // instance created above.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // tableTypeName is fixed to the typed table's class name.
                attribute2.FixedValue = "SeznamVyrizeneSpisyDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison loop below works as in the set-level method: a stored schema of
                // equal length whose byte loop runs to the end counts as present, and type returns
                // without adding.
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
                // Reached when no stored schema matched; the set's schema is added so the returned
                // type's references can resolve.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Hides DataTable.Rows. Each access wraps base.Rows in a new
            /// GDataRowCollection&lt;SeznamVyrizeneSpisyRow&gt;. Code in this class that uses
            /// this.Rows goes through the wrapper, while code holding a plain DataTable reference
            /// reaches base.Rows directly, because a new member is chosen by static type.
            /// </summary>
            public new Telvovio.General.GDataRowCollection<SeznamVyrizeneSpisyRow> Rows { get { return new Telvovio.General.GDataRowCollection<SeznamVyrizeneSpisyRow>(base.Rows); } }
            
            /// <summary>
            /// Builds and adds a row in one call. It takes one parameter per column in column
            /// order, from ixp at 0 to uziv_sl_6 at 57. A null wrapper and a wrapper with IsNull
            /// are treated alike.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVyrizeneSpisyRow AddSeznamVyrizeneSpisyRow(global::Telvovio.General.GString ixp, global::Telvovio.General.GString cj, global::Telvovio.General.GString cj_ext, global::Telvovio.General.GString nazev, global::Telvovio.General.GString ixs_typ, global::Telvovio.General.GString ixs_typ1, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GDateTime dat_pod, global::Telvovio.General.GDateTime dat_vyriz, global::Telvovio.General.GDateTime dat_uzav, global::Telvovio.General.GString misto_vzniku, global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GInt16 typ_esu, global::Telvovio.General.GString ixs_esu_spis, global::Telvovio.General.GInt16 typ_esu_spis, global::Telvovio.General.GInt16 stav_pis, global::Telvovio.General.GInt16 stav_dist, global::Telvovio.General.GInt16 priz_spis, global::Telvovio.General.GInt16 typ_spis, global::Telvovio.General.GInt16 s_ele, global::Telvovio.General.GInt16 s_sgn, global::Telvovio.General.GInt16 s_fyz, global::Telvovio.General.GInt16 s_prij, global::Telvovio.General.GInt16 s_schval, global::Telvovio.General.GInt16 puvod, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GInt16 s_odes, global::Telvovio.General.GString ixp_spis_prir, global::Telvovio.General.GString zp_vyriz, global::Telvovio.General.GString zp_vyriz_txt, global::Telvovio.General.GString uzo, global::Telvovio.General.GString stav_dist_txt, global::Telvovio.General.GInt16 priz_v_baliku, global::Telvovio.General.GString vlastnik, global::Telvovio.General.GString nazev_resitel, global::Telvovio.General.GString ixs_fun_akt, global::Telvovio.General.GString nazev_su_akt, global::Telvovio.General.GString vlastnik_tooltip, global::Telvovio.General.GString vsk_nazev, global::Telvovio.General.GString vsk_spis_znak, global::Telvovio.General.GString vsk_skar_znak, global::Telvovio.General.GInt16 vsk_skar_lhuta, global::Telvovio.General.GString spis_znak, global::Telvovio.General.GString spis_pl, global::Telvovio.General.GString skar_znak, global::Telvovio.General.GInt16 skar_lhuta, global::Telvovio.General.GString skar_znak2, global::Telvovio.General.GInt16 skar_lhuta2, global::Telvovio.General.GInt16 rok_spo_uda, global::Telvovio.General.GInt16 rok_skartace, global::Telvovio.General.GInt16 typ_entity_order, global::Telvovio.General.GString spu_zkratka, global::Telvovio.General.GString uziv_sl_1, global::Telvovio.General.GString uziv_sl_2, global::Telvovio.General.GString uziv_sl_3, global::Telvovio.General.GString uziv_sl_4, global::Telvovio.General.GString uziv_sl_5, global::Telvovio.General.GString uziv_sl_6) {
                // The row starts detached, so filling its values below happens before it joins the
                // table.
                SeznamVyrizeneSpisyRow rowSeznamVyrizeneSpisyRow = ((SeznamVyrizeneSpisyRow)(this.NewRow()));
                // Array order must equal column order 0 to 57, and its length of 58 must equal the
                // column count, or the ItemArray setter throws. For example, passing null for
                // typ_esu puts null at index 12; a real GInt16 contributes its DbValue there.
                object[] columnValuesArray = new object[] {
                        (((ixp == null) 
                                    || ixp.IsNull) ? null : ixp.DbValue),
                        (((cj == null) 
                                    || cj.IsNull) ? null : cj.DbValue),
                        (((cj_ext == null) 
                                    || cj_ext.IsNull) ? null : cj_ext.DbValue),
                        (((nazev == null) 
                                    || nazev.IsNull) ? null : nazev.DbValue),
                        (((ixs_typ == null) 
                                    || ixs_typ.IsNull) ? null : ixs_typ.DbValue),
                        (((ixs_typ1 == null) 
                                    || ixs_typ1.IsNull) ? null : ixs_typ1.DbValue),
                        (((dat_zmena == null) 
                                    || dat_zmena.IsNull) ? null : dat_zmena.DbValue),
                        (((dat_pod == null) 
                                    || dat_pod.IsNull) ? null : dat_pod.DbValue),
                        (((dat_vyriz == null) 
                                    || dat_vyriz.IsNull) ? null : dat_vyriz.DbValue),
                        (((dat_uzav == null) 
                                    || dat_uzav.IsNull) ? null : dat_uzav.DbValue),
                        (((misto_vzniku == null) 
                                    || misto_vzniku.IsNull) ? null : misto_vzniku.DbValue),
                        (((ixs_esu == null) 
                                    || ixs_esu.IsNull) ? null : ixs_esu.DbValue),
                        (((typ_esu == null) 
                                    || typ_esu.IsNull) ? null : typ_esu.DbValue),
                        (((ixs_esu_spis == null) 
                                    || ixs_esu_spis.IsNull) ? null : ixs_esu_spis.DbValue),
                        (((typ_esu_spis == null) 
                                    || typ_esu_spis.IsNull) ? null : typ_esu_spis.DbValue),
                        (((stav_pis == null) 
                                    || stav_pis.IsNull) ? null : stav_pis.DbValue),
                        (((stav_dist == null) 
                                    || stav_dist.IsNull) ? null : stav_dist.DbValue),
                        (((priz_spis == null) 
                                    || priz_spis.IsNull) ? null : priz_spis.DbValue),
                        (((typ_spis == null) 
                                    || typ_spis.IsNull) ? null : typ_spis.DbValue),
                        (((s_ele == null) 
                                    || s_ele.IsNull) ? null : s_ele.DbValue),
                        (((s_sgn == null) 
                                    || s_sgn.IsNull) ? null : s_sgn.DbValue),
                        (((s_fyz == null) 
                                    || s_fyz.IsNull) ? null : s_fyz.DbValue),
                        (((s_prij == null) 
                                    || s_prij.IsNull) ? null : s_prij.DbValue),
                        (((s_schval == null) 
                                    || s_schval.IsNull) ? null : s_schval.DbValue),
                        (((puvod == null) 
                                    || puvod.IsNull) ? null : puvod.DbValue),
                        (((typ_ag == null) 
                                    || typ_ag.IsNull) ? null : typ_ag.DbValue),
                        (((s_odes == null) 
                                    || s_odes.IsNull) ? null : s_odes.DbValue),
                        (((ixp_spis_prir == null) 
                                    || ixp_spis_prir.IsNull) ? null : ixp_spis_prir.DbValue),
                        (((zp_vyriz == null) 
                                    || zp_vyriz.IsNull) ? null : zp_vyriz.DbValue),
                        (((zp_vyriz_txt == null) 
                                    || zp_vyriz_txt.IsNull) ? null : zp_vyriz_txt.DbValue),
                        (((uzo == null) 
                                    || uzo.IsNull) ? null : uzo.DbValue),
                        (((stav_dist_txt == null) 
                                    || stav_dist_txt.IsNull) ? null : stav_dist_txt.DbValue),
                        (((priz_v_baliku == null) 
                                    || priz_v_baliku.IsNull) ? null : priz_v_baliku.DbValue),
                        (((vlastnik == null) 
                                    || vlastnik.IsNull) ? null : vlastnik.DbValue),
                        (((nazev_resitel == null) 
                                    || nazev_resitel.IsNull) ? null : nazev_resitel.DbValue),
                        (((ixs_fun_akt == null) 
                                    || ixs_fun_akt.IsNull) ? null : ixs_fun_akt.DbValue),
                        (((nazev_su_akt == null) 
                                    || nazev_su_akt.IsNull) ? null : nazev_su_akt.DbValue),
                        (((vlastnik_tooltip == null) 
                                    || vlastnik_tooltip.IsNull) ? null : vlastnik_tooltip.DbValue),
                        (((vsk_nazev == null) 
                                    || vsk_nazev.IsNull) ? null : vsk_nazev.DbValue),
                        (((vsk_spis_znak == null) 
                                    || vsk_spis_znak.IsNull) ? null : vsk_spis_znak.DbValue),
                        (((vsk_skar_znak == null) 
                                    || vsk_skar_znak.IsNull) ? null : vsk_skar_znak.DbValue),
                        (((vsk_skar_lhuta == null) 
                                    || vsk_skar_lhuta.IsNull) ? null : vsk_skar_lhuta.DbValue),
                        (((spis_znak == null) 
                                    || spis_znak.IsNull) ? null : spis_znak.DbValue),
                        (((spis_pl == null) 
                                    || spis_pl.IsNull) ? null : spis_pl.DbValue),
                        (((skar_znak == null) 
                                    || skar_znak.IsNull) ? null : skar_znak.DbValue),
                        (((skar_lhuta == null) 
                                    || skar_lhuta.IsNull) ? null : skar_lhuta.DbValue),
                        (((skar_znak2 == null) 
                                    || skar_znak2.IsNull) ? null : skar_znak2.DbValue),
                        (((skar_lhuta2 == null) 
                                    || skar_lhuta2.IsNull) ? null : skar_lhuta2.DbValue),
                        (((rok_spo_uda == null) 
                                    || rok_spo_uda.IsNull) ? null : rok_spo_uda.DbValue),
                        (((rok_skartace == null) 
                                    || rok_skartace.IsNull) ? null : rok_skartace.DbValue),
                        (((typ_entity_order == null) 
                                    || typ_entity_order.IsNull) ? null : typ_entity_order.DbValue),
                        (((spu_zkratka == null) 
                                    || spu_zkratka.IsNull) ? null : spu_zkratka.DbValue),
                        (((uziv_sl_1 == null) 
                                    || uziv_sl_1.IsNull) ? null : uziv_sl_1.DbValue),
                        (((uziv_sl_2 == null) 
                                    || uziv_sl_2.IsNull) ? null : uziv_sl_2.DbValue),
                        (((uziv_sl_3 == null) 
                                    || uziv_sl_3.IsNull) ? null : uziv_sl_3.DbValue),
                        (((uziv_sl_4 == null) 
                                    || uziv_sl_4.IsNull) ? null : uziv_sl_4.DbValue),
                        (((uziv_sl_5 == null) 
                                    || uziv_sl_5.IsNull) ? null : uziv_sl_5.DbValue),
                        (((uziv_sl_6 == null) 
                                    || uziv_sl_6.IsNull) ? null : uziv_sl_6.DbValue)};
                // A null entry means no value supplied, so that column gets its default. InitClass
                // sets no DefaultValue, so the default is DBNull.
                rowSeznamVyrizeneSpisyRow.ItemArray = columnValuesArray;
                // Added only after the values are assigned, so the row enters the table already
                // populated.
                this.Rows.Add(rowSeznamVyrizeneSpisyRow);
                return rowSeznamVyrizeneSpisyRow;
            }
            
            /// <summary>
            /// Adds a row with every column at its default, which for these columns is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVyrizeneSpisyRow AddSeznamVyrizeneSpisyRow() {
                SeznamVyrizeneSpisyRow rowSeznamVyrizeneSpisyRow = ((SeznamVyrizeneSpisyRow)(this.NewRow()));
                this.Rows.Add(rowSeznamVyrizeneSpisyRow);
                return rowSeznamVyrizeneSpisyRow;
            }

            /// <summary>
            /// Generic enumerator over typed rows through the Rows wrapper. It is virtual, so a
            /// subclass can replace it.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamVyrizeneSpisyRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///		Represents strongly named DataRow class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamVyrizeneSpisyRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Cached owning table, used by every property to find its column object.
            /// </summary>
            private SeznamVyrizeneSpisyDataTable tableSeznamVyrizeneSpisy;
            
            /// <summary>
            /// The constructor's only caller in this document is the table's NewRowFromBuilder, so
            /// this.Table is a SeznamVyrizeneSpisyDataTable and the cast succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamVyrizeneSpisyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznamVyrizeneSpisy = ((SeznamVyrizeneSpisyDataTable)(this.Table));
            }
            
            /// <summary>
            /// String property backed by column 0. The getter passes the raw stored value (DBNull
            /// or string), the column's MaxLength cast to ushort, and true to GString.Parse. With
            /// MaxLength left at -1 by InitClass, the cast gives 65535 in the default unchecked
            /// context. Reading any property of a deleted row throws, because the indexer reads the
            /// current version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.ixpColumn], (ushort)this.tableSeznamVyrizeneSpisy.ixpColumn.MaxLength, true);
                }
                // The setter reads the stored value first. A null or IsNull wrapper writes DBNull
                // only if the column is not already DBNull. Otherwise BaseValue is written only if
                // the stored value is not a string or differs. Skipping identical writes avoids
                // change events and leaves an unchanged row Unchanged. Example: stored "A",
                // setting "A" writes nothing; setting "a" writes, since string != is ordinal and
                // case-sensitive.
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.ixpColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.ixpColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 1, string. The getter reads cjColumn.MaxLength on every call, so a MaxLength
            /// set later by a loaded schema takes effect without rebinding.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString cj {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.cjColumn], (ushort)this.tableSeznamVyrizeneSpisy.cjColumn.MaxLength, true);
                }
                // A write through the indexer fires ColumnChanging and ColumnChanged. On an
                // attached row outside BeginEdit, it also fires RowChanging and RowChanged, and
                // through them the typed events of the table.
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.cjColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.cjColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 2, string. If a schema ever gives this column a positive MaxLength, writing a
            /// longer string through the setter throws ArgumentException from DataColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString cj_ext {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.cj_extColumn], (ushort)this.tableSeznamVyrizeneSpisy.cj_extColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.cj_extColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.cj_extColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.cj_extColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 3, string, the ninth... no, the fourth string parameter of the long Add
            /// overload; the stored value is only replaced when it differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.nazevColumn], (ushort)this.tableSeznamVyrizeneSpisy.nazevColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.nazevColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 4, string. Comparing DBNull.Value by reference is enough, since DBNull has a
            /// single instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_typ {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.ixs_typColumn], (ushort)this.tableSeznamVyrizeneSpisy.ixs_typColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.ixs_typColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.ixs_typColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.ixs_typColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Column 5, string, the last of the six leading string columns before the DateTime
            /// run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_typ1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.ixs_typ1Column], (ushort)this.tableSeznamVyrizeneSpisy.ixs_typ1Column.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.ixs_typ1Column];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.ixs_typ1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.ixs_typ1Column] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column 6. GDateTime.Parse receives only the stored value; no length
            /// applies.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamVyrizeneSpisy.dat_zmenaColumn]);
                }
                // DateTime != compares ticks only and ignores Kind, so setting the same instant
                // with a different Kind, such as Utc instead of Local with equal ticks, writes
                // nothing.
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.dat_zmenaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(global::System.DateTime))
                                    || (baseValue != ((global::System.DateTime)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.dat_zmenaColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column 7. When the stored value is DBNull, its type is not DateTime, so any
            /// non-null value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_pod {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamVyrizeneSpisy.dat_podColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.dat_podColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.dat_podColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(global::System.DateTime))
                                    || (baseValue != ((global::System.DateTime)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.dat_podColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column 8; ColSeznamVyrizeneSpisy.dat_vyriz is 8, so row[8] reads the same
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_vyriz {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamVyrizeneSpisy.dat_vyrizColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.dat_vyrizColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.dat_vyrizColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(global::System.DateTime))
                                    || (baseValue != ((global::System.DateTime)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.dat_vyrizColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// DateTime column 9, the last DateTime column; the next, misto_vzniku, is a string
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GDateTime dat_uzav {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznamVyrizeneSpisy.dat_uzavColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.dat_uzavColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.dat_uzavColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(global::System.DateTime))
                                    || (baseValue != ((global::System.DateTime)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.dat_uzavColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 10. Within BeginEdit, writes from this setter stay proposed until
            /// EndEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString misto_vzniku {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.misto_vznikuColumn], (ushort)this.tableSeznamVyrizeneSpisy.misto_vznikuColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.misto_vznikuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.misto_vznikuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.misto_vznikuColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 11, immediately before the Int16 column typ_esu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.ixs_esuColumn], (ushort)this.tableSeznamVyrizeneSpisy.ixs_esuColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.ixs_esuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.ixs_esuColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 12. The type check runs before the unboxing cast, so a DBNull stored
            /// value never reaches (short) and cannot throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_esu {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.typ_esuColumn]);
                }
                // BaseValue is a short, so values are limited to -32768 through 32767 before they
                // ever reach the column; nothing here can overflow.
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.typ_esuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.typ_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.typ_esuColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 13, positioned between the two Int16 columns typ_esu and typ_esu_spis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_esu_spis {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.ixs_esu_spisColumn], (ushort)this.tableSeznamVyrizeneSpisy.ixs_esu_spisColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.ixs_esu_spisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.ixs_esu_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.ixs_esu_spisColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 14. Setting 0 over a stored DBNull writes 0, because the stored value's
            /// type is DBNull, not short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_esu_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.typ_esu_spisColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.typ_esu_spisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.typ_esu_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.typ_esu_spisColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 15, first of the twelve consecutive Int16 columns ending at s_odes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_pis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.stav_pisColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.stav_pisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.stav_pisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.stav_pisColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 16. Its text counterpart stav_dist_txt is a separate string column at
            /// 31; neither setter touches the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 stav_dist {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.stav_distColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.stav_distColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.stav_distColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.stav_distColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 17. Setting the value already stored, for example 1 over 1, leaves the
            /// row's RowState as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.priz_spisColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.priz_spisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.priz_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.priz_spisColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 18, parameter 19 of the long Add overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_spis {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.typ_spisColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.typ_spisColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.typ_spisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.typ_spisColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 19, the first of the s_ columns; s_ele through s_schval occupy 19 to
            /// 23.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_ele {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.s_eleColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.s_eleColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.s_eleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.s_eleColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_sgn {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.s_sgnColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.s_sgnColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.s_sgnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.s_sgnColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 21.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_fyz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.s_fyzColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.s_fyzColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.s_fyzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.s_fyzColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 22.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_prij {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.s_prijColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.s_prijColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.s_prijColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.s_prijColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 23, the last of the consecutive s_ columns; s_odes follows later at 26.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_schval {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.s_schvalColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.s_schvalColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.s_schvalColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.s_schvalColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 24. A null wrapper and an IsNull wrapper both clear the cell to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 puvod {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.puvodColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.puvodColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.puvodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.puvodColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_ag {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.typ_agColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.typ_agColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.typ_agColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.typ_agColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 26, the end of the Int16 run that began at stav_pis.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 s_odes {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.s_odesColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.s_odesColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.s_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.s_odesColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 27. Its getter passes MaxLength as a ushort, so a schema-set limit of
            /// 4000 reaches GString.Parse as 4000 unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixp_spis_prir {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.ixp_spis_prirColumn], (ushort)this.tableSeznamVyrizeneSpisy.ixp_spis_prirColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.ixp_spis_prirColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.ixp_spis_prirColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.ixp_spis_prirColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 28.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zp_vyriz {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.zp_vyrizColumn], (ushort)this.tableSeznamVyrizeneSpisy.zp_vyrizColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.zp_vyrizColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.zp_vyrizColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.zp_vyrizColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 29, directly after zp_vyriz.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString zp_vyriz_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.zp_vyriz_txtColumn], (ushort)this.tableSeznamVyrizeneSpisy.zp_vyriz_txtColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.zp_vyriz_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.zp_vyriz_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.zp_vyriz_txtColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 30.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uzo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.uzoColumn], (ushort)this.tableSeznamVyrizeneSpisy.uzoColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.uzoColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.uzoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.uzoColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 31. This is separate storage from the Int16 stav_dist at 16; updating
            /// one leaves the other as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString stav_dist_txt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.stav_dist_txtColumn], (ushort)this.tableSeznamVyrizeneSpisy.stav_dist_txtColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.stav_dist_txtColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.stav_dist_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.stav_dist_txtColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 32, the only Int16 between positions 27 and 40.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 priz_v_baliku {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.priz_v_balikuColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.priz_v_balikuColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.priz_v_balikuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.priz_v_balikuColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 33.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vlastnik {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.vlastnikColumn], (ushort)this.tableSeznamVyrizeneSpisy.vlastnikColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.vlastnikColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.vlastnikColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.vlastnikColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 34.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_resitel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.nazev_resitelColumn], (ushort)this.tableSeznamVyrizeneSpisy.nazev_resitelColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.nazev_resitelColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.nazev_resitelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.nazev_resitelColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 35.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString ixs_fun_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.ixs_fun_aktColumn], (ushort)this.tableSeznamVyrizeneSpisy.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.ixs_fun_aktColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.ixs_fun_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.ixs_fun_aktColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 36.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString nazev_su_akt {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.nazev_su_aktColumn], (ushort)this.tableSeznamVyrizeneSpisy.nazev_su_aktColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.nazev_su_aktColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.nazev_su_aktColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.nazev_su_aktColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 37.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vlastnik_tooltip {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.vlastnik_tooltipColumn], (ushort)this.tableSeznamVyrizeneSpisy.vlastnik_tooltipColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.vlastnik_tooltipColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.vlastnik_tooltipColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.vlastnik_tooltipColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 38, first of the four vsk_ columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vsk_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.vsk_nazevColumn], (ushort)this.tableSeznamVyrizeneSpisy.vsk_nazevColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.vsk_nazevColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.vsk_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.vsk_nazevColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 39.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vsk_spis_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.vsk_spis_znakColumn], (ushort)this.tableSeznamVyrizeneSpisy.vsk_spis_znakColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.vsk_spis_znakColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.vsk_spis_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.vsk_spis_znakColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 40.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString vsk_skar_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.vsk_skar_znakColumn], (ushort)this.tableSeznamVyrizeneSpisy.vsk_skar_znakColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.vsk_skar_znakColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.vsk_skar_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.vsk_skar_znakColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 41, the only numeric vsk_ column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 vsk_skar_lhuta {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.vsk_skar_lhutaColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.vsk_skar_lhutaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.vsk_skar_lhutaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.vsk_skar_lhutaColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 42.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString spis_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.spis_znakColumn], (ushort)this.tableSeznamVyrizeneSpisy.spis_znakColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.spis_znakColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.spis_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.spis_znakColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 43.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString spis_pl {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.spis_plColumn], (ushort)this.tableSeznamVyrizeneSpisy.spis_plColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.spis_plColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.spis_plColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.spis_plColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 44, paired in position with the Int16 skar_lhuta at 45.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString skar_znak {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.skar_znakColumn], (ushort)this.tableSeznamVyrizeneSpisy.skar_znakColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.skar_znakColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.skar_znakColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.skar_znakColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 45.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 skar_lhuta {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.skar_lhutaColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.skar_lhutaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.skar_lhutaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.skar_lhutaColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 46.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString skar_znak2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.skar_znak2Column], (ushort)this.tableSeznamVyrizeneSpisy.skar_znak2Column.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.skar_znak2Column];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.skar_znak2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.skar_znak2Column] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 47.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 skar_lhuta2 {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.skar_lhuta2Column]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.skar_lhuta2Column];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.skar_lhuta2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.skar_lhuta2Column] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 48, the first of three consecutive Int16 columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok_spo_uda {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.rok_spo_udaColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.rok_spo_udaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.rok_spo_udaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.rok_spo_udaColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 49.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 rok_skartace {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.rok_skartaceColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.rok_skartaceColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.rok_skartaceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.rok_skartaceColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Int16 column 50, the last Int16 column in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GInt16 typ_entity_order {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSeznamVyrizeneSpisy.typ_entity_orderColumn]);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.typ_entity_orderColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.typ_entity_orderColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(short))
                                    || (baseValue != ((short)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.typ_entity_orderColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 51, the start of the trailing string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString spu_zkratka {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.spu_zkratkaColumn], (ushort)this.tableSeznamVyrizeneSpisy.spu_zkratkaColumn.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.spu_zkratkaColumn];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.spu_zkratkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.spu_zkratkaColumn] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 52, first of six uziv_sl_ columns whose accessors differ only in the
            /// column they use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_1 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.uziv_sl_1Column], (ushort)this.tableSeznamVyrizeneSpisy.uziv_sl_1Column.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.uziv_sl_1Column];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_1Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_1Column] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 53.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_2 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.uziv_sl_2Column], (ushort)this.tableSeznamVyrizeneSpisy.uziv_sl_2Column.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.uziv_sl_2Column];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_2Column] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 54.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_3 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.uziv_sl_3Column], (ushort)this.tableSeznamVyrizeneSpisy.uziv_sl_3Column.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.uziv_sl_3Column];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_3Column] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 55.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_4 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.uziv_sl_4Column], (ushort)this.tableSeznamVyrizeneSpisy.uziv_sl_4Column.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.uziv_sl_4Column];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_4Column] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 56.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_5 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.uziv_sl_5Column], (ushort)this.tableSeznamVyrizeneSpisy.uziv_sl_5Column.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.uziv_sl_5Column];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_5Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_5Column] = baseValue;
                        }
                    }
                }
            }
            
            /// <summary>
            /// String column 57, the last column; ColSeznamVyrizeneSpisy.uziv_sl_6 is 57.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Telvovio.General.GString uziv_sl_6 {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSeznamVyrizeneSpisy.uziv_sl_6Column], (ushort)this.tableSeznamVyrizeneSpisy.uziv_sl_6Column.MaxLength, true);
                }
                set {
                    object userValue = this[this.tableSeznamVyrizeneSpisy.uziv_sl_6Column];
                    if ((value == null || value.IsNull)) {
                        if ((userValue != global::System.DBNull.Value)) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_6Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string baseValue = value.BaseValue;
                        if (((userValue.GetType() != typeof(string))
                                    || (baseValue != ((string)(userValue))))) {
                            this[this.tableSeznamVyrizeneSpisy.uziv_sl_6Column] = baseValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///		Deklarace sloupců a pořadí v tabulce.
        /// </summary>
        public enum ColSeznamVyrizeneSpisy {
            /// <summary>
            /// Each value equals the column's position as created by the table's InitClass and as
            /// used in the long Add overload's array. For example,
            /// (int)ColSeznamVyrizeneSpisy.dat_vyriz is 8, the index of dat_vyriz in Columns and
            /// ItemArray.
            /// </summary>
            ixp = 0,
            cj = 1,
            cj_ext = 2,
            nazev = 3,
            ixs_typ = 4,
            ixs_typ1 = 5,
            /// <summary>
            /// The four DateTime columns occupy 6 to 9.
            /// </summary>
            dat_zmena = 6,
            dat_pod = 7,
            dat_vyriz = 8,
            dat_uzav = 9,
            misto_vzniku = 10,
            ixs_esu = 11,
            typ_esu = 12,
            ixs_esu_spis = 13,
            typ_esu_spis = 14,
            /// <summary>
            /// The Int16 run stav_pis through s_odes occupies 15 to 26.
            /// </summary>
            stav_pis = 15,
            stav_dist = 16,
            priz_spis = 17,
            typ_spis = 18,
            s_ele = 19,
            s_sgn = 20,
            s_fyz = 21,
            s_prij = 22,
            s_schval = 23,
            puvod = 24,
            typ_ag = 25,
            s_odes = 26,
            ixp_spis_prir = 27,
            zp_vyriz = 28,
            zp_vyriz_txt = 29,
            uzo = 30,
            stav_dist_txt = 31,
            /// <summary>
            /// priz_v_baliku at 32 is Int16; the values around it are string columns.
            /// </summary>
            priz_v_baliku = 32,
            vlastnik = 33,
            nazev_resitel = 34,
            ixs_fun_akt = 35,
            nazev_su_akt = 36,
            vlastnik_tooltip = 37,
            vsk_nazev = 38,
            vsk_spis_znak = 39,
            vsk_skar_znak = 40,
            vsk_skar_lhuta = 41,
            spis_znak = 42,
            spis_pl = 43,
            skar_znak = 44,
            skar_lhuta = 45,
            skar_znak2 = 46,
            skar_lhuta2 = 47,
            rok_spo_uda = 48,
            rok_skartace = 49,
            typ_entity_order = 50,
            spu_zkratka = 51,
            /// <summary>
            /// uziv_sl_1 to uziv_sl_6 take 52 to 57. The highest value, 57, means 58 columns in
            /// all.
            /// </summary>
            uziv_sl_1 = 52,
            uziv_sl_2 = 53,
            uziv_sl_3 = 54,
            uziv_sl_4 = 55,
            uziv_sl_5 = 56,
            uziv_sl_6 = 57,
        }
        
        /// <summary>
        ///		Row event argument class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public class SeznamVyrizeneSpisyRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The typed row the event concerns, as cast by the table's OnRow overrides.
            /// </summary>
            private SeznamVyrizeneSpisyRow eventRow;
            
            /// <summary>
            /// The DataRowAction copied from the base event arguments, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given, without validation; a null row would be kept as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVyrizeneSpisyRowChangeEvent(SeznamVyrizeneSpisyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Read-only: the row cannot be swapped after the event arguments are created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamVyrizeneSpisyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Read-only action matching the one the base DataTable event reported.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///		Represents the method that will handle the RowChanged, RowChanging, RowDeleted or RowDeleting events.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "524.30.0.0")]
        public delegate void SeznamVyrizeneSpisyRowChangeEventHandler(object sender, SeznamVyrizeneSpisyRowChangeEvent e);
    }
}
