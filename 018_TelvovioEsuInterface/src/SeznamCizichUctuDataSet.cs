/*
 * Holds a one-table typed dataset whose 22 columns are declared once in the table's InitClass and
 * reached through cached DataColumn fields, typed row properties and the ColSeznamCizichUctu
 * ordinals. A new dataset runs InitClass to build its schema. Deserialization, XML reading and
 * Clone instead rebuild or copy the schema and then call InitVars, which rebinds the cached table
 * and column fields by name. Row properties convert between raw-or-DBNull cell values and nullable
 * wrapper types, and they write only when the value actually changes. Row events from ADO.NET are
 * raised again as typed events that carry the typed row.
 */
#pragma warning disable 1591

namespace Telvovio.Esu.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamCizichUctuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class SeznamCizichUctuDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Cached reference to the typed table. InitClass sets it on construction, and InitVars
        /// reassigns it by looking the table up by name. It becomes null when no table named
        /// SeznamCizichUctu is in the collection, for example after that table is removed and
        /// SchemaChanged has run.
        /// </summary>
        private SeznamCizichUctuDataTable tableSeznamCizichUctu;

        /// <summary>
        /// Starts as IncludeSchema. InitClass assigns the same value again through the property,
        /// and Clone copies it to the clone.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamCizichUctuDataTable SeznamCizichUctu {
            get {
                // Returns the cached field rather than looking the table up in Tables, so it
                // reflects the state after the last InitClass or InitVars call.
                return this.tableSeznamCizichUctu;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                // A plain backing field. The deserialization constructor and ReadXmlSerializable
                // choose their path from DetermineSchemaSerializationMode on the incoming data,
                // not from this value.
                return this._schemaSerializationMode;
            }
            set {
                // No validation is done here; the enum defines IncludeSchema and ExcludeSchema.
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SeznamCizichUctuDataSet() : 
                base() {
            // BeginInit and EndInit bracket the schema build in InitClass as one initialization of
            // the dataset.
            this.BeginInit();
            this.InitClass();
            // The handler is attached after InitClass, so adding the table there does not reach
            // SchemaChanged. Later removals of tables or relations do reach it, which keeps the
            // cached field in step with the collection.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            ((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler1;
            ((global::System.Data.DataSet)(this)).Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor leaves schema
        /// construction to this body, which takes one of two paths depending on the format of the
        /// serialized data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SeznamCizichUctuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary path: the base constructor handles binary data itself. InitVars(false) only
            // points the dataset field at the restored table and skips the column rebind, because
            // the table's own deserialization constructor already does that.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returning here skips the XML schema read and GetSerializationData below, which
                // apply only to XML-format data.
                return;
            }
            // On the XML path the schema arrives as a string entry named XmlSchema in the
            // serialization info.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is read into a scratch DataSet, so the typed table can
            // be put in place before any columns arrive. With ExcludeSchema it is read straight
            // into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SeznamCizichUctu"] != null)) {
                    // The copy constructor takes only the source table's name and settings and
                    // creates no columns; the Merge below adds them to it.
                    base.Tables.Add(new SeznamCizichUctuDataTable(ds.Tables["SeznamCizichUctu"]));
                }
                // Dataset-level settings are copied from the scratch schema, so they match what
                // was serialized rather than the values InitClass would set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging with MissingSchemaAction.Add brings in every column and table this
                // instance lacks. The scratch set holds only the schema read above, so no rows are
                // copied here.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // InitVars must run after the merge, because the column fields can only be bound
                // once the columns exist.
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema exists, whichever branch built it.
            this.GetSerializationData(info, context);
            // Attached last, so the table additions made during deserialization do not call
            // SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            ((global::System.Data.DataSet)(this)).Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            // Builds this type's schema through InitClass inside BeginInit and EndInit, as the
            // public constructor does, but attaches no SchemaChanged handler.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone returns a new instance of this type that has the schema and no rows.
            // InitVars then binds the clone's cached fields to the tables the clone actually
            // holds.
            SeznamCizichUctuDataSet cln = ((SeznamCizichUctuDataSet)(base.Clone()));
            cln.InitVars();
            // Copied explicitly because the mode lives in this class's own backing field.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            // Returning false keeps designer code serialization from writing out the Tables
            // collection; the public constructor recreates the table through InitClass.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            // InitClass adds no relations, and Relations is kept out of designer serialization for
            // the same reason as Tables.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Mirrors the XML path of the deserialization constructor but reads from an XmlReader.
            // The whole content, schema and rows together, goes into a scratch DataSet first.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears this instance's tables and relations first, so the typed table
                // added below does not clash with the one InitClass created.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Unlike in the constructor, the scratch set gets rows here, so the later Merge
                // copies the data as well as the missing schema.
                ds.ReadXml(reader);
                if ((ds.Tables["SeznamCizichUctu"] != null)) {
                    base.Tables.Add(new SeznamCizichUctuDataTable(ds.Tables["SeznamCizichUctu"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // After Reset there are no existing rows, so passing false for preserveChanges
                // leaves nothing of this instance to keep; the merge fills the column-less typed
                // table with both columns and rows.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With ExcludeSchema the reader's content is loaded into the schema this instance
                // already has, and InitVars then refreshes the cached fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Produces the schema as an XmlSchema object by writing it to an in-memory stream and
            // parsing it back. Both schema-provider methods call this. Rewinding to position 0 is
            // needed, or the reader would start after the written bytes.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8 and leave out the encoding attribute
            // of the XML declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The parameterless form is used after merges, XML reads, clones and schema removals,
            // and it also rebinds the table's column fields.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // A table with this name must be a SeznamCizichUctuDataTable for the cast to succeed.
            // When no table has the name, the lookup yields null, the field becomes null and the
            // column rebind is skipped.
            this.tableSeznamCizichUctu = ((SeznamCizichUctuDataTable)(base.Tables["SeznamCizichUctu"]));
            
            // Within this class, initTable is false only on the binary deserialization path.
            if ((initTable == true)) {
                if ((this.tableSeznamCizichUctu != null)) {
                    this.tableSeznamCizichUctu.InitVars();
                }
            }

            // Runs on every rebind, whichever argument was passed.
            this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Builds the fixed schema: dataset name and namespace, an en-US locale, constraint
            // enforcement switched off, and then the typed table, whose constructor adds all 22
            // columns.
            this.DataSetName = "SeznamCizichUctuDataSet";
            this.Prefix = "";
            // The same namespace is used for the xs:any in GetTypedDataSetSchema and is fixed in
            // the namespace attribute of GetTypedTableSchema.
            this.Namespace = "http://www.telvovio.cz/TR/data/Eko.SeznamCizichUctu/1.0";
            // The locale is fixed rather than taken from the current thread culture, so string
            // sorting and filtering inside the dataset follow the same culture on every machine.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // Enforcement is off from the start. The deserialization and XML-reading paths instead
            // copy whatever value the incoming schema carries.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSeznamCizichUctu = new SeznamCizichUctuDataTable();
            // Adding through base.Tables while keeping the same reference in the field means the
            // property and the collection start out pointing at one object.
            base.Tables.Add(this.tableSeznamCizichUctu);

            // Base-class fields, set here alongside the dataset's name and namespace; no member of
            // this class reads them.
            m_ixsxme = "Eko.SeznamCizichUctu";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznamCizichUctu() {
            // Follows the ShouldSerialize naming convention for the SeznamCizichUctu property, so
            // returning false keeps designers from persisting the table through that property.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals are acted on. A removed table would leave the cached field pointing at
            // an object that is no longer in the collection, and InitVars resets it to null;
            // additions are ignored.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // Static schema provider named in XmlSchemaProviderAttribute and called by the XML
            // serializer. It builds a throwaway dataset only to read its namespace and its
            // serialized schema.
            SeznamCizichUctuDataSet ds = new SeznamCizichUctuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The returned complex type is a sequence holding one xs:any limited to the dataset's
            // namespace.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When the set already holds schemas for this target namespace, each one is compared
            // byte for byte with this dataset's schema. An identical match returns the type
            // without touching the set.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    // Each candidate is written into s2, which is cut to length 0 first so that
                    // bytes from an earlier, longer candidate do not remain. For example, with two
                    // schemas in the namespace where the first differs in length, only the second
                    // reaches the byte comparison.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared first, so the byte loop never reads past the end of
                        // s2.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The empty loop body advances both streams by one byte per test and
                            // stops at the first differing pair or when s1 is used up.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match and returns without adding
                            // a duplicate schema.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed in finally, on the early return as well.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace has no schema yet or no candidate matched, so this
            // dataset's schema is added to the set.
            xs.Add(dsSchema);
            return type;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                // Hides the base property only to mark it hidden from designer serialization; it
                // returns the same collection through a cast to DataSet.
                return ((global::System.Data.DataSet)(this)).Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                // The same pattern as Tables, applied to the relation collection.
                return ((global::System.Data.DataSet)(this)).Relations;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class SeznamCizichUctuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamCizichUctuRow> {
            
            /// <summary>
            /// Each DataColumn field caches one column. InitClass creates and adds them, and
            /// InitVars reads them again by name after cloning or deserialization, leaving null for
            /// any name that is missing from Columns.
            /// </summary>
            private global::System.Data.DataColumn columnzahranicni;
            
            private global::System.Data.DataColumn columnixs_esu;
            
            private global::System.Data.DataColumn columnbu_ci;
            
            private global::System.Data.DataColumn columnsk_ci;
            
            private global::System.Data.DataColumn columnnazev;
            
            /// <summary>
            /// dat_zmena is the only DateTime column; the others are short or string.
            /// </summary>
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov_rf;
            
            private global::System.Data.DataColumn columnixs_esu_ban;
            
            private global::System.Data.DataColumn columnixs_esu_ban_txt;
            
            /// <summary>
            /// Like zahranicni, typ_ban, priz_fu, reg_dph_ok, aktivita and ode_sp, mena is a short
            /// column; the remaining fourteen columns, apart from dat_zmena, are strings.
            /// </summary>
            private global::System.Data.DataColumn columnmena;
            
            private global::System.Data.DataColumn columnmena_zkr;
            
            private global::System.Data.DataColumn columnbic;
            
            private global::System.Data.DataColumn columntyp_ban;
            
            private global::System.Data.DataColumn columntyp_ban_txt;
            
            private global::System.Data.DataColumn columnobec;
            
            private global::System.Data.DataColumn columnpriz_fu;
            
            private global::System.Data.DataColumn columnreg_dph_ok;
            
            private global::System.Data.DataColumn columnnazev_uctu;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnixs_fun;
            
            private global::System.Data.DataColumn columnixs_su;
            
            /// <summary>
            /// ode_sp is the only column given a default value, 0.
            /// </summary>
            private global::System.Data.DataColumn columnode_sp;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zahranicniColumn {
                get {
                    // Column accessors return the cached fields, so each is null until InitClass
                    // or InitVars has run, and again after a rebind that found no column of that
                    // name.
                    return this.columnzahranicni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esuColumn {
                get {
                    return this.columnixs_esu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bu_ciColumn {
                get {
                    return this.columnbu_ci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sk_ciColumn {
                get {
                    return this.columnsk_ci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_rfColumn {
                get {
                    return this.columnzmenu_prov_rf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_banColumn {
                get {
                    return this.columnixs_esu_ban;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_esu_ban_txtColumn {
                get {
                    return this.columnixs_esu_ban_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn menaColumn {
                get {
                    return this.columnmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mena_zkrColumn {
                get {
                    return this.columnmena_zkr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bicColumn {
                get {
                    return this.columnbic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_banColumn {
                get {
                    return this.columntyp_ban;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_ban_txtColumn {
                get {
                    return this.columntyp_ban_txt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn obecColumn {
                get {
                    return this.columnobec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_fuColumn {
                get {
                    return this.columnpriz_fu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reg_dph_okColumn {
                get {
                    return this.columnreg_dph_ok;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazev_uctuColumn {
                get {
                    return this.columnnazev_uctu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_funColumn {
                get {
                    return this.columnixs_fun;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_suColumn {
                get {
                    return this.columnixs_su;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ode_spColumn {
                get {
                    return this.columnode_sp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts through the wrapping Rows property declared further down, not through
                    // DataTable.Rows directly.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamCizichUctuRow this[int index] {
                get {
                    // The cast succeeds for rows this table created, because NewRowFromBuilder
                    // builds them as SeznamCizichUctuRow. An index outside 0 to Count-1 is passed
                    // on to the row collection.
                    return ((SeznamCizichUctuRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the DataTable row events. The On... overrides below raise them
            /// after the base events, with the row cast to the typed row, and only when a handler
            /// is attached.
            /// </summary>
            public event SeznamCizichUctuRowChangeEventHandler SeznamCizichUctuRowChanging;
            
            public event SeznamCizichUctuRowChangeEventHandler SeznamCizichUctuRowChanged;
            
            public event SeznamCizichUctuRowChangeEventHandler SeznamCizichUctuRowDeleting;
            
            public event SeznamCizichUctuRowChangeEventHandler SeznamCizichUctuRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamCizichUctuDataTable() {
                // The name is fixed to the one the dataset's InitVars looks up, so changing it
                // here breaks the dataset's binding to its table.
                this.TableName = "SeznamCizichUctu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamCizichUctuDataTable(global::System.Data.DataTable table) {
                // Copies only table-level settings from a schema-only table, whose DataSet must be
                // set because it is read below. CaseSensitive, Locale and Namespace are copied
                // only where the source differs from its own dataset; otherwise this table keeps
                // inheriting them from the dataset it joins.
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their names, so en-US against en-US counts as equal even
                // when the two are different CultureInfo objects.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                // No columns are created here; callers merge them in afterwards and then call
                // InitVars.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamCizichUctuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base restores the columns from the serialized data, so InitVars only has to
                // bind the fields to them by name.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamCizichUctuRow(SeznamCizichUctuRow row) {
                // Adds an existing row, normally one made by NewSeznamCizichUctuRow, through the
                // Rows wrapper.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                // The non-generic enumeration yields the same rows as the generic GetEnumerator;
                // both go through the Rows wrapper.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the columns into a new table, so InitVars binds the clone's
                // fields to its own columns instead of to this table's.
                SeznamCizichUctuDataTable cln = ((SeznamCizichUctuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Returns a fresh typed table, built with all its columns by the public
                // constructor, for the base class to use as a copy target.
                return new SeznamCizichUctuDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookups are by column name: a renamed column leaves its field null, while a
                // column that has only moved position is still found.
                this.columnzahranicni = base.Columns["zahranicni"];
                this.columnixs_esu = base.Columns["ixs_esu"];
                this.columnbu_ci = base.Columns["bu_ci"];
                this.columnsk_ci = base.Columns["sk_ci"];
                this.columnnazev = base.Columns["nazev"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov_rf = base.Columns["zmenu_prov_rf"];
                this.columnixs_esu_ban = base.Columns["ixs_esu_ban"];
                this.columnixs_esu_ban_txt = base.Columns["ixs_esu_ban_txt"];
                this.columnmena = base.Columns["mena"];
                this.columnmena_zkr = base.Columns["mena_zkr"];
                this.columnbic = base.Columns["bic"];
                this.columntyp_ban = base.Columns["typ_ban"];
                this.columntyp_ban_txt = base.Columns["typ_ban_txt"];
                this.columnobec = base.Columns["obec"];
                this.columnpriz_fu = base.Columns["priz_fu"];
                this.columnreg_dph_ok = base.Columns["reg_dph_ok"];
                this.columnnazev_uctu = base.Columns["nazev_uctu"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnixs_fun = base.Columns["ixs_fun"];
                this.columnixs_su = base.Columns["ixs_su"];
                this.columnode_sp = base.Columns["ode_sp"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are added in the order of the ColSeznamCizichUctu values and of the
                // array slots used by the 22-argument AddSeznamCizichUctuRow, so adding or
                // reordering columns here means changing both of those as well.
                this.columnzahranicni = new global::System.Data.DataColumn("zahranicni", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzahranicni);
                this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu);
                this.columnbu_ci = new global::System.Data.DataColumn("bu_ci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbu_ci);
                this.columnsk_ci = new global::System.Data.DataColumn("sk_ci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsk_ci);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov_rf = new global::System.Data.DataColumn("zmenu_prov_rf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_rf);
                this.columnixs_esu_ban = new global::System.Data.DataColumn("ixs_esu_ban", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_ban);
                this.columnixs_esu_ban_txt = new global::System.Data.DataColumn("ixs_esu_ban_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_esu_ban_txt);
                this.columnmena = new global::System.Data.DataColumn("mena", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmena);
                this.columnmena_zkr = new global::System.Data.DataColumn("mena_zkr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmena_zkr);
                this.columnbic = new global::System.Data.DataColumn("bic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbic);
                this.columntyp_ban = new global::System.Data.DataColumn("typ_ban", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ban);
                this.columntyp_ban_txt = new global::System.Data.DataColumn("typ_ban_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_ban_txt);
                this.columnobec = new global::System.Data.DataColumn("obec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobec);
                this.columnpriz_fu = new global::System.Data.DataColumn("priz_fu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_fu);
                this.columnreg_dph_ok = new global::System.Data.DataColumn("reg_dph_ok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreg_dph_ok);
                this.columnnazev_uctu = new global::System.Data.DataColumn("nazev_uctu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_uctu);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fun);
                this.columnixs_su = new global::System.Data.DataColumn("ixs_su", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_su);
                this.columnode_sp = new global::System.Data.DataColumn("ode_sp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnode_sp);
                // AllowDBNull is set to false on zahranicni, dat_zmena and ode_sp only; every
                // other column accepts DBNull.
                this.columnzahranicni.AllowDBNull = false;
                // MaxLength is set on the string columns only, and each value matches the first
                // argument of the GLengthAttribute on that row property. The row getters also pass
                // it to GString.Parse; for example, ixs_esu allows 12.
                this.columnixs_esu.MaxLength = 12;
                this.columnbu_ci.MaxLength = 34;
                this.columnsk_ci.MaxLength = 11;
                this.columnnazev.MaxLength = 50;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov_rf.MaxLength = 200;
                this.columnixs_esu_ban.MaxLength = 12;
                this.columnixs_esu_ban_txt.MaxLength = 254;
                this.columnmena_zkr.MaxLength = 16;
                this.columnbic.MaxLength = 20;
                this.columntyp_ban_txt.MaxLength = 50;
                this.columnobec.MaxLength = 48;
                this.columnnazev_uctu.MaxLength = 50;
                this.columnixs_fun.MaxLength = 12;
                this.columnixs_su.MaxLength = 12;
                this.columnode_sp.AllowDBNull = false;
                // The default of 0 gives a new row a value in ode_sp without any assignment.
                // zahranicni and dat_zmena have no default and start as DBNull.
                this.columnode_sp.DefaultValue = ((short)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamCizichUctuRow NewSeznamCizichUctuRow() {
                // NewRow goes through NewRowFromBuilder, which is what makes this cast succeed.
                // The row stays detached until it is added.
                return ((SeznamCizichUctuRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates is built here, so each one is a
                // SeznamCizichUctuRow.
                return new SeznamCizichUctuRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base method runs first, so plain RowChanged subscribers see the change
                // before subscribers to the typed event do.
                base.OnRowChanged(e);
                if ((this.SeznamCizichUctuRowChanged != null)) {
                    this.SeznamCizichUctuRowChanged(this, new SeznamCizichUctuRowChangeEvent(((SeznamCizichUctuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // The same order applies here: base RowChanging subscribers run first, then the
                // typed event.
                base.OnRowChanging(e);
                if ((this.SeznamCizichUctuRowChanging != null)) {
                    this.SeznamCizichUctuRowChanging(this, new SeznamCizichUctuRowChangeEvent(((SeznamCizichUctuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Deleted rows are still passed on as typed rows; the cast holds because the table
                // built every row through NewRowFromBuilder.
                base.OnRowDeleted(e);
                if ((this.SeznamCizichUctuRowDeleted != null)) {
                    this.SeznamCizichUctuRowDeleted(this, new SeznamCizichUctuRowChangeEvent(((SeznamCizichUctuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before the deletion takes effect, after the base RowDeleting event.
                base.OnRowDeleting(e);
                if ((this.SeznamCizichUctuRowDeleting != null)) {
                    this.SeznamCizichUctuRowDeleting(this, new SeznamCizichUctuRowChangeEvent(((SeznamCizichUctuRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamCizichUctuRow(SeznamCizichUctuRow row) {
                // Removes the row from the collection outright, instead of calling Delete on it
                // and leaving it in the Deleted state.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Schema provider for serializing the table alone. The type is a sequence of
                // xs-namespace content occurring 0 or more times, then at least one diffgram
                // element, and it carries fixed namespace and tableTypeName attributes.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SeznamCizichUctuDataSet ds = new SeznamCizichUctuDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is the value that marks an unbounded maxOccurs on a schema
                // particle.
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
                // Read from a freshly built dataset, so the fixed value is the namespace InitClass
                // sets.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamCizichUctuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema is registered in the set the same way as in
                // GetTypedDataSetSchema: skipped when a byte-identical schema already exists for
                // the namespace, added otherwise.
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
                            // As in the dataset version, only candidates of equal length go on to
                            // the byte comparison.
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

            public Telvovio.General.GDataRowCollection<SeznamCizichUctuRow> Rows {
                // Hides DataTable.Rows with a typed wrapper that is built anew over base.Rows on
                // every access, so two reads return different wrapper objects over the same rows.
                // Count, the indexer, both GetEnumerator methods and the add and remove methods of
                // this table all go through it.
                get { return new Telvovio.General.GDataRowCollection<SeznamCizichUctuRow>(base.Rows); }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamCizichUctuRow AddSeznamCizichUctuRow(Telvovio.General.GInt16 zahranicni, Telvovio.General.GString ixs_esu, Telvovio.General.GString bu_ci, Telvovio.General.GString sk_ci, Telvovio.General.GString nazev, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov_rf, Telvovio.General.GString ixs_esu_ban, Telvovio.General.GString ixs_esu_ban_txt, Telvovio.General.GInt16 mena, Telvovio.General.GString mena_zkr, Telvovio.General.GString bic, Telvovio.General.GInt16 typ_ban, Telvovio.General.GString typ_ban_txt, Telvovio.General.GString obec, Telvovio.General.GInt16 priz_fu, Telvovio.General.GInt16 reg_dph_ok, Telvovio.General.GString nazev_uctu, Telvovio.General.GInt16 aktivita, Telvovio.General.GString ixs_fun, Telvovio.General.GString ixs_su, Telvovio.General.GInt16 ode_sp) {
                // The row is created first and then filled with a single ItemArray assignment
                // covering all 22 cells.
                SeznamCizichUctuRow rowSeznamCizichUctuRow = ((SeznamCizichUctuRow)(this.NewRow()));
                // Slot i holds the value for column i, matching ColSeznamCizichUctu. An argument
                // passed as a null reference leaves its slot null.
                object[] columnValuesArray = new object[22];
                if ((zahranicni != null)) {
                    // A non-null wrapper is cast to GDbType, and its DbValue is what goes into the
                    // slot.
                    columnValuesArray[0] = ((Telvovio.General.GDbType)(zahranicni)).DbValue;
                }
                if ((ixs_esu != null)) {
                    columnValuesArray[1] = ((Telvovio.General.GDbType)(ixs_esu)).DbValue;
                }
                if ((bu_ci != null)) {
                    columnValuesArray[2] = ((Telvovio.General.GDbType)(bu_ci)).DbValue;
                }
                if ((sk_ci != null)) {
                    columnValuesArray[3] = ((Telvovio.General.GDbType)(sk_ci)).DbValue;
                }
                if ((nazev != null)) {
                    columnValuesArray[4] = ((Telvovio.General.GDbType)(nazev)).DbValue;
                }
                if ((dat_zmena != null)) {
                    columnValuesArray[5] = ((Telvovio.General.GDbType)(dat_zmena)).DbValue;
                }
                if ((zmenu_prov_rf != null)) {
                    columnValuesArray[6] = ((Telvovio.General.GDbType)(zmenu_prov_rf)).DbValue;
                }
                if ((ixs_esu_ban != null)) {
                    columnValuesArray[7] = ((Telvovio.General.GDbType)(ixs_esu_ban)).DbValue;
                }
                if ((ixs_esu_ban_txt != null)) {
                    columnValuesArray[8] = ((Telvovio.General.GDbType)(ixs_esu_ban_txt)).DbValue;
                }
                if ((mena != null)) {
                    columnValuesArray[9] = ((Telvovio.General.GDbType)(mena)).DbValue;
                }
                if ((mena_zkr != null)) {
                    columnValuesArray[10] = ((Telvovio.General.GDbType)(mena_zkr)).DbValue;
                }
                if ((bic != null)) {
                    columnValuesArray[11] = ((Telvovio.General.GDbType)(bic)).DbValue;
                }
                if ((typ_ban != null)) {
                    columnValuesArray[12] = ((Telvovio.General.GDbType)(typ_ban)).DbValue;
                }
                if ((typ_ban_txt != null)) {
                    columnValuesArray[13] = ((Telvovio.General.GDbType)(typ_ban_txt)).DbValue;
                }
                if ((obec != null)) {
                    columnValuesArray[14] = ((Telvovio.General.GDbType)(obec)).DbValue;
                }
                if ((priz_fu != null)) {
                    columnValuesArray[15] = ((Telvovio.General.GDbType)(priz_fu)).DbValue;
                }
                if ((reg_dph_ok != null)) {
                    columnValuesArray[16] = ((Telvovio.General.GDbType)(reg_dph_ok)).DbValue;
                }
                if ((nazev_uctu != null)) {
                    columnValuesArray[17] = ((Telvovio.General.GDbType)(nazev_uctu)).DbValue;
                }
                if ((aktivita != null)) {
                    columnValuesArray[18] = ((Telvovio.General.GDbType)(aktivita)).DbValue;
                }
                if ((ixs_fun != null)) {
                    columnValuesArray[19] = ((Telvovio.General.GDbType)(ixs_fun)).DbValue;
                }
                if ((ixs_su != null)) {
                    columnValuesArray[20] = ((Telvovio.General.GDbType)(ixs_su)).DbValue;
                }
                if ((ode_sp != null)) {
                    columnValuesArray[21] = ((Telvovio.General.GDbType)(ode_sp)).DbValue;
                }
                // ItemArray skips null entries, so columns whose arguments were null keep the
                // values NewRow gave them. For example, passing null for every argument yields a
                // row whose ode_sp is 0 and whose other cells are DBNull.
                rowSeznamCizichUctuRow.ItemArray = columnValuesArray;
                // The row is added only after its cells are set, so the add carries the full set
                // of values.
                this.Rows.Add(rowSeznamCizichUctuRow);
                return rowSeznamCizichUctuRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamCizichUctuRow AddSeznamCizichUctuRow() {
                // Adds a row holding only defaults: ode_sp is 0 and every other cell is DBNull,
                // including the non-nullable zahranicni and dat_zmena.
                SeznamCizichUctuRow rowSeznamCizichUctuRow = ((SeznamCizichUctuRow)(this.NewRow()));
                this.Rows.Add(rowSeznamCizichUctuRow);
                return rowSeznamCizichUctuRow;
            }
            
            public virtual global::System.Collections.Generic.IEnumerator<SeznamCizichUctuRow> GetEnumerator() {
                // Generic enumeration uses the Rows wrapper's enumerator. It is virtual, while the
                // non-generic version is an explicit implementation that asks the wrapper
                // separately.
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamCizichUctuRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table is cached once in the constructor, so each property reaches the
            /// typed column fields without a cast on every access.
            /// </summary>
            private SeznamCizichUctuDataTable tableSeznamCizichUctu;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamCizichUctuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because, in this class, rows are built by the table's
                // NewRowFromBuilder.
                this.tableSeznamCizichUctu = ((SeznamCizichUctuDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zahranicni {
                get {
                    // Getters hand the raw cell, which is either a value or DBNull, to the wrapper
                    // type's Parse; the setter below does the reverse.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamCizichUctu.zahranicniColumn]);
                }
                set {
                    // The setter reads the current cell first so it can skip writes that would
                    // change nothing; an unneeded write would still go through the row's edit and
                    // change events.
                    object defMySqlValue = this[this.tableSeznamCizichUctu.zahranicniColumn];
                    // A null reference and a wrapper whose IsNull is true are treated alike and
                    // stored as DBNull, but only when the cell is not DBNull already.
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.zahranicniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        // The type check catches a DBNull cell before the cast. If the cell is
                        // DBNull and the new value is 3, the types differ and 3 is written. If the
                        // cell already holds 3, the types match, the values are equal, and nothing
                        // is written.
                        if (((defMySqlValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.zahranicniColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_esu {
                get {
                    // String getters also pass the column's MaxLength, cast to ushort, and true to
                    // GString.Parse; for ixs_esu the length is 12.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.ixs_esuColumn], ((ushort)(this.tableSeznamCizichUctu.ixs_esuColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.ixs_esuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.ixs_esuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        // Strings are compared by value with !=, so assigning an equal string held
                        // in a different object writes nothing.
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.ixs_esuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(34, 0)]
            public Telvovio.General.GString bu_ci {
                get {
                    // For bu_ci the length passed to Parse is 34, the value InitClass sets on
                    // bu_ciColumn and the one in the length attribute above.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.bu_ciColumn], ((ushort)(this.tableSeznamCizichUctu.bu_ciColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.bu_ciColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.bu_ciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.bu_ciColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(11, 0)]
            public Telvovio.General.GString sk_ci {
                get {
                    // sk_ci passes 11, the smallest string length of any column in this table.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.sk_ciColumn], ((ushort)(this.tableSeznamCizichUctu.sk_ciColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.sk_ciColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.sk_ciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.sk_ciColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString nazev {
                get {
                    // nazev passes 50, the same limit that nazev_uctu and typ_ban_txt use.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.nazevColumn], ((ushort)(this.tableSeznamCizichUctu.nazevColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.nazevColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.nazevColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    // dat_zmena is the only DateTime property. Its setter does not consult the
                    // column's AllowDBNull: given null or an IsNull wrapper, it writes DBNull just
                    // as the other setters do.
                    return Telvovio.General.GDateTime.Parse(this[this.tableSeznamCizichUctu.dat_zmenaColumn]);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.dat_zmenaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        global::System.DateTime newValue = value.BaseValue;
                        // DateTime != compares ticks and ignores Kind, so a new value at the same
                        // tick count but with a different Kind counts as equal and is not written.
                        if (((defMySqlValue.GetType() != typeof(global::System.DateTime)) 
                                    || (newValue != ((global::System.DateTime)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.dat_zmenaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(200, 0)]
            public Telvovio.General.GString zmenu_prov_rf {
                get {
                    // zmenu_prov_rf passes 200, one of the two longest limits here, after
                    // ixs_esu_ban_txt's 254.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.zmenu_prov_rfColumn], ((ushort)(this.tableSeznamCizichUctu.zmenu_prov_rfColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.zmenu_prov_rfColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.zmenu_prov_rfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.zmenu_prov_rfColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_esu_ban {
                get {
                    // ixs_esu_ban shares the 12-character limit with ixs_esu, ixs_fun and ixs_su.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.ixs_esu_banColumn], ((ushort)(this.tableSeznamCizichUctu.ixs_esu_banColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.ixs_esu_banColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.ixs_esu_banColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.ixs_esu_banColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString ixs_esu_ban_txt {
                get {
                    // ixs_esu_ban_txt passes 254, the largest MaxLength in the table, which still
                    // fits the ushort cast.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.ixs_esu_ban_txtColumn], ((ushort)(this.tableSeznamCizichUctu.ixs_esu_ban_txtColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.ixs_esu_ban_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.ixs_esu_ban_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.ixs_esu_ban_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 mena {
                get {
                    // mena is a nullable short, so a DBNull cell reaches GInt16.Parse unchanged.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamCizichUctu.menaColumn]);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.menaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.menaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.menaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(16, 0)]
            public Telvovio.General.GString mena_zkr {
                get {
                    // mena_zkr passes 16, matching its length attribute.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.mena_zkrColumn], ((ushort)(this.tableSeznamCizichUctu.mena_zkrColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.mena_zkrColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.mena_zkrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.mena_zkrColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(20, 0)]
            public Telvovio.General.GString bic {
                get {
                    // bic passes 20, matching its length attribute.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.bicColumn], ((ushort)(this.tableSeznamCizichUctu.bicColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.bicColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.bicColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.bicColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_ban {
                get {
                    // typ_ban follows the same short pattern as mena; its column has no default,
                    // so a new row holds DBNull here.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamCizichUctu.typ_banColumn]);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.typ_banColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.typ_banColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.typ_banColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString typ_ban_txt {
                get {
                    // typ_ban_txt passes 50.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.typ_ban_txtColumn], ((ushort)(this.tableSeznamCizichUctu.typ_ban_txtColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.typ_ban_txtColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.typ_ban_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.typ_ban_txtColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(48, 0)]
            public Telvovio.General.GString obec {
                get {
                    // obec passes 48.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.obecColumn], ((ushort)(this.tableSeznamCizichUctu.obecColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.obecColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.obecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.obecColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_fu {
                get {
                    // priz_fu is a nullable short with no default, starting as DBNull in a new
                    // row.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamCizichUctu.priz_fuColumn]);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.priz_fuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.priz_fuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.priz_fuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 reg_dph_ok {
                get {
                    // reg_dph_ok reads and writes the same way as priz_fu.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamCizichUctu.reg_dph_okColumn]);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.reg_dph_okColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.reg_dph_okColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.reg_dph_okColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(50, 0)]
            public Telvovio.General.GString nazev_uctu {
                get {
                    // nazev_uctu passes 50, the same limit as nazev.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.nazev_uctuColumn], ((ushort)(this.tableSeznamCizichUctu.nazev_uctuColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.nazev_uctuColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.nazev_uctuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.nazev_uctuColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    // aktivita is a nullable short, handled like the other short columns.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamCizichUctu.aktivitaColumn]);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.aktivitaColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.aktivitaColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_fun {
                get {
                    // ixs_fun passes 12.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.ixs_funColumn], ((ushort)(this.tableSeznamCizichUctu.ixs_funColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.ixs_funColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.ixs_funColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.ixs_funColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_su {
                get {
                    // ixs_su passes 12.
                    return Telvovio.General.GString.Parse(this[this.tableSeznamCizichUctu.ixs_suColumn], ((ushort)(this.tableSeznamCizichUctu.ixs_suColumn.MaxLength)), true);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.ixs_suColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.ixs_suColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(string)) 
                                    || (newValue != ((string)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.ixs_suColumn] = newValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ode_sp {
                get {
                    // ode_sp starts at 0 in a new row because of its column default, so reading it
                    // right after NewRow gives 0 rather than a DBNull cell.
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznamCizichUctu.ode_spColumn]);
                }
                set {
                    object defMySqlValue = this[this.tableSeznamCizichUctu.ode_spColumn];
                    if ((value == null) || value.IsNull) {
                        if ((defMySqlValue != System.DBNull.Value)) {
                            this[this.tableSeznamCizichUctu.ode_spColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newValue = value.BaseValue;
                        if (((defMySqlValue.GetType() != typeof(short)) 
                                    || (newValue != ((short)(defMySqlValue))))) {
                            this[this.tableSeznamCizichUctu.ode_spColumn] = newValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamCizichUctuRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Set once in the constructor and only read afterwards: the typed row and the
            /// DataRowAction taken from the base event arguments.
            /// </summary>
            private SeznamCizichUctuRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamCizichUctuRowChangeEvent(SeznamCizichUctuRow row, global::System.Data.DataRowAction action) {
                eventRow = row;
                eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamCizichUctuRow Row {
                get {
                    return eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return eventAction;
                }
            }
        }
        
        /// <summary>
        /// The ordinals match the column order in the table's InitClass and the ItemArray slots of
        /// the 22-argument add. For example, ColSeznamCizichUctu.bic, which is 11, indexes the bic
        /// column by position.
        /// </summary>
        public enum ColSeznamCizichUctu : int {
            zahranicni = 0,
            ixs_esu = 1,
            bu_ci = 2,
            sk_ci = 3,
            nazev = 4,
            dat_zmena = 5,
            zmenu_prov_rf = 6,
            ixs_esu_ban = 7,
            ixs_esu_ban_txt = 8,
            mena = 9,
            mena_zkr = 10,
            bic = 11,
            typ_ban = 12,
            typ_ban_txt = 13,
            obec = 14,
            priz_fu = 15,
            reg_dph_ok = 16,
            nazev_uctu = 17,
            aktivita = 18,
            ixs_fun = 19,
            ixs_su = 20,
            /// <summary>
            /// ode_sp, 21, is the last of the 22 columns; a new column has to take the same
            /// position here and in InitClass.
            /// </summary>
            ode_sp = 21,
        }
        /// <summary>
        /// Represents the method that will handle the RowChanging, RowChanged, RowDeleting, or   RowDeleted event for a strongly typed DataRow.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The SeznamCizichUctuRowChangeEvent that contains the event data.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamCizichUctuRowChangeEventHandler(object sender, SeznamCizichUctuRowChangeEvent e);

    }
}

#pragma warning restore 1591
