#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DetailOdeslaniEMailuDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    [global::System.Serializable()]
	public class DetailOdeslaniEMailuDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
    
        /// <summary>
        /// Cached reference to the single typed table. InitClass sets it on a fresh set, and
        /// InitVars reads it again from Tables by name, so it becomes null if that table is removed
        /// or is missing after a load.
        /// </summary>
        private DetailOdeslaniEMailuDataTable tableDetailOdeslaniEMailu;

        /// <summary>
        /// Returns the cached field without a lookup, so it is only as current as the last
        /// InitClass or InitVars call. SchemaChanged keeps it in step when a table is removed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DetailOdeslaniEMailuDataTable DetailOdeslaniEMailu {
            get {
                return this.tableDetailOdeslaniEMailu;
            }
        }

            /// <summary>
            /// Backed by the private field below, not by the base DataSet. Clone copies it across
            /// explicitly so that a clone keeps a mode that was set on the source.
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
        /// Starts as IncludeSchema, and InitClass sets the same value again. A new set therefore
        /// serializes its schema with its data unless a caller changes the mode.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the schema between BeginInit and EndInit, then subscribes SchemaChanged to both
        /// Tables and Relations before EndInit. InitClass adds the table before the subscription
        /// exists, so that addition never reaches the handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailOdeslaniEMailuDataSet() {
            BeginInit();
            this.InitClass();
            // One handler instance serves both collections. Removing a relation also re-runs
            // InitVars, which only reads the table field again and binds its columns again.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            EndInit();
        }


        /// <summary>
        /// Runtime serialization constructor. A binary payload restores each typed table through
        /// that table's own serialization constructor, which already calls InitVars, so this path
        /// only points the table field at it. For XML the schema text stored under XmlSchema is
        /// either merged in through a temporary plain DataSet (IncludeSchema) or read straight into
        /// this set. GetSerializationData then loads the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailOdeslaniEMailuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // The handlers are attached before the early return because this branch skips the
            // shared subscription at the end of the constructor.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // false skips the table's own InitVars; its column fields were bound when the
                // table itself was deserialized.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Read before the branch because both the merge path and the direct ReadXmlSchema path
            // need the schema text.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first parsed into a temporary plain DataSet, so
            // that its table can be rewrapped in the typed class before anything reaches this set.
            // Any other mode reads the schema directly into this instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only a table named DetailOdeslaniEMailu is rewrapped. The internal constructor
                // copies its name and settings but creates no columns, so the columns arrive later
                // through Merge. If the schema has no such table nothing is added here, and
                // InitVars later leaves the field null.
                if ((ds.Tables["DetailOdeslaniEMailu"] != null)) {
                    base.Tables.Add(new DetailOdeslaniEMailuDataTable(ds.Tables["DetailOdeslaniEMailu"]));
                }
                // The set-level properties are taken over one by one from the temporary set before
                // its contents are merged in.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints is copied before Merge, so the merge runs under the payload's
                // setting rather than the value InitClass would set.
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false and MissingSchemaAction is Add. Every column the typed
                // table lacks is therefore added from the temporary set's schema, and since the
                // wrapper constructor adds no columns, that is all of them.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Must follow Merge. Before it the typed table has no columns, and each column
                // field would be bound to null.
                this.InitVars();
            }
            else {
                // Non-IncludeSchema path: the schema text is read straight into this set, with no
                // temporary set and no merge.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data from the serialization info, only after one of the two branches
            // above has set up the schema.
            this.GetSerializationData(info, context);
            // Subscribed last, so the tables and columns created earlier in this constructor do
            // not pass through SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }


    
        /// <summary>
        /// Builds the default schema again by running InitClass between BeginInit and EndInit.
        /// These are the same steps as the public constructor, without the SchemaChanged
        /// subscription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            BeginInit();
            this.InitClass();
            EndInit();
        }

        /// <summary>
        /// base.Clone returns an instance of this type carrying the copied structure. InitVars
        /// binds the clone's table field and the typed table's column fields to the clone's own
        /// objects. The serialization mode is copied because it lives in this class's private
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DetailOdeslaniEMailuDataSet cln = ((DetailOdeslaniEMailuDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Returning false keeps the designer from persisting the Tables collection; the table is
        /// created by InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same for Relations. InitClass creates no relations, so there is nothing a designer would
        /// need to persist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reads the set as IXmlSerializable content. With IncludeSchema, Reset discards the
        /// current contents, the XML goes into a temporary DataSet, and the typed table is
        /// rewrapped and the rest merged in, as in the serialization constructor. Otherwise ReadXml
        /// fills this set directly and InitVars binds the fields afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset runs first so the merge below starts from an empty set and does not
                // combine old rows with the incoming ones.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the temporary set takes in any inline schema together with the data,
                // so that set carries both the table definition and its rows.
                ds.ReadXml(reader);
                if ((ds.Tables["DetailOdeslaniEMailu"] != null)) {
                    // As in the serialization constructor, the typed wrapper starts with no
                    // columns; the Merge below adds them and copies the rows.
                    base.Tables.Add(new DetailOdeslaniEMailuDataTable(ds.Tables["DetailOdeslaniEMailu"]));
                }
                // The temporary set's name, prefix, namespace, locale, case rule and constraint
                // setting replace the values InitClass gave this set.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add makes columns that appear only in the XML get added
                // rather than dropped.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the table field and the typed table's column fields now that Merge has
                // created the columns.
                this.InitVars();
            }
            else {
                // Any other mode: the reader's content goes straight into this set, keeping the
                // table InitClass built.
                this.ReadXml(reader);
                // ReadXml may create or extend tables, so the cached fields are read again
                // afterwards.
                this.InitVars();
            }
        }

        /// <summary>
        /// Round-trips the set's schema through a MemoryStream: WriteXmlSchema writes it, the
        /// stream is rewound, and XmlSchema.Read parses it back into an object model for the XML
        /// serializer. With a null encoding, XmlTextWriter writes UTF-8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Without the rewind the reader would start after the last written byte and find no
            // schema to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// Short form used by Clone, ReadXmlSerializable, the XML branch of the serialization
        /// constructor and SchemaChanged. It binds the table field and also the table's column
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks the table up by name in base.Tables and casts it. When nothing is found the field
        /// becomes null and the column binding is skipped. A plain DataTable under that name would
        /// make the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            this.tableDetailOdeslaniEMailu = ((DetailOdeslaniEMailuDataTable)(base.Tables["DetailOdeslaniEMailu"]));
            if ((initTable == true)) {
                if ((this.tableDetailOdeslaniEMailu != null)) {
                    this.tableDetailOdeslaniEMailu.InitVars();
                }
            }
            // Runs on every call, whether or not the table was found; what it does is defined in
            // the base class.
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Sets the set-level identity, then creates and adds the single typed table. The fixed
        /// en-US Locale makes string comparison and sorting inside the set independent of the
        /// culture of the machine it runs on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName gives the root element name when the set is written as XML. Namespace is
            // read back by both GetTypedDataSetSchema and GetTypedTableSchema.
            this.DataSetName = "DetailOdeslaniEMailuDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Wfl.DetailOdeslaniEMailu/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints on, any constraints later added to the set are checked as
            // rows change; InitClass itself adds none.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Constructing the typed table runs its own InitClass, so all 82 columns exist before
            // it is added to Tables.
            this.tableDetailOdeslaniEMailu = new DetailOdeslaniEMailuDataTable();
            base.Tables.Add(this.tableDetailOdeslaniEMailu);
			// These three fields belong to the base class and receive this set's own values here;
			// the base class defines how they are used.
			m_ixsxme = "Wfl.DetailOdeslaniEMailu";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Keeps the designer from persisting the DetailOdeslaniEMailu property, because InitClass
        /// always produces the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetailOdeslaniEMailu() {
            return false;
        }

        /// <summary>
        /// Fires for both Tables and Relations, and only Remove actions trigger a rebind. For
        /// example, after Tables.Remove of the DetailOdeslaniEMailu table, the DetailOdeslaniEMailu
        /// property returns null instead of a table that is no longer in the set. Additions do not
        /// rebind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the XmlSchemaProvider attribute. It returns a complex type
        /// whose content is any element from the set's namespace. It also adds the set's full XSD
        /// to xs, unless the byte comparison below finds a copy already registered under the same
        /// target namespace, so repeated calls do not stack copies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance supplies the namespace and the schema; it never holds rows.
            DetailOdeslaniEMailuDataSet ds = new DetailOdeslaniEMailuDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wildcard admits any element from the set's namespace and leaves the detailed
            // structure to the schema registered in xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A comparison is needed only when xs already holds schemas for this target namespace;
            // otherwise control falls through to the Add at the end.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The set's own schema is serialized once into s1, and each candidate is
                    // written into s2 for comparison against it.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncating s2 before each write stops bytes from a longer earlier
                        // candidate from being left behind.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Candidates whose serialized length differs are skipped without a byte
                        // scan.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams one byte at a time while the bytes match and
                            // s1 has bytes left. The loop body is empty because ReadByte in the
                            // condition does the work.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 ends the search and returns type without
                            // adding dsSchema a second time.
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
            // No registered schema passed the comparison, so the set's schema is added before
            // returning the wildcard type.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Declared again only to hide the collection from designer serialization; it returns the
        /// same base collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Like Tables above, this hides Relations from designer serialization while returning the
        /// base collection unchanged.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailOdeslaniEMailuDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<DetailOdeslaniEMailuRow> {
            /// <summary>
            /// Each column field is assigned in two places: InitClass creates the column and stores
            /// it, and InitVars later reads it again from Columns by name. Typed rows read and
            /// write their cells through these fields.
            /// </summary>
            private global::System.Data.DataColumn columnlic;

            private global::System.Data.DataColumn columnpor_cislo;

            private global::System.Data.DataColumn columnmail_to;

            private global::System.Data.DataColumn columnmail_from;

            private global::System.Data.DataColumn columnmail_cc;

            private global::System.Data.DataColumn columnmail_bcc;

            private global::System.Data.DataColumn columnpredmet;

            private global::System.Data.DataColumn columnprilohy;

            private global::System.Data.DataColumn columnpoznamka;

            private global::System.Data.DataColumn columnixp;

            private global::System.Data.DataColumn columnip_adr;

            private global::System.Data.DataColumn columnfaze;

            private global::System.Data.DataColumn columntyp_zpr;

            private global::System.Data.DataColumn columntyp_zpr_txt;

            private global::System.Data.DataColumn columnstav_om;

            private global::System.Data.DataColumn columns_sign;

            private global::System.Data.DataColumn columns_crypt;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov;

            private global::System.Data.DataColumn columnixb;

            private global::System.Data.DataColumn columnixs_cer;

            private global::System.Data.DataColumn columnpri_sez_priloh;

            private global::System.Data.DataColumn columnpri_historie;

            private global::System.Data.DataColumn columnpri_uziv_pozn;

            private global::System.Data.DataColumn columnpri_el_obraz;

            private global::System.Data.DataColumn columnpri_el_prilohy;

            private global::System.Data.DataColumn columnsab_odes;

            private global::System.Data.DataColumn columnpriz_mail_dz;

            private global::System.Data.DataColumn columnid_dz;

            private global::System.Data.DataColumn columnixb_dz_orig;

            private global::System.Data.DataColumn columnixb_dz_isds;

            private global::System.Data.DataColumn columnid_vnitr_adr;

            private global::System.Data.DataColumn columnpriz_vyzved_dz;

            private global::System.Data.DataColumn columnid_dz_doruc;

            private global::System.Data.DataColumn columnixb_el_doruc;

            private global::System.Data.DataColumn columnzakon_dz;

            private global::System.Data.DataColumn columnparagraf_dz;

            private global::System.Data.DataColumn columnodstavec_dz;

            private global::System.Data.DataColumn columnutvar;

            private global::System.Data.DataColumn columnid_ds_odes;

            private global::System.Data.DataColumn columnpriz_zak_fikce;

            private global::System.Data.DataColumn columnpriz_dovl_rukou;

            private global::System.Data.DataColumn columnk_rukam;

            private global::System.Data.DataColumn columnzakon_rok;

            private global::System.Data.DataColumn columnzakon_cislo;

            private global::System.Data.DataColumn columnparagraf;

            private global::System.Data.DataColumn columnodstavec;

            private global::System.Data.DataColumn columnpismeno;

            private global::System.Data.DataColumn columnvase_cj;

            private global::System.Data.DataColumn columnvase_sp_zn;

            private global::System.Data.DataColumn columnnase_cj;

            private global::System.Data.DataColumn columnnase_sp_zn;

            private global::System.Data.DataColumn columnstav_dz;

            private global::System.Data.DataColumn columnstav_dz_txt;

            private global::System.Data.DataColumn columndat_stav_dz;

            private global::System.Data.DataColumn columnpoc_evn;

            private global::System.Data.DataColumn columnpoznamka_2;

            private global::System.Data.DataColumn columnpoznamka_3;

            private global::System.Data.DataColumn columnpoznamka_4;

            private global::System.Data.DataColumn columnid_zak_hp;

            private global::System.Data.DataColumn columntyp_vyh_dor;

            private global::System.Data.DataColumn columntyp_vyh_dor_txt;

            private global::System.Data.DataColumn columntyp_archivace;

            private global::System.Data.DataColumn columntyp_archivace_txt;

            private global::System.Data.DataColumn columntyp_konverze;

            private global::System.Data.DataColumn columntyp_konverze_txt;

            private global::System.Data.DataColumn columntyp_tisku;

            private global::System.Data.DataColumn columntyp_tisku_txt;

            private global::System.Data.DataColumn columnixs_hpz;

            private global::System.Data.DataColumn columntyp_hpz_nazev;

            private global::System.Data.DataColumn columntyp_hpz_id;

            private global::System.Data.DataColumn columntyp_hpz_kod;

            private global::System.Data.DataColumn columnpriz_el_doruc;

            private global::System.Data.DataColumn columnixb_dorucenka;

            private global::System.Data.DataColumn columncorrelation_id;

            private global::System.Data.DataColumn columnbusiness_id;

            private global::System.Data.DataColumn columnreference_id;

            private global::System.Data.DataColumn columnmessage_id;

            private global::System.Data.DataColumn columnixs_fsk;

            private global::System.Data.DataColumn columnid_csk;

            private global::System.Data.DataColumn columnmessage_type;

            /// <summary>
            /// Last of the 82 column fields. Binding is by name, so the order of these declarations
            /// has no effect; the column order that matters is the one in InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnvelikost;

            /// <summary>
            /// Column 0, string, MaxLength 4. Returns the cached field, which is null if InitVars
            /// ran on a table that lacks a column of this name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }

            /// <summary>
            /// Column 1 and the first of the three int columns; the por_cislo row property indexes
            /// the row with this object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }

            /// <summary>
            /// Column 2, string limited to 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mail_toColumn {
                get {
                    return this.columnmail_to;
                }
            }

            /// <summary>
            /// Column 3, string, 254 characters at most.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mail_fromColumn {
                get {
                    return this.columnmail_from;
                }
            }

            /// <summary>
            /// Column 4, string with the same 254 limit as the two columns before it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mail_ccColumn {
                get {
                    return this.columnmail_cc;
                }
            }

            /// <summary>
            /// Column 5, string capped at 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mail_bccColumn {
                get {
                    return this.columnmail_bcc;
                }
            }

            /// <summary>
            /// Column 6, string, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn predmetColumn {
                get {
                    return this.columnpredmet;
                }
            }

            /// <summary>
            /// Column 7, string, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prilohyColumn {
                get {
                    return this.columnprilohy;
                }
            }

            /// <summary>
            /// Column 8, string, MaxLength 254; poznamka_2 to poznamka_4 further down share the
            /// same limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            /// <summary>
            /// Column 9, string, MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            /// <summary>
            /// Column 10, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ip_adrColumn {
                get {
                    return this.columnip_adr;
                }
            }

            /// <summary>
            /// Column 11, string, MaxLength 8.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fazeColumn {
                get {
                    return this.columnfaze;
                }
            }

            /// <summary>
            /// Column 12, short; it carries no MaxLength because that setting applies only to text
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_zprColumn {
                get {
                    return this.columntyp_zpr;
                }
            }

            /// <summary>
            /// Column 13, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_zpr_txtColumn {
                get {
                    return this.columntyp_zpr_txt;
                }
            }

            /// <summary>
            /// Column 14, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_omColumn {
                get {
                    return this.columnstav_om;
                }
            }

            /// <summary>
            /// Column 15, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_signColumn {
                get {
                    return this.columns_sign;
                }
            }

            /// <summary>
            /// Column 16, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_cryptColumn {
                get {
                    return this.columns_crypt;
                }
            }

            /// <summary>
            /// Column 17 and the first of the two DateTime columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            /// <summary>
            /// Column 18, string, MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            /// <summary>
            /// Column 19, string, MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }

            /// <summary>
            /// Column 20, string, MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_cerColumn {
                get {
                    return this.columnixs_cer;
                }
            }

            /// <summary>
            /// Column 21, short; the first of five consecutive short columns whose names start with
            /// pri_.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pri_sez_prilohColumn {
                get {
                    return this.columnpri_sez_priloh;
                }
            }

            /// <summary>
            /// Column 22, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pri_historieColumn {
                get {
                    return this.columnpri_historie;
                }
            }

            /// <summary>
            /// Column 23, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pri_uziv_poznColumn {
                get {
                    return this.columnpri_uziv_pozn;
                }
            }

            /// <summary>
            /// Column 24, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pri_el_obrazColumn {
                get {
                    return this.columnpri_el_obraz;
                }
            }

            /// <summary>
            /// Column 25, short; the last of the pri_ group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pri_el_prilohyColumn {
                get {
                    return this.columnpri_el_prilohy;
                }
            }

            /// <summary>
            /// Column 26, string, MaxLength 25, the only column with that limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sab_odesColumn {
                get {
                    return this.columnsab_odes;
                }
            }

            /// <summary>
            /// Column 27, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_mail_dzColumn {
                get {
                    return this.columnpriz_mail_dz;
                }
            }

            /// <summary>
            /// Column 28, string, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_dzColumn {
                get {
                    return this.columnid_dz;
                }
            }

            /// <summary>
            /// Column 29, string, MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_dz_origColumn {
                get {
                    return this.columnixb_dz_orig;
                }
            }

            /// <summary>
            /// Column 30, string, MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_dz_isdsColumn {
                get {
                    return this.columnixb_dz_isds;
                }
            }

            /// <summary>
            /// Column 31, string, MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_vnitr_adrColumn {
                get {
                    return this.columnid_vnitr_adr;
                }
            }

            /// <summary>
            /// Column 32, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_vyzved_dzColumn {
                get {
                    return this.columnpriz_vyzved_dz;
                }
            }

            /// <summary>
            /// Column 33, string, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_dz_dorucColumn {
                get {
                    return this.columnid_dz_doruc;
                }
            }

            /// <summary>
            /// Column 34, string, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_el_dorucColumn {
                get {
                    return this.columnixb_el_doruc;
                }
            }

            /// <summary>
            /// Column 35, string, MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zakon_dzColumn {
                get {
                    return this.columnzakon_dz;
                }
            }

            /// <summary>
            /// Column 36, string, MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paragraf_dzColumn {
                get {
                    return this.columnparagraf_dz;
                }
            }

            /// <summary>
            /// Column 37, string, MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn odstavec_dzColumn {
                get {
                    return this.columnodstavec_dz;
                }
            }

            /// <summary>
            /// Column 38, string, MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn utvarColumn {
                get {
                    return this.columnutvar;
                }
            }

            /// <summary>
            /// Column 39, string, MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_ds_odesColumn {
                get {
                    return this.columnid_ds_odes;
                }
            }

            /// <summary>
            /// Column 40, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_zak_fikceColumn {
                get {
                    return this.columnpriz_zak_fikce;
                }
            }

            /// <summary>
            /// Column 41, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_dovl_rukouColumn {
                get {
                    return this.columnpriz_dovl_rukou;
                }
            }

            /// <summary>
            /// Column 42, string, MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn k_rukamColumn {
                get {
                    return this.columnk_rukam;
                }
            }

            /// <summary>
            /// Column 43, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zakon_rokColumn {
                get {
                    return this.columnzakon_rok;
                }
            }

            /// <summary>
            /// Column 44, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zakon_cisloColumn {
                get {
                    return this.columnzakon_cislo;
                }
            }

            /// <summary>
            /// Column 45, string, MaxLength 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paragrafColumn {
                get {
                    return this.columnparagraf;
                }
            }

            /// <summary>
            /// Column 46, string, MaxLength 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn odstavecColumn {
                get {
                    return this.columnodstavec;
                }
            }

            /// <summary>
            /// Column 47, string, MaxLength 5; these three 5-character columns are the narrowest
            /// after lic.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pismenoColumn {
                get {
                    return this.columnpismeno;
                }
            }

            /// <summary>
            /// Column 48, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vase_cjColumn {
                get {
                    return this.columnvase_cj;
                }
            }

            /// <summary>
            /// Column 49, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vase_sp_znColumn {
                get {
                    return this.columnvase_sp_zn;
                }
            }

            /// <summary>
            /// Column 50, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nase_cjColumn {
                get {
                    return this.columnnase_cj;
                }
            }

            /// <summary>
            /// Column 51, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nase_sp_znColumn {
                get {
                    return this.columnnase_sp_zn;
                }
            }

            /// <summary>
            /// Column 52, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_dzColumn {
                get {
                    return this.columnstav_dz;
                }
            }

            /// <summary>
            /// Column 53, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_dz_txtColumn {
                get {
                    return this.columnstav_dz_txt;
                }
            }

            /// <summary>
            /// Column 54, the second and last DateTime column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_stav_dzColumn {
                get {
                    return this.columndat_stav_dz;
                }
            }

            /// <summary>
            /// Column 55, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poc_evnColumn {
                get {
                    return this.columnpoc_evn;
                }
            }

            /// <summary>
            /// Column 56, string, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamka_2Column {
                get {
                    return this.columnpoznamka_2;
                }
            }

            /// <summary>
            /// Column 57, string, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamka_3Column {
                get {
                    return this.columnpoznamka_3;
                }
            }

            /// <summary>
            /// Column 58, string, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poznamka_4Column {
                get {
                    return this.columnpoznamka_4;
                }
            }

            /// <summary>
            /// Column 59, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_zak_hpColumn {
                get {
                    return this.columnid_zak_hp;
                }
            }

            /// <summary>
            /// Column 60, short; the first of four short columns, each followed by a 50-character
            /// _txt string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vyh_dorColumn {
                get {
                    return this.columntyp_vyh_dor;
                }
            }

            /// <summary>
            /// Column 61, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_vyh_dor_txtColumn {
                get {
                    return this.columntyp_vyh_dor_txt;
                }
            }

            /// <summary>
            /// Column 62, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_archivaceColumn {
                get {
                    return this.columntyp_archivace;
                }
            }

            /// <summary>
            /// Column 63, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_archivace_txtColumn {
                get {
                    return this.columntyp_archivace_txt;
                }
            }

            /// <summary>
            /// Column 64, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_konverzeColumn {
                get {
                    return this.columntyp_konverze;
                }
            }

            /// <summary>
            /// Column 65, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_konverze_txtColumn {
                get {
                    return this.columntyp_konverze_txt;
                }
            }

            /// <summary>
            /// Column 66, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_tiskuColumn {
                get {
                    return this.columntyp_tisku;
                }
            }

            /// <summary>
            /// Column 67, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_tisku_txtColumn {
                get {
                    return this.columntyp_tisku_txt;
                }
            }

            /// <summary>
            /// Column 68, string, MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_hpzColumn {
                get {
                    return this.columnixs_hpz;
                }
            }

            /// <summary>
            /// Column 69, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_hpz_nazevColumn {
                get {
                    return this.columntyp_hpz_nazev;
                }
            }

            /// <summary>
            /// Column 70, string, MaxLength 50, even though the name ends in _id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_hpz_idColumn {
                get {
                    return this.columntyp_hpz_id;
                }
            }

            /// <summary>
            /// Column 71, string, MaxLength 50.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_hpz_kodColumn {
                get {
                    return this.columntyp_hpz_kod;
                }
            }

            /// <summary>
            /// Column 72, short, the last short column in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priz_el_dorucColumn {
                get {
                    return this.columnpriz_el_doruc;
                }
            }

            /// <summary>
            /// Column 73, string, MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixb_dorucenkaColumn {
                get {
                    return this.columnixb_dorucenka;
                }
            }

            /// <summary>
            /// Column 74, string, MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn correlation_idColumn {
                get {
                    return this.columncorrelation_id;
                }
            }

            /// <summary>
            /// Column 75, string, MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn business_idColumn {
                get {
                    return this.columnbusiness_id;
                }
            }

            /// <summary>
            /// Column 76, string, MaxLength 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reference_idColumn {
                get {
                    return this.columnreference_id;
                }
            }

            /// <summary>
            /// Column 77, string, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn message_idColumn {
                get {
                    return this.columnmessage_id;
                }
            }

            /// <summary>
            /// Column 78, string, MaxLength 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_fskColumn {
                get {
                    return this.columnixs_fsk;
                }
            }

            /// <summary>
            /// Column 79, int, the second of the three int columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_cskColumn {
                get {
                    return this.columnid_csk;
                }
            }

            /// <summary>
            /// Column 80, string, MaxLength 254.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn message_typeColumn {
                get {
                    return this.columnmessage_type;
                }
            }

            /// <summary>
            /// Column 81, int, the last column; ColDetailOdeslaniEMailu.velikost is 81 to match.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn velikostColumn {
                get {
                    return this.columnvelikost;
                }
            }

            /// <summary>
            /// Goes through the Rows property declared in this class, so each read builds a new
            /// GDataRowCollection wrapper before taking its count. Browsable(false) hides it from
            /// property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Positional index into the row collection. The cast holds for rows created by this
            /// table, because NewRowFromBuilder always returns a DetailOdeslaniEMailuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailOdeslaniEMailuRow this[int index] {
                get {
                    return ((DetailOdeslaniEMailuRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of the DataTable row events. The OnRow overrides raise them after
            /// the base events, passing the row already cast.
            /// </summary>
            public event DetailOdeslaniEMailuRowChangeEventHandler DetailOdeslaniEMailuRowChanging;
            public event DetailOdeslaniEMailuRowChangeEventHandler DetailOdeslaniEMailuRowChanged;
            public event DetailOdeslaniEMailuRowChangeEventHandler DetailOdeslaniEMailuRowDeleting;
            public event DetailOdeslaniEMailuRowChangeEventHandler DetailOdeslaniEMailuRowDeleted;
            
            /// <summary>
            /// TableName is set before InitClass builds the 82 columns. CreateInstance also returns
            /// tables built by this constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailOdeslaniEMailuDataTable() {
                this.TableName = "DetailOdeslaniEMailu";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Wraps a table read from a schema. It copies the name, prefix and minimum capacity,
            /// and copies case sensitivity, locale and namespace only where they differ from the
            /// source table's DataSet, so otherwise those follow the set the wrapper joins. No
            /// columns are created; a later Merge supplies them. table.DataSet must be non-null,
            /// since each comparison dereferences it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailOdeslaniEMailuDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, which is the culture name, so two
                // cultures with the same name count as equal.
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
            /// Serialization constructor. The base restores the columns, and InitVars then binds
            /// the typed fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailOdeslaniEMailuDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }


            /// <summary>
            /// Adds an existing row through the Rows wrapper; the row is expected to come from
            /// NewDetailOdeslaniEMailuRow on this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetailOdeslaniEMailuRow(DetailOdeslaniEMailuRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration, passed on to the Rows wrapper's enumerator.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// After base.Clone copies the structure, InitVars binds the clone's column fields to
            /// the clone's own columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetailOdeslaniEMailuDataTable cln = ((DetailOdeslaniEMailuDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a new instance of the table's type, so clones
            /// and copies come back as this typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetailOdeslaniEMailuDataTable();
            }
            
            /// <summary>
            /// Binds all 82 fields by column name. A name missing from Columns gives null for that
            /// field. Any row property using that field then fails when it indexes the row with a
            /// null column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnlic = base.Columns["lic"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnmail_to = base.Columns["mail_to"];
                this.columnmail_from = base.Columns["mail_from"];
                this.columnmail_cc = base.Columns["mail_cc"];
                this.columnmail_bcc = base.Columns["mail_bcc"];
                this.columnpredmet = base.Columns["predmet"];
                this.columnprilohy = base.Columns["prilohy"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columnixp = base.Columns["ixp"];
                this.columnip_adr = base.Columns["ip_adr"];
                this.columnfaze = base.Columns["faze"];
                this.columntyp_zpr = base.Columns["typ_zpr"];
                this.columntyp_zpr_txt = base.Columns["typ_zpr_txt"];
                this.columnstav_om = base.Columns["stav_om"];
                this.columns_sign = base.Columns["s_sign"];
                this.columns_crypt = base.Columns["s_crypt"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_cer = base.Columns["ixs_cer"];
                this.columnpri_sez_priloh = base.Columns["pri_sez_priloh"];
                this.columnpri_historie = base.Columns["pri_historie"];
                this.columnpri_uziv_pozn = base.Columns["pri_uziv_pozn"];
                this.columnpri_el_obraz = base.Columns["pri_el_obraz"];
                this.columnpri_el_prilohy = base.Columns["pri_el_prilohy"];
                this.columnsab_odes = base.Columns["sab_odes"];
                this.columnpriz_mail_dz = base.Columns["priz_mail_dz"];
                this.columnid_dz = base.Columns["id_dz"];
                this.columnixb_dz_orig = base.Columns["ixb_dz_orig"];
                this.columnixb_dz_isds = base.Columns["ixb_dz_isds"];
                this.columnid_vnitr_adr = base.Columns["id_vnitr_adr"];
                this.columnpriz_vyzved_dz = base.Columns["priz_vyzved_dz"];
                this.columnid_dz_doruc = base.Columns["id_dz_doruc"];
                this.columnixb_el_doruc = base.Columns["ixb_el_doruc"];
                this.columnzakon_dz = base.Columns["zakon_dz"];
                this.columnparagraf_dz = base.Columns["paragraf_dz"];
                this.columnodstavec_dz = base.Columns["odstavec_dz"];
                this.columnutvar = base.Columns["utvar"];
                this.columnid_ds_odes = base.Columns["id_ds_odes"];
                this.columnpriz_zak_fikce = base.Columns["priz_zak_fikce"];
                this.columnpriz_dovl_rukou = base.Columns["priz_dovl_rukou"];
                this.columnk_rukam = base.Columns["k_rukam"];
                this.columnzakon_rok = base.Columns["zakon_rok"];
                this.columnzakon_cislo = base.Columns["zakon_cislo"];
                this.columnparagraf = base.Columns["paragraf"];
                this.columnodstavec = base.Columns["odstavec"];
                this.columnpismeno = base.Columns["pismeno"];
                this.columnvase_cj = base.Columns["vase_cj"];
                this.columnvase_sp_zn = base.Columns["vase_sp_zn"];
                this.columnnase_cj = base.Columns["nase_cj"];
                this.columnnase_sp_zn = base.Columns["nase_sp_zn"];
                this.columnstav_dz = base.Columns["stav_dz"];
                this.columnstav_dz_txt = base.Columns["stav_dz_txt"];
                this.columndat_stav_dz = base.Columns["dat_stav_dz"];
                this.columnpoc_evn = base.Columns["poc_evn"];
                this.columnpoznamka_2 = base.Columns["poznamka_2"];
                this.columnpoznamka_3 = base.Columns["poznamka_3"];
                this.columnpoznamka_4 = base.Columns["poznamka_4"];
                this.columnid_zak_hp = base.Columns["id_zak_hp"];
                this.columntyp_vyh_dor = base.Columns["typ_vyh_dor"];
                this.columntyp_vyh_dor_txt = base.Columns["typ_vyh_dor_txt"];
                this.columntyp_archivace = base.Columns["typ_archivace"];
                this.columntyp_archivace_txt = base.Columns["typ_archivace_txt"];
                this.columntyp_konverze = base.Columns["typ_konverze"];
                this.columntyp_konverze_txt = base.Columns["typ_konverze_txt"];
                this.columntyp_tisku = base.Columns["typ_tisku"];
                this.columntyp_tisku_txt = base.Columns["typ_tisku_txt"];
                this.columnixs_hpz = base.Columns["ixs_hpz"];
                this.columntyp_hpz_nazev = base.Columns["typ_hpz_nazev"];
                this.columntyp_hpz_id = base.Columns["typ_hpz_id"];
                this.columntyp_hpz_kod = base.Columns["typ_hpz_kod"];
                this.columnpriz_el_doruc = base.Columns["priz_el_doruc"];
                this.columnixb_dorucenka = base.Columns["ixb_dorucenka"];
                this.columncorrelation_id = base.Columns["correlation_id"];
                this.columnbusiness_id = base.Columns["business_id"];
                this.columnreference_id = base.Columns["reference_id"];
                this.columnmessage_id = base.Columns["message_id"];
                this.columnixs_fsk = base.Columns["ixs_fsk"];
                this.columnid_csk = base.Columns["id_csk"];
                this.columnmessage_type = base.Columns["message_type"];
                this.columnvelikost = base.Columns["velikost"];
            }
            
            /// <summary>
            /// Creates the 82 columns in a fixed order, then sets MaxLength on the string columns.
            /// The order matters because AddDetailOdeslaniEMailuRow fills ItemArray by position,
            /// and ColDetailOdeslaniEMailu numbers the columns 0 to 81 in the same sequence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is element-mapped and has no expression, and none sets AllowDBNull
                // false or a DefaultValue. Every new row therefore starts with DBNull in all 82
                // cells.
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // por_cislo, id_csk and velikost are the only int columns. The other 22 numeric
                // columns are short.
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnmail_to = new global::System.Data.DataColumn("mail_to", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_to);
                this.columnmail_from = new global::System.Data.DataColumn("mail_from", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_from);
                this.columnmail_cc = new global::System.Data.DataColumn("mail_cc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_cc);
                this.columnmail_bcc = new global::System.Data.DataColumn("mail_bcc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail_bcc);
                this.columnpredmet = new global::System.Data.DataColumn("predmet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpredmet);
                this.columnprilohy = new global::System.Data.DataColumn("prilohy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprilohy);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnip_adr = new global::System.Data.DataColumn("ip_adr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnip_adr);
                this.columnfaze = new global::System.Data.DataColumn("faze", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfaze);
                // The first short column. The row property reads it through GInt16, so any value
                // outside -32768 to 32767 must be rejected before it can reach the cell.
                this.columntyp_zpr = new global::System.Data.DataColumn("typ_zpr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_zpr);
                this.columntyp_zpr_txt = new global::System.Data.DataColumn("typ_zpr_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_zpr_txt);
                this.columnstav_om = new global::System.Data.DataColumn("stav_om", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_om);
                this.columns_sign = new global::System.Data.DataColumn("s_sign", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sign);
                this.columns_crypt = new global::System.Data.DataColumn("s_crypt", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_crypt);
                // dat_zmena and dat_stav_dz are the only DateTime columns. The remaining 55
                // columns are strings.
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_cer = new global::System.Data.DataColumn("ixs_cer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_cer);
                this.columnpri_sez_priloh = new global::System.Data.DataColumn("pri_sez_priloh", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpri_sez_priloh);
                this.columnpri_historie = new global::System.Data.DataColumn("pri_historie", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpri_historie);
                this.columnpri_uziv_pozn = new global::System.Data.DataColumn("pri_uziv_pozn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpri_uziv_pozn);
                this.columnpri_el_obraz = new global::System.Data.DataColumn("pri_el_obraz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpri_el_obraz);
                this.columnpri_el_prilohy = new global::System.Data.DataColumn("pri_el_prilohy", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpri_el_prilohy);
                // The only string column capped at 25, set further down in this method.
                this.columnsab_odes = new global::System.Data.DataColumn("sab_odes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsab_odes);
                this.columnpriz_mail_dz = new global::System.Data.DataColumn("priz_mail_dz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_mail_dz);
                this.columnid_dz = new global::System.Data.DataColumn("id_dz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_dz);
                this.columnixb_dz_orig = new global::System.Data.DataColumn("ixb_dz_orig", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_dz_orig);
                this.columnixb_dz_isds = new global::System.Data.DataColumn("ixb_dz_isds", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_dz_isds);
                this.columnid_vnitr_adr = new global::System.Data.DataColumn("id_vnitr_adr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_vnitr_adr);
                this.columnpriz_vyzved_dz = new global::System.Data.DataColumn("priz_vyzved_dz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_vyzved_dz);
                this.columnid_dz_doruc = new global::System.Data.DataColumn("id_dz_doruc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_dz_doruc);
                this.columnixb_el_doruc = new global::System.Data.DataColumn("ixb_el_doruc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_el_doruc);
                this.columnzakon_dz = new global::System.Data.DataColumn("zakon_dz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzakon_dz);
                this.columnparagraf_dz = new global::System.Data.DataColumn("paragraf_dz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparagraf_dz);
                this.columnodstavec_dz = new global::System.Data.DataColumn("odstavec_dz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnodstavec_dz);
                this.columnutvar = new global::System.Data.DataColumn("utvar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnutvar);
                this.columnid_ds_odes = new global::System.Data.DataColumn("id_ds_odes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ds_odes);
                this.columnpriz_zak_fikce = new global::System.Data.DataColumn("priz_zak_fikce", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_zak_fikce);
                this.columnpriz_dovl_rukou = new global::System.Data.DataColumn("priz_dovl_rukou", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_dovl_rukou);
                this.columnk_rukam = new global::System.Data.DataColumn("k_rukam", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnk_rukam);
                this.columnzakon_rok = new global::System.Data.DataColumn("zakon_rok", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzakon_rok);
                this.columnzakon_cislo = new global::System.Data.DataColumn("zakon_cislo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzakon_cislo);
                this.columnparagraf = new global::System.Data.DataColumn("paragraf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparagraf);
                this.columnodstavec = new global::System.Data.DataColumn("odstavec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnodstavec);
                this.columnpismeno = new global::System.Data.DataColumn("pismeno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpismeno);
                this.columnvase_cj = new global::System.Data.DataColumn("vase_cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvase_cj);
                this.columnvase_sp_zn = new global::System.Data.DataColumn("vase_sp_zn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvase_sp_zn);
                this.columnnase_cj = new global::System.Data.DataColumn("nase_cj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnase_cj);
                this.columnnase_sp_zn = new global::System.Data.DataColumn("nase_sp_zn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnase_sp_zn);
                this.columnstav_dz = new global::System.Data.DataColumn("stav_dz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dz);
                this.columnstav_dz_txt = new global::System.Data.DataColumn("stav_dz_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_dz_txt);
                this.columndat_stav_dz = new global::System.Data.DataColumn("dat_stav_dz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_stav_dz);
                this.columnpoc_evn = new global::System.Data.DataColumn("poc_evn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoc_evn);
                this.columnpoznamka_2 = new global::System.Data.DataColumn("poznamka_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka_2);
                this.columnpoznamka_3 = new global::System.Data.DataColumn("poznamka_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka_3);
                this.columnpoznamka_4 = new global::System.Data.DataColumn("poznamka_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka_4);
                this.columnid_zak_hp = new global::System.Data.DataColumn("id_zak_hp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_zak_hp);
                this.columntyp_vyh_dor = new global::System.Data.DataColumn("typ_vyh_dor", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vyh_dor);
                this.columntyp_vyh_dor_txt = new global::System.Data.DataColumn("typ_vyh_dor_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vyh_dor_txt);
                this.columntyp_archivace = new global::System.Data.DataColumn("typ_archivace", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_archivace);
                this.columntyp_archivace_txt = new global::System.Data.DataColumn("typ_archivace_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_archivace_txt);
                this.columntyp_konverze = new global::System.Data.DataColumn("typ_konverze", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_konverze);
                this.columntyp_konverze_txt = new global::System.Data.DataColumn("typ_konverze_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_konverze_txt);
                this.columntyp_tisku = new global::System.Data.DataColumn("typ_tisku", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_tisku);
                this.columntyp_tisku_txt = new global::System.Data.DataColumn("typ_tisku_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_tisku_txt);
                this.columnixs_hpz = new global::System.Data.DataColumn("ixs_hpz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_hpz);
                this.columntyp_hpz_nazev = new global::System.Data.DataColumn("typ_hpz_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_hpz_nazev);
                this.columntyp_hpz_id = new global::System.Data.DataColumn("typ_hpz_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_hpz_id);
                this.columntyp_hpz_kod = new global::System.Data.DataColumn("typ_hpz_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_hpz_kod);
                this.columnpriz_el_doruc = new global::System.Data.DataColumn("priz_el_doruc", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_el_doruc);
                this.columnixb_dorucenka = new global::System.Data.DataColumn("ixb_dorucenka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb_dorucenka);
                this.columncorrelation_id = new global::System.Data.DataColumn("correlation_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncorrelation_id);
                this.columnbusiness_id = new global::System.Data.DataColumn("business_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbusiness_id);
                this.columnreference_id = new global::System.Data.DataColumn("reference_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreference_id);
                this.columnmessage_id = new global::System.Data.DataColumn("message_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmessage_id);
                this.columnixs_fsk = new global::System.Data.DataColumn("ixs_fsk", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_fsk);
                // An int column among strings; its row property uses GInt32, like por_cislo and
                // velikost.
                this.columnid_csk = new global::System.Data.DataColumn("id_csk", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_csk);
                this.columnmessage_type = new global::System.Data.DataColumn("message_type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmessage_type);
                this.columnvelikost = new global::System.Data.DataColumn("velikost", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost);
                // MaxLength is set on all 55 string columns and on no other column. A longer
                // string written into a cell is rejected with an ArgumentException. The row
                // getters cast these limits to ushort, so a string column left at the default of
                // -1 would pass 65535.
                this.columnlic.MaxLength = 4;
                this.columnmail_to.MaxLength = 254;
                this.columnmail_from.MaxLength = 254;
                this.columnmail_cc.MaxLength = 254;
                this.columnmail_bcc.MaxLength = 254;
                this.columnpredmet.MaxLength = 254;
                this.columnprilohy.MaxLength = 254;
                this.columnpoznamka.MaxLength = 254;
                this.columnixp.MaxLength = 12;
                this.columnip_adr.MaxLength = 50;
                this.columnfaze.MaxLength = 8;
                this.columntyp_zpr_txt.MaxLength = 50;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnixb.MaxLength = 12;
                this.columnixs_cer.MaxLength = 12;
                this.columnsab_odes.MaxLength = 25;
                this.columnid_dz.MaxLength = 254;
                this.columnixb_dz_orig.MaxLength = 12;
                this.columnixb_dz_isds.MaxLength = 12;
                this.columnid_vnitr_adr.MaxLength = 100;
                this.columnid_dz_doruc.MaxLength = 254;
                this.columnixb_el_doruc.MaxLength = 254;
                this.columnzakon_dz.MaxLength = 100;
                this.columnparagraf_dz.MaxLength = 100;
                this.columnodstavec_dz.MaxLength = 100;
                this.columnutvar.MaxLength = 100;
                this.columnid_ds_odes.MaxLength = 100;
                this.columnk_rukam.MaxLength = 100;
                // paragraf, odstavec and pismeno allow only 5 characters, unlike paragraf_dz and
                // odstavec_dz, which allow 100.
                this.columnparagraf.MaxLength = 5;
                this.columnodstavec.MaxLength = 5;
                this.columnpismeno.MaxLength = 5;
                this.columnvase_cj.MaxLength = 50;
                this.columnvase_sp_zn.MaxLength = 50;
                this.columnnase_cj.MaxLength = 50;
                this.columnnase_sp_zn.MaxLength = 50;
                this.columnstav_dz_txt.MaxLength = 50;
                this.columnpoznamka_2.MaxLength = 254;
                this.columnpoznamka_3.MaxLength = 254;
                this.columnpoznamka_4.MaxLength = 254;
                this.columnid_zak_hp.MaxLength = 50;
                this.columntyp_vyh_dor_txt.MaxLength = 50;
                this.columntyp_archivace_txt.MaxLength = 50;
                this.columntyp_konverze_txt.MaxLength = 50;
                this.columntyp_tisku_txt.MaxLength = 50;
                this.columnixs_hpz.MaxLength = 12;
                this.columntyp_hpz_nazev.MaxLength = 50;
                this.columntyp_hpz_id.MaxLength = 50;
                this.columntyp_hpz_kod.MaxLength = 50;
                this.columnixb_dorucenka.MaxLength = 12;
                this.columncorrelation_id.MaxLength = 100;
                this.columnbusiness_id.MaxLength = 100;
                this.columnreference_id.MaxLength = 100;
                this.columnmessage_id.MaxLength = 254;
                this.columnixs_fsk.MaxLength = 12;
                // The last limit set. The GLength attributes on the row properties repeat these
                // numbers and have to be kept in step by hand.
                this.columnmessage_type.MaxLength = 254;
            }
            
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast holds. The row stays detached
            /// until it is added to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailOdeslaniEMailuRow NewDetailOdeslaniEMailuRow() {
                return ((DetailOdeslaniEMailuRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it creates a row, which makes every row of this table
            /// a DetailOdeslaniEMailuRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailOdeslaniEMailuRow(builder);
            }
            
            /// <summary>
            /// The base call comes first, so untyped RowChanged handlers run before the typed
            /// event. Handlers are copied out by the null test and invoked only when one is
            /// attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetailOdeslaniEMailuRowChanged != null)) {
                    this.DetailOdeslaniEMailuRowChanged(this, new DetailOdeslaniEMailuRowChangeEvent(((DetailOdeslaniEMailuRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Runs during the change, before it is committed. The base call comes first, so a
            /// typed RowChanging handler sees the row after the untyped handlers have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetailOdeslaniEMailuRowChanging != null)) {
                    this.DetailOdeslaniEMailuRowChanging(this, new DetailOdeslaniEMailuRowChangeEvent(((DetailOdeslaniEMailuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is marked deleted. Reading the row's current values in a handler
            /// throws DeletedRowInaccessibleException; only its original version stays readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetailOdeslaniEMailuRowDeleted != null)) {
                    this.DetailOdeslaniEMailuRowDeleted(this, new DetailOdeslaniEMailuRowChangeEvent(((DetailOdeslaniEMailuRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion takes effect; the row's values are still readable here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetailOdeslaniEMailuRowDeleting != null)) {
                    this.DetailOdeslaniEMailuRowDeleting(this, new DetailOdeslaniEMailuRowChangeEvent(((DetailOdeslaniEMailuRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row through the Rows wrapper instead of calling Delete on the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetailOdeslaniEMailuRow(DetailOdeslaniEMailuRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Describes the table for XML serialization. The content is a sequence of any XSD
            /// element, 0 to unbounded, followed by at least one diffgram element, both processed
            /// laxly, plus fixed namespace and tableTypeName attributes. The set's XSD is added to
            /// xs under the same byte-comparison rule as GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A temporary set supplies the namespace for the fixed attribute and the full
                // schema for registration.
                DetailOdeslaniEMailuDataSet ds = new DetailOdeslaniEMailuDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaAny expresses an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs of 1 makes the diffgram element required; MaxOccurs stays at its
                // default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The attribute is pinned to the set's namespace, so content declaring any other
                // namespace does not validate against this type.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Pinned to the table class name, the second fixed attribute alongside namespace.
                attribute2.FixedValue = "DetailOdeslaniEMailuDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison is skipped entirely when xs has nothing registered under this
                // target namespace.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The set's schema is serialized once here and reused against every
                        // candidate.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is cleared for each candidate so it holds only that candidate's
                            // bytes.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A length mismatch rules the candidate out without a byte scan.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The scan stops at the first unequal byte pair or at the end of
                                // s1, whichever comes first.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match: the wildcard type is
                                // returned and xs is left unchanged.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on the early-return path as well as on the
                        // normal one.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No candidate matched, so the set's schema is added before returning.
                xs.Add(dsSchema);
                return type;
            }

			/// <summary>
			/// Builds a new wrapper around base.Rows on every access. Count, the indexer, both Add
			/// methods, RemoveDetailOdeslaniEMailuRow and both enumerators all go through it.
			/// </summary>
			public Telvovio.General.GDataRowCollection<DetailOdeslaniEMailuRow> Rows {
				get {
					return new Telvovio.General.GDataRowCollection<DetailOdeslaniEMailuRow>(base.Rows);
				}
			}


			/// <summary>
			/// Builds and adds a row from 82 wrapped values in column order. An argument that is
			/// null or reports IsNull becomes DBNull; any other contributes its DbValue. Example:
			/// setting only lic and passing null everywhere else gives an array whose index 0 is
			/// lic.DbValue and whose indexes 1 to 81 are DBNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailOdeslaniEMailuRow AddDetailOdeslaniEMailuRow(
						Telvovio.General.GString lic, 
						Telvovio.General.GInt32 por_cislo, 
						Telvovio.General.GString mail_to, 
						Telvovio.General.GString mail_from, 
						Telvovio.General.GString mail_cc, 
						Telvovio.General.GString mail_bcc, 
						Telvovio.General.GString predmet, 
						Telvovio.General.GString prilohy, 
						Telvovio.General.GString poznamka, 
						Telvovio.General.GString ixp, 
						Telvovio.General.GString ip_adr, 
						Telvovio.General.GString faze, 
						Telvovio.General.GInt16 typ_zpr, 
						Telvovio.General.GString typ_zpr_txt, 
						Telvovio.General.GInt16 stav_om, 
						Telvovio.General.GInt16 s_sign, 
						Telvovio.General.GInt16 s_crypt, 
						Telvovio.General.GDateTime dat_zmena, 
						Telvovio.General.GString zmenu_prov, 
						Telvovio.General.GString ixb, 
						Telvovio.General.GString ixs_cer, 
						Telvovio.General.GInt16 pri_sez_priloh, 
						Telvovio.General.GInt16 pri_historie, 
						Telvovio.General.GInt16 pri_uziv_pozn, 
						Telvovio.General.GInt16 pri_el_obraz, 
						Telvovio.General.GInt16 pri_el_prilohy, 
						Telvovio.General.GString sab_odes, 
						Telvovio.General.GInt16 priz_mail_dz, 
						Telvovio.General.GString id_dz, 
						Telvovio.General.GString ixb_dz_orig, 
						Telvovio.General.GString ixb_dz_isds, 
						Telvovio.General.GString id_vnitr_adr, 
						Telvovio.General.GInt16 priz_vyzved_dz, 
						Telvovio.General.GString id_dz_doruc, 
						Telvovio.General.GString ixb_el_doruc, 
						Telvovio.General.GString zakon_dz, 
						Telvovio.General.GString paragraf_dz, 
						Telvovio.General.GString odstavec_dz, 
						Telvovio.General.GString utvar, 
						Telvovio.General.GString id_ds_odes, 
						Telvovio.General.GInt16 priz_zak_fikce, 
						Telvovio.General.GInt16 priz_dovl_rukou, 
						Telvovio.General.GString k_rukam, 
						Telvovio.General.GInt16 zakon_rok, 
						Telvovio.General.GInt16 zakon_cislo, 
						Telvovio.General.GString paragraf, 
						Telvovio.General.GString odstavec, 
						Telvovio.General.GString pismeno, 
						Telvovio.General.GString vase_cj, 
						Telvovio.General.GString vase_sp_zn, 
						Telvovio.General.GString nase_cj, 
						Telvovio.General.GString nase_sp_zn, 
						Telvovio.General.GInt16 stav_dz, 
						Telvovio.General.GString stav_dz_txt, 
						Telvovio.General.GDateTime dat_stav_dz, 
						Telvovio.General.GInt16 poc_evn, 
						Telvovio.General.GString poznamka_2, 
						Telvovio.General.GString poznamka_3, 
						Telvovio.General.GString poznamka_4, 
						Telvovio.General.GString id_zak_hp, 
						Telvovio.General.GInt16 typ_vyh_dor, 
						Telvovio.General.GString typ_vyh_dor_txt, 
						Telvovio.General.GInt16 typ_archivace, 
						Telvovio.General.GString typ_archivace_txt, 
						Telvovio.General.GInt16 typ_konverze, 
						Telvovio.General.GString typ_konverze_txt, 
						Telvovio.General.GInt16 typ_tisku, 
						Telvovio.General.GString typ_tisku_txt, 
						Telvovio.General.GString ixs_hpz, 
						Telvovio.General.GString typ_hpz_nazev, 
						Telvovio.General.GString typ_hpz_id, 
						Telvovio.General.GString typ_hpz_kod, 
						Telvovio.General.GInt16 priz_el_doruc, 
						Telvovio.General.GString ixb_dorucenka, 
						Telvovio.General.GString correlation_id, 
						Telvovio.General.GString business_id, 
						Telvovio.General.GString reference_id, 
						Telvovio.General.GString message_id, 
						Telvovio.General.GString ixs_fsk, 
						Telvovio.General.GInt32 id_csk, 
						Telvovio.General.GString message_type, 
						Telvovio.General.GInt32 velikost) {
				// The row is created detached; nothing enters the table until Rows.Add below.
				DetailOdeslaniEMailuRow rowDetailOdeslaniEMailuRow = ((DetailOdeslaniEMailuRow)(this.NewRow()));
                // Array positions must match the column order from InitClass. Swapping two
                // arguments of the same wrapper type still compiles and stores each value in the
                // other's column.
                object[] columnValuesArray = new object[] {
                             lic == null || lic.IsNull ? global::System.DBNull.Value : lic.DbValue, 
                             por_cislo == null || por_cislo.IsNull ? global::System.DBNull.Value : por_cislo.DbValue, 
                             mail_to == null || mail_to.IsNull ? global::System.DBNull.Value : mail_to.DbValue, 
                             mail_from == null || mail_from.IsNull ? global::System.DBNull.Value : mail_from.DbValue, 
                             mail_cc == null || mail_cc.IsNull ? global::System.DBNull.Value : mail_cc.DbValue, 
                             mail_bcc == null || mail_bcc.IsNull ? global::System.DBNull.Value : mail_bcc.DbValue, 
                             predmet == null || predmet.IsNull ? global::System.DBNull.Value : predmet.DbValue, 
                             prilohy == null || prilohy.IsNull ? global::System.DBNull.Value : prilohy.DbValue, 
                             poznamka == null || poznamka.IsNull ? global::System.DBNull.Value : poznamka.DbValue, 
                             ixp == null || ixp.IsNull ? global::System.DBNull.Value : ixp.DbValue, 
                             ip_adr == null || ip_adr.IsNull ? global::System.DBNull.Value : ip_adr.DbValue, 
                             faze == null || faze.IsNull ? global::System.DBNull.Value : faze.DbValue, 
                             typ_zpr == null || typ_zpr.IsNull ? global::System.DBNull.Value : typ_zpr.DbValue, 
                             typ_zpr_txt == null || typ_zpr_txt.IsNull ? global::System.DBNull.Value : typ_zpr_txt.DbValue, 
                             stav_om == null || stav_om.IsNull ? global::System.DBNull.Value : stav_om.DbValue, 
                             s_sign == null || s_sign.IsNull ? global::System.DBNull.Value : s_sign.DbValue, 
                             s_crypt == null || s_crypt.IsNull ? global::System.DBNull.Value : s_crypt.DbValue, 
                             dat_zmena == null || dat_zmena.IsNull ? global::System.DBNull.Value : dat_zmena.DbValue, 
                             zmenu_prov == null || zmenu_prov.IsNull ? global::System.DBNull.Value : zmenu_prov.DbValue, 
                             ixb == null || ixb.IsNull ? global::System.DBNull.Value : ixb.DbValue, 
                             ixs_cer == null || ixs_cer.IsNull ? global::System.DBNull.Value : ixs_cer.DbValue, 
                             pri_sez_priloh == null || pri_sez_priloh.IsNull ? global::System.DBNull.Value : pri_sez_priloh.DbValue, 
                             pri_historie == null || pri_historie.IsNull ? global::System.DBNull.Value : pri_historie.DbValue, 
                             pri_uziv_pozn == null || pri_uziv_pozn.IsNull ? global::System.DBNull.Value : pri_uziv_pozn.DbValue, 
                             pri_el_obraz == null || pri_el_obraz.IsNull ? global::System.DBNull.Value : pri_el_obraz.DbValue, 
                             pri_el_prilohy == null || pri_el_prilohy.IsNull ? global::System.DBNull.Value : pri_el_prilohy.DbValue, 
                             sab_odes == null || sab_odes.IsNull ? global::System.DBNull.Value : sab_odes.DbValue, 
                             priz_mail_dz == null || priz_mail_dz.IsNull ? global::System.DBNull.Value : priz_mail_dz.DbValue, 
                             id_dz == null || id_dz.IsNull ? global::System.DBNull.Value : id_dz.DbValue, 
                             ixb_dz_orig == null || ixb_dz_orig.IsNull ? global::System.DBNull.Value : ixb_dz_orig.DbValue, 
                             ixb_dz_isds == null || ixb_dz_isds.IsNull ? global::System.DBNull.Value : ixb_dz_isds.DbValue, 
                             id_vnitr_adr == null || id_vnitr_adr.IsNull ? global::System.DBNull.Value : id_vnitr_adr.DbValue, 
                             priz_vyzved_dz == null || priz_vyzved_dz.IsNull ? global::System.DBNull.Value : priz_vyzved_dz.DbValue, 
                             id_dz_doruc == null || id_dz_doruc.IsNull ? global::System.DBNull.Value : id_dz_doruc.DbValue, 
                             ixb_el_doruc == null || ixb_el_doruc.IsNull ? global::System.DBNull.Value : ixb_el_doruc.DbValue, 
                             zakon_dz == null || zakon_dz.IsNull ? global::System.DBNull.Value : zakon_dz.DbValue, 
                             paragraf_dz == null || paragraf_dz.IsNull ? global::System.DBNull.Value : paragraf_dz.DbValue, 
                             odstavec_dz == null || odstavec_dz.IsNull ? global::System.DBNull.Value : odstavec_dz.DbValue, 
                             utvar == null || utvar.IsNull ? global::System.DBNull.Value : utvar.DbValue, 
                             id_ds_odes == null || id_ds_odes.IsNull ? global::System.DBNull.Value : id_ds_odes.DbValue, 
                             priz_zak_fikce == null || priz_zak_fikce.IsNull ? global::System.DBNull.Value : priz_zak_fikce.DbValue, 
                             priz_dovl_rukou == null || priz_dovl_rukou.IsNull ? global::System.DBNull.Value : priz_dovl_rukou.DbValue, 
                             k_rukam == null || k_rukam.IsNull ? global::System.DBNull.Value : k_rukam.DbValue, 
                             zakon_rok == null || zakon_rok.IsNull ? global::System.DBNull.Value : zakon_rok.DbValue, 
                             zakon_cislo == null || zakon_cislo.IsNull ? global::System.DBNull.Value : zakon_cislo.DbValue, 
                             paragraf == null || paragraf.IsNull ? global::System.DBNull.Value : paragraf.DbValue, 
                             odstavec == null || odstavec.IsNull ? global::System.DBNull.Value : odstavec.DbValue, 
                             pismeno == null || pismeno.IsNull ? global::System.DBNull.Value : pismeno.DbValue, 
                             vase_cj == null || vase_cj.IsNull ? global::System.DBNull.Value : vase_cj.DbValue, 
                             vase_sp_zn == null || vase_sp_zn.IsNull ? global::System.DBNull.Value : vase_sp_zn.DbValue, 
                             nase_cj == null || nase_cj.IsNull ? global::System.DBNull.Value : nase_cj.DbValue, 
                             nase_sp_zn == null || nase_sp_zn.IsNull ? global::System.DBNull.Value : nase_sp_zn.DbValue, 
                             stav_dz == null || stav_dz.IsNull ? global::System.DBNull.Value : stav_dz.DbValue, 
                             stav_dz_txt == null || stav_dz_txt.IsNull ? global::System.DBNull.Value : stav_dz_txt.DbValue, 
                             dat_stav_dz == null || dat_stav_dz.IsNull ? global::System.DBNull.Value : dat_stav_dz.DbValue, 
                             poc_evn == null || poc_evn.IsNull ? global::System.DBNull.Value : poc_evn.DbValue, 
                             poznamka_2 == null || poznamka_2.IsNull ? global::System.DBNull.Value : poznamka_2.DbValue, 
                             poznamka_3 == null || poznamka_3.IsNull ? global::System.DBNull.Value : poznamka_3.DbValue, 
                             poznamka_4 == null || poznamka_4.IsNull ? global::System.DBNull.Value : poznamka_4.DbValue, 
                             id_zak_hp == null || id_zak_hp.IsNull ? global::System.DBNull.Value : id_zak_hp.DbValue, 
                             typ_vyh_dor == null || typ_vyh_dor.IsNull ? global::System.DBNull.Value : typ_vyh_dor.DbValue, 
                             typ_vyh_dor_txt == null || typ_vyh_dor_txt.IsNull ? global::System.DBNull.Value : typ_vyh_dor_txt.DbValue, 
                             typ_archivace == null || typ_archivace.IsNull ? global::System.DBNull.Value : typ_archivace.DbValue, 
                             typ_archivace_txt == null || typ_archivace_txt.IsNull ? global::System.DBNull.Value : typ_archivace_txt.DbValue, 
                             typ_konverze == null || typ_konverze.IsNull ? global::System.DBNull.Value : typ_konverze.DbValue, 
                             typ_konverze_txt == null || typ_konverze_txt.IsNull ? global::System.DBNull.Value : typ_konverze_txt.DbValue, 
                             typ_tisku == null || typ_tisku.IsNull ? global::System.DBNull.Value : typ_tisku.DbValue, 
                             typ_tisku_txt == null || typ_tisku_txt.IsNull ? global::System.DBNull.Value : typ_tisku_txt.DbValue, 
                             ixs_hpz == null || ixs_hpz.IsNull ? global::System.DBNull.Value : ixs_hpz.DbValue, 
                             typ_hpz_nazev == null || typ_hpz_nazev.IsNull ? global::System.DBNull.Value : typ_hpz_nazev.DbValue, 
                             typ_hpz_id == null || typ_hpz_id.IsNull ? global::System.DBNull.Value : typ_hpz_id.DbValue, 
                             typ_hpz_kod == null || typ_hpz_kod.IsNull ? global::System.DBNull.Value : typ_hpz_kod.DbValue, 
                             priz_el_doruc == null || priz_el_doruc.IsNull ? global::System.DBNull.Value : priz_el_doruc.DbValue, 
                             ixb_dorucenka == null || ixb_dorucenka.IsNull ? global::System.DBNull.Value : ixb_dorucenka.DbValue, 
                             correlation_id == null || correlation_id.IsNull ? global::System.DBNull.Value : correlation_id.DbValue, 
                             business_id == null || business_id.IsNull ? global::System.DBNull.Value : business_id.DbValue, 
                             reference_id == null || reference_id.IsNull ? global::System.DBNull.Value : reference_id.DbValue, 
                             message_id == null || message_id.IsNull ? global::System.DBNull.Value : message_id.DbValue, 
                             ixs_fsk == null || ixs_fsk.IsNull ? global::System.DBNull.Value : ixs_fsk.DbValue, 
                             id_csk == null || id_csk.IsNull ? global::System.DBNull.Value : id_csk.DbValue, 
                             message_type == null || message_type.IsNull ? global::System.DBNull.Value : message_type.DbValue, 
                             velikost == null || velikost.IsNull ? global::System.DBNull.Value : velikost.DbValue};
                // Assigning ItemArray sets all 82 cells at once. A value a column rejects, such as
                // an over-long string, throws here, and the row is never added.
                rowDetailOdeslaniEMailuRow.ItemArray = columnValuesArray;
                // The row is added only after every value is in place, so it enters the table
                // complete.
                this.Rows.Add(rowDetailOdeslaniEMailuRow);
				// The returned row is already attached, so later writes through its properties
				// raise the table's change events.
				return rowDetailOdeslaniEMailuRow;
			}
			
			/// <summary>
			/// Adds a row whose 82 cells are all DBNull, because no column has a default value;
			/// callers fill it through the row properties afterwards.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public DetailOdeslaniEMailuRow AddDetailOdeslaniEMailuRow() {
				DetailOdeslaniEMailuRow rowDetailOdeslaniEMailuRow = ((DetailOdeslaniEMailuRow)(this.NewRow()));
                this.Rows.Add(rowDetailOdeslaniEMailuRow);
				return rowDetailOdeslaniEMailuRow;
			}
			
			/// <summary>
			/// Typed enumeration, passed on to the Rows wrapper; declared virtual so a subclass can
			/// change it.
			/// </summary>
			public virtual System.Collections.Generic.IEnumerator<DetailOdeslaniEMailuRow> GetEnumerator() {
				return Rows.GetEnumerator();
			}
		}
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailOdeslaniEMailuRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Typed table cached once in the constructor; every property finds its DataColumn
            /// through it rather than through this.Table.
            /// </summary>
            private DetailOdeslaniEMailuDataTable tableDetailOdeslaniEMailu;

            /// <summary>
            /// Called only from NewRowFromBuilder. this.Table is already the typed table by then,
            /// so the cast holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailOdeslaniEMailuRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetailOdeslaniEMailu = ((DetailOdeslaniEMailuDataTable)(this.Table));
            }
            
            /// <summary>
            /// Ordinal 0, string, at most 4 characters. The GLength attribute repeats the MaxLength
            /// set in InitClass, and the two must change together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(4, 0)]
            public Telvovio.General.GString lic {
                get {
                    // Hands the raw cell (a string or DBNull) and the column's MaxLength, cast to
                    // ushort, to GString.Parse; for lic the limit passed is 4.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.licColumn], (ushort)this.tableDetailOdeslaniEMailu.licColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first so that the setter can skip writes that
                    // change nothing.
                    object rowObject = this[this.tableDetailOdeslaniEMailu.licColumn];
                    // A null wrapper and a wrapper reporting IsNull are treated the same: both
                    // mean DBNull.
                    if ((value == null) || (value.IsNull == true)) {
                        // If the cell is already DBNull nothing is written, so no ColumnChanging
                        // or ColumnChanged event fires.
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue is the plain string carried by the wrapper.
                        string newObject = value.BaseValue;
                        // The type test comes first, so a DBNull cell is overwritten without ever
                        // reaching the string cast, which would throw InvalidCastException on
                        // DBNull. Example: cell AB12 and new value AB12 skip the write; new value
                        // AB13 writes.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // A value longer than 4 characters is rejected here by the column's
                            // MaxLength with an ArgumentException.
                            this[this.tableDetailOdeslaniEMailu.licColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 1, int. There is no GLength attribute because MaxLength applies only to text
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 por_cislo {
                get {
                    // GInt32.Parse receives either a boxed int or DBNull; numeric columns get no
                    // length argument.
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailOdeslaniEMailu.por_cisloColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.por_cisloColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newObject = value.BaseValue;
                        // The unboxing cast to int is reached only after the type test confirms
                        // the cell holds an int. Example: cell 7 and value 7 skip the write; cell
                        // DBNull and value 7 writes 7.
                        if ((((rowObject.GetType() != typeof(int)) 
                                    || (newObject != ((int)(rowObject)))) 
                                    || (newObject != ((int)(rowObject))))) {
                            // The int is boxed into the cell at ItemArray index 1.
                            this[this.tableDetailOdeslaniEMailu.por_cisloColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 2, string up to 254 characters; the setter follows the same rule as lic and
            /// skips the write when nothing changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString mail_to {
                get {
                    // Passes 254, taken from the column rather than from the attribute, as the
                    // length for GString.Parse.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.mail_toColumn], (ushort)this.tableDetailOdeslaniEMailu.mail_toColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.mail_toColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.mail_toColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // C# string inequality is ordinal and case-sensitive, so a change in
                        // letter case alone counts as a change and is written.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // The new string is written only after the type and value tests above,
                            // at ItemArray index 2.
                            this[this.tableDetailOdeslaniEMailu.mail_toColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 3, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString mail_from {
                get {
                    // Reading a row that has been deleted but not yet accepted throws
                    // DeletedRowInaccessibleException from the indexer, before Parse runs.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.mail_fromColumn], (ushort)this.tableDetailOdeslaniEMailu.mail_fromColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.mail_fromColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.mail_fromColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Any non-string cell, which for a string column means DBNull, forces the
                        // write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Writing raises the column change events, and on an attached row it
                            // marks the row as modified.
                            this[this.tableDetailOdeslaniEMailu.mail_fromColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 4, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString mail_cc {
                get {
                    // The same 254 limit goes to Parse here as for mail_to and mail_from.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.mail_ccColumn], (ushort)this.tableDetailOdeslaniEMailu.mail_ccColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.mail_ccColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.mail_ccColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An empty string and DBNull are different cells: writing an empty string
                        // over DBNull passes the type test and is stored.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at ItemArray index 4, which is also the value of
                            // ColDetailOdeslaniEMailu.mail_cc.
                            this[this.tableDetailOdeslaniEMailu.mail_ccColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 5, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString mail_bcc {
                get {
                    // Parse gets the raw cell and 254 for this column.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.mail_bccColumn], (ushort)this.tableDetailOdeslaniEMailu.mail_bccColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.mail_bccColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.mail_bccColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // The second comparison in the condition repeats the first, so the write
                        // depends only on the type test and one string inequality.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // A value of 255 or more characters fails here on MaxLength.
                            this[this.tableDetailOdeslaniEMailu.mail_bccColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 6, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString predmet {
                get {
                    // The cell is read fresh on each get, so two reads can differ if another
                    // writer changed the cell between them.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.predmetColumn], (ushort)this.tableDetailOdeslaniEMailu.predmetColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.predmetColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.predmetColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A trailing space makes the strings unequal, so a value differing only by
                        // whitespace is written.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 6 of ItemArray.
                            this[this.tableDetailOdeslaniEMailu.predmetColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 7, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString prilohy {
                get {
                    // The getter passes the column's MaxLength, so raising the limit in InitClass
                    // changes what Parse receives here too.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.prilohyColumn], (ushort)this.tableDetailOdeslaniEMailu.prilohyColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.prilohyColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.prilohyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An unchanged value leaves the row's state and events untouched.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // The value is written as the plain string from BaseValue, not as the
                            // wrapper.
                            this[this.tableDetailOdeslaniEMailu.prilohyColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 8, string, at most 254 characters; the first of four note-like columns
            /// sharing that limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString poznamka {
                get {
                    // Reads through the cached column reference, so a column renamed after
                    // InitVars ran is still found.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.poznamkaColumn], (ushort)this.tableDetailOdeslaniEMailu.poznamkaColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.poznamkaColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A DBNull cell fails the type test and is overwritten without a cast.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at ItemArray index 8.
                            this[this.tableDetailOdeslaniEMailu.poznamkaColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 9, string, at most 12 characters, one of the eleven columns with that limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    // Parse receives 12 as the length for this column.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.ixpColumn], (ushort)this.tableDetailOdeslaniEMailu.ixpColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.ixpColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.ixpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A 12-character value equal to the cell is skipped; a different one is
                        // written.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Thirteen characters or more are rejected here by MaxLength.
                            this[this.tableDetailOdeslaniEMailu.ixpColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 10, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString ip_adr {
                get {
                    // Passes 50 as the length.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.ip_adrColumn], (ushort)this.tableDetailOdeslaniEMailu.ip_adrColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.ip_adrColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.ip_adrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Only the type and the string value decide whether the write happens.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // A 51-character value is rejected with ArgumentException.
                            this[this.tableDetailOdeslaniEMailu.ip_adrColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 11, string, at most 8 characters, the only column with that limit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(8, 0)]
            public Telvovio.General.GString faze {
                get {
                    // Parse gets 8 as the length.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.fazeColumn], (ushort)this.tableDetailOdeslaniEMailu.fazeColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.fazeColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.fazeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Equal values are not written again, so repeated assignments of the same
                        // value raise no events.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // A 9-character value fails on MaxLength when written here.
                            this[this.tableDetailOdeslaniEMailu.fazeColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 12 and the first short column; its wrapper type is GInt16.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_zpr {
                get {
                    // GInt16.Parse receives either a boxed short or DBNull.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.typ_zprColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_zprColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_zprColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue is already a short, so no range check is needed here; a value
                        // outside -32768 to 32767 cannot reach this line.
                        short newObject = value.BaseValue;
                        // The column is typed short, so a cell holds either a boxed short or
                        // DBNull, and the type test in effect tests for DBNull.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // The short is boxed into the cell at index 12.
                            this[this.tableDetailOdeslaniEMailu.typ_zprColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 13, string, at most 50 characters; it follows the short column typ_zpr.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString typ_zpr_txt {
                get {
                    // Parse receives 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.typ_zpr_txtColumn], (ushort)this.tableDetailOdeslaniEMailu.typ_zpr_txtColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_zpr_txtColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_zpr_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A changed string is written; an identical one is skipped.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 13.
                            this[this.tableDetailOdeslaniEMailu.typ_zpr_txtColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 14, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_om {
                get {
                    // A DBNull cell is handed to GInt16.Parse as it is.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.stav_omColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.stav_omColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.stav_omColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // Example: cell 3 and value 3 skip the write; cell 3 and value 4 write 4.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Written at ItemArray index 14.
                            this[this.tableDetailOdeslaniEMailu.stav_omColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 15, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_sign {
                get {
                    // Reads cell 15 through the cached column.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.s_signColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.s_signColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.s_signColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // The unboxing cast is reached only after the type test has confirmed a
                        // short.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // The write raises the column change events and marks an attached row
                            // as modified.
                            this[this.tableDetailOdeslaniEMailu.s_signColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 16, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 s_crypt {
                get {
                    // The getter does no conversion of its own; GInt16.Parse handles the raw cell.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.s_cryptColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.s_cryptColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.s_cryptColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // A DBNull cell is replaced by the new short without being unboxed.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 16.
                            this[this.tableDetailOdeslaniEMailu.s_cryptColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 17, DateTime; it uses the GDateTime wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    // GDateTime.Parse receives a boxed DateTime or DBNull.
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailOdeslaniEMailu.dat_zmenaColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.dat_zmenaColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue gives a plain DateTime.
                        global::System.DateTime newObject = value.BaseValue;
                        // DateTime inequality compares ticks only and ignores Kind. A value equal
                        // in ticks but with a different Kind is therefore treated as unchanged and
                        // not written.
                        if ((((rowObject.GetType() != typeof(global::System.DateTime)) 
                                    || (newObject != ((global::System.DateTime)(rowObject)))) 
                                    || (newObject != ((global::System.DateTime)(rowObject))))) {
                            // The DateTime is boxed into cell 17.
                            this[this.tableDetailOdeslaniEMailu.dat_zmenaColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 18, string, at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString zmenu_prov {
                get {
                    // Parse receives 12.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.zmenu_provColumn], (ushort)this.tableDetailOdeslaniEMailu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.zmenu_provColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // The new value is written if the cell is DBNull or holds a different
                        // string.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 18.
                            this[this.tableDetailOdeslaniEMailu.zmenu_provColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 19, string, at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb {
                get {
                    // Passes 12 as the length.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.ixbColumn], (ushort)this.tableDetailOdeslaniEMailu.ixbColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.ixbColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.ixbColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A same-value assignment is a no-op.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // A value over 12 characters is rejected here.
                            this[this.tableDetailOdeslaniEMailu.ixbColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 20, string, at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_cer {
                get {
                    // Parse gets 12.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.ixs_cerColumn], (ushort)this.tableDetailOdeslaniEMailu.ixs_cerColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.ixs_cerColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.ixs_cerColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Only a real difference in the string leads to a write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at ItemArray index 20.
                            this[this.tableDetailOdeslaniEMailu.ixs_cerColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 21, short; the first of the five pri_ short columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pri_sez_priloh {
                get {
                    // GInt16.Parse gets the raw cell.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.pri_sez_prilohColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.pri_sez_prilohColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.pri_sez_prilohColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // Example: cell 0 and value 1 write; value 0 again skips.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Boxed into cell 21.
                            this[this.tableDetailOdeslaniEMailu.pri_sez_prilohColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 22, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pri_historie {
                get {
                    // Reads cell 22.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.pri_historieColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.pri_historieColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.pri_historieColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // The type test guards the unboxing cast against a DBNull cell.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 22.
                            this[this.tableDetailOdeslaniEMailu.pri_historieColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 23, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pri_uziv_pozn {
                get {
                    // The raw cell is parsed into a GInt16.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.pri_uziv_poznColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.pri_uziv_poznColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.pri_uziv_poznColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // An equal short is not written again.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 23.
                            this[this.tableDetailOdeslaniEMailu.pri_uziv_poznColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 24, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pri_el_obraz {
                get {
                    // Reads cell 24 through the cached column.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.pri_el_obrazColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.pri_el_obrazColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.pri_el_obrazColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // Any DBNull cell forces the write.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 24.
                            this[this.tableDetailOdeslaniEMailu.pri_el_obrazColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 25, short; the last of the pri_ group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 pri_el_prilohy {
                get {
                    // Parses cell 25.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.pri_el_prilohyColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.pri_el_prilohyColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.pri_el_prilohyColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // A matching short skips the write and its events.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 25.
                            this[this.tableDetailOdeslaniEMailu.pri_el_prilohyColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 26, string, at most 25 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(25, 0)]
            public Telvovio.General.GString sab_odes {
                get {
                    // Parse receives 25, the only place that limit appears apart from the
                    // attribute and InitClass.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.sab_odesColumn], (ushort)this.tableDetailOdeslaniEMailu.sab_odesColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.sab_odesColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.sab_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A different string or a DBNull cell triggers the write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // A 26-character value is rejected on MaxLength.
                            this[this.tableDetailOdeslaniEMailu.sab_odesColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 27, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_mail_dz {
                get {
                    // Reads cell 27.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.priz_mail_dzColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.priz_mail_dzColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.priz_mail_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // Example: cell DBNull and value 1 write 1.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 27.
                            this[this.tableDetailOdeslaniEMailu.priz_mail_dzColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 28, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString id_dz {
                get {
                    // Parse receives 254.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.id_dzColumn], (ushort)this.tableDetailOdeslaniEMailu.id_dzColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.id_dzColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.id_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Case-sensitive ordinal comparison decides whether to write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 28.
                            this[this.tableDetailOdeslaniEMailu.id_dzColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 29, string, at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb_dz_orig {
                get {
                    // Passes 12.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.ixb_dz_origColumn], (ushort)this.tableDetailOdeslaniEMailu.ixb_dz_origColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.ixb_dz_origColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.ixb_dz_origColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An unchanged value leaves the row untouched.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 29.
                            this[this.tableDetailOdeslaniEMailu.ixb_dz_origColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 30, string, at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb_dz_isds {
                get {
                    // Parse gets 12.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.ixb_dz_isdsColumn], (ushort)this.tableDetailOdeslaniEMailu.ixb_dz_isdsColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.ixb_dz_isdsColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.ixb_dz_isdsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A DBNull cell is overwritten without a cast.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 30.
                            this[this.tableDetailOdeslaniEMailu.ixb_dz_isdsColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 31, string, at most 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString id_vnitr_adr {
                get {
                    // Passes 100 as the length.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.id_vnitr_adrColumn], (ushort)this.tableDetailOdeslaniEMailu.id_vnitr_adrColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.id_vnitr_adrColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.id_vnitr_adrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Identical strings skip the write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // A 101-character value is rejected on MaxLength.
                            this[this.tableDetailOdeslaniEMailu.id_vnitr_adrColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 32, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_vyzved_dz {
                get {
                    // Parses cell 32.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.priz_vyzved_dzColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.priz_vyzved_dzColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.priz_vyzved_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // The unboxing cast runs only after a short has been confirmed.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 32.
                            this[this.tableDetailOdeslaniEMailu.priz_vyzved_dzColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 33, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString id_dz_doruc {
                get {
                    // Parse receives 254.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.id_dz_dorucColumn], (ushort)this.tableDetailOdeslaniEMailu.id_dz_dorucColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.id_dz_dorucColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.id_dz_dorucColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Any change in characters or case causes a write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 33.
                            this[this.tableDetailOdeslaniEMailu.id_dz_dorucColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 34, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString ixb_el_doruc {
                get {
                    // Passes 254.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.ixb_el_dorucColumn], (ushort)this.tableDetailOdeslaniEMailu.ixb_el_dorucColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.ixb_el_dorucColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.ixb_el_dorucColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A repeated value raises no events.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 34.
                            this[this.tableDetailOdeslaniEMailu.ixb_el_dorucColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 35, string, at most 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString zakon_dz {
                get {
                    // Parse gets 100.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.zakon_dzColumn], (ushort)this.tableDetailOdeslaniEMailu.zakon_dzColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.zakon_dzColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.zakon_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A DBNull cell always leads to a write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 35.
                            this[this.tableDetailOdeslaniEMailu.zakon_dzColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 36, string, at most 100 characters, unlike paragraf at ordinal 45, which
            /// allows 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString paragraf_dz {
                get {
                    // Passes 100.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.paragraf_dzColumn], (ushort)this.tableDetailOdeslaniEMailu.paragraf_dzColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.paragraf_dzColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.paragraf_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An equal string is skipped.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 36.
                            this[this.tableDetailOdeslaniEMailu.paragraf_dzColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 37, string, at most 100 characters, unlike odstavec at ordinal 46, which
            /// allows 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString odstavec_dz {
                get {
                    // Parse receives 100.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.odstavec_dzColumn], (ushort)this.tableDetailOdeslaniEMailu.odstavec_dzColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.odstavec_dzColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.odstavec_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // The write happens only on a type or value difference.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 37.
                            this[this.tableDetailOdeslaniEMailu.odstavec_dzColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 38, string, at most 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString utvar {
                get {
                    // Passes 100.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.utvarColumn], (ushort)this.tableDetailOdeslaniEMailu.utvarColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.utvarColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.utvarColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An identical value leaves the row state unchanged.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 38.
                            this[this.tableDetailOdeslaniEMailu.utvarColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 39, string, at most 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString id_ds_odes {
                get {
                    // Parse gets 100.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.id_ds_odesColumn], (ushort)this.tableDetailOdeslaniEMailu.id_ds_odesColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.id_ds_odesColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.id_ds_odesColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // DBNull in the cell forces the write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 39.
                            this[this.tableDetailOdeslaniEMailu.id_ds_odesColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 40, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_zak_fikce {
                get {
                    // Parses cell 40.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.priz_zak_fikceColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.priz_zak_fikceColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.priz_zak_fikceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // Example: cell 1 and value 1 skip; cell 1 and value 0 write 0.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 40.
                            this[this.tableDetailOdeslaniEMailu.priz_zak_fikceColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 41, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_dovl_rukou {
                get {
                    // Reads cell 41.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.priz_dovl_rukouColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.priz_dovl_rukouColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.priz_dovl_rukouColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // The type test stops a DBNull cell from reaching the unboxing cast.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 41.
                            this[this.tableDetailOdeslaniEMailu.priz_dovl_rukouColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 42, string, at most 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString k_rukam {
                get {
                    // Parse receives 100.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.k_rukamColumn], (ushort)this.tableDetailOdeslaniEMailu.k_rukamColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.k_rukamColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.k_rukamColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Equal strings are not written again.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 42.
                            this[this.tableDetailOdeslaniEMailu.k_rukamColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 43, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zakon_rok {
                get {
                    // Parses cell 43 into a GInt16.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.zakon_rokColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.zakon_rokColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.zakon_rokColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // The column is short, so any value the wrapper carries fits in the cell,
                        // and the check only decides whether to write.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 43.
                            this[this.tableDetailOdeslaniEMailu.zakon_rokColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 44, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 zakon_cislo {
                get {
                    // Reads cell 44.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.zakon_cisloColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.zakon_cisloColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.zakon_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // An equal short skips the write.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 44.
                            this[this.tableDetailOdeslaniEMailu.zakon_cisloColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 45, string, at most 5 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(5, 0)]
            public Telvovio.General.GString paragraf {
                get {
                    // Parse receives 5.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.paragrafColumn], (ushort)this.tableDetailOdeslaniEMailu.paragrafColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.paragrafColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.paragrafColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A differing value or a DBNull cell triggers the write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // A 6-character value is rejected on MaxLength.
                            this[this.tableDetailOdeslaniEMailu.paragrafColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 46, string, at most 5 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(5, 0)]
            public Telvovio.General.GString odstavec {
                get {
                    // Passes 5.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.odstavecColumn], (ushort)this.tableDetailOdeslaniEMailu.odstavecColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.odstavecColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.odstavecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A same-value assignment is a no-op.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 46.
                            this[this.tableDetailOdeslaniEMailu.odstavecColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 47, string, at most 5 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(5, 0)]
            public Telvovio.General.GString pismeno {
                get {
                    // Parse gets 5.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.pismenoColumn], (ushort)this.tableDetailOdeslaniEMailu.pismenoColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.pismenoColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.pismenoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Ordinal string comparison: an upper-case and a lower-case letter differ.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 47.
                            this[this.tableDetailOdeslaniEMailu.pismenoColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 48, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString vase_cj {
                get {
                    // Parse receives 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.vase_cjColumn], (ushort)this.tableDetailOdeslaniEMailu.vase_cjColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.vase_cjColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.vase_cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An unchanged value raises no events.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 48.
                            this[this.tableDetailOdeslaniEMailu.vase_cjColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 49, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString vase_sp_zn {
                get {
                    // Passes 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.vase_sp_znColumn], (ushort)this.tableDetailOdeslaniEMailu.vase_sp_znColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.vase_sp_znColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.vase_sp_znColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A DBNull cell is replaced without a cast.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 49.
                            this[this.tableDetailOdeslaniEMailu.vase_sp_znColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 50, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString nase_cj {
                get {
                    // Parse gets 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.nase_cjColumn], (ushort)this.tableDetailOdeslaniEMailu.nase_cjColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.nase_cjColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.nase_cjColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Only a real change is written.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 50.
                            this[this.tableDetailOdeslaniEMailu.nase_cjColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 51, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString nase_sp_zn {
                get {
                    // Passes 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.nase_sp_znColumn], (ushort)this.tableDetailOdeslaniEMailu.nase_sp_znColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.nase_sp_znColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.nase_sp_znColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Identical strings skip the write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 51.
                            this[this.tableDetailOdeslaniEMailu.nase_sp_znColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 52, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 stav_dz {
                get {
                    // Parses cell 52.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.stav_dzColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.stav_dzColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.stav_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // Example: cell 2 and value 5 write 5.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 52.
                            this[this.tableDetailOdeslaniEMailu.stav_dzColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 53, string, at most 50 characters; it follows the short column stav_dz.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString stav_dz_txt {
                get {
                    // Parse receives 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.stav_dz_txtColumn], (ushort)this.tableDetailOdeslaniEMailu.stav_dz_txtColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.stav_dz_txtColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.stav_dz_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An equal value is not written again.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 53.
                            this[this.tableDetailOdeslaniEMailu.stav_dz_txtColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 54, the second DateTime column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDateTime dat_stav_dz {
                get {
                    // Hands the boxed DateTime or DBNull to GDateTime.Parse.
                    return Telvovio.General.GDateTime.Parse(this[this.tableDetailOdeslaniEMailu.dat_stav_dzColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.dat_stav_dzColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.dat_stav_dzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue gives a plain DateTime for the comparison.
                        global::System.DateTime newObject = value.BaseValue;
                        // As with dat_zmena, the comparison uses ticks alone, so a change of Kind
                        // only is not written.
                        if ((((rowObject.GetType() != typeof(global::System.DateTime)) 
                                    || (newObject != ((global::System.DateTime)(rowObject)))) 
                                    || (newObject != ((global::System.DateTime)(rowObject))))) {
                            // Stored at index 54.
                            this[this.tableDetailOdeslaniEMailu.dat_stav_dzColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 55, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 poc_evn {
                get {
                    // Reads cell 55.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.poc_evnColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.poc_evnColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.poc_evnColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // The unboxing cast runs only on a confirmed short.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 55.
                            this[this.tableDetailOdeslaniEMailu.poc_evnColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 56, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString poznamka_2 {
                get {
                    // Parse receives 254.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.poznamka_2Column], (ushort)this.tableDetailOdeslaniEMailu.poznamka_2Column.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.poznamka_2Column];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.poznamka_2Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A changed string is written; an identical one is skipped.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 56.
                            this[this.tableDetailOdeslaniEMailu.poznamka_2Column] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 57, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString poznamka_3 {
                get {
                    // Passes 254.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.poznamka_3Column], (ushort)this.tableDetailOdeslaniEMailu.poznamka_3Column.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.poznamka_3Column];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.poznamka_3Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A DBNull cell forces the write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 57.
                            this[this.tableDetailOdeslaniEMailu.poznamka_3Column] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 58, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString poznamka_4 {
                get {
                    // Parse gets 254.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.poznamka_4Column], (ushort)this.tableDetailOdeslaniEMailu.poznamka_4Column.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.poznamka_4Column];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.poznamka_4Column] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A repeated value raises no events.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 58.
                            this[this.tableDetailOdeslaniEMailu.poznamka_4Column] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 59, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString id_zak_hp {
                get {
                    // Passes 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.id_zak_hpColumn], (ushort)this.tableDetailOdeslaniEMailu.id_zak_hpColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.id_zak_hpColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.id_zak_hpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Ordinal comparison decides the write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 59.
                            this[this.tableDetailOdeslaniEMailu.id_zak_hpColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 60, short; typ_vyh_dor_txt follows it as a separate string column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_vyh_dor {
                get {
                    // Parses cell 60.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.typ_vyh_dorColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_vyh_dorColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_vyh_dorColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // An equal short skips the write.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 60.
                            this[this.tableDetailOdeslaniEMailu.typ_vyh_dorColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 61, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString typ_vyh_dor_txt {
                get {
                    // Parse receives 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.typ_vyh_dor_txtColumn], (ushort)this.tableDetailOdeslaniEMailu.typ_vyh_dor_txtColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_vyh_dor_txtColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_vyh_dor_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // The type test keeps a DBNull cell away from the string cast.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 61.
                            this[this.tableDetailOdeslaniEMailu.typ_vyh_dor_txtColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 62, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_archivace {
                get {
                    // Reads cell 62.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.typ_archivaceColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_archivaceColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_archivaceColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // Example: cell DBNull and value 0 write 0.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 62.
                            this[this.tableDetailOdeslaniEMailu.typ_archivaceColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 63, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString typ_archivace_txt {
                get {
                    // Passes 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.typ_archivace_txtColumn], (ushort)this.tableDetailOdeslaniEMailu.typ_archivace_txtColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_archivace_txtColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_archivace_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An unchanged value is not written.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 63.
                            this[this.tableDetailOdeslaniEMailu.typ_archivace_txtColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 64, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_konverze {
                get {
                    // Parses cell 64.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.typ_konverzeColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_konverzeColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_konverzeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // Only a DBNull cell or a different short causes a write.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 64.
                            this[this.tableDetailOdeslaniEMailu.typ_konverzeColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 65, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString typ_konverze_txt {
                get {
                    // Parse gets 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.typ_konverze_txtColumn], (ushort)this.tableDetailOdeslaniEMailu.typ_konverze_txtColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_konverze_txtColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_konverze_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Identical strings skip the write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 65.
                            this[this.tableDetailOdeslaniEMailu.typ_konverze_txtColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 66, short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 typ_tisku {
                get {
                    // Reads cell 66.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.typ_tiskuColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_tiskuColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_tiskuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // The unboxing cast is guarded by the type test.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 66.
                            this[this.tableDetailOdeslaniEMailu.typ_tiskuColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 67, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString typ_tisku_txt {
                get {
                    // Parse receives 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.typ_tisku_txtColumn], (ushort)this.tableDetailOdeslaniEMailu.typ_tisku_txtColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_tisku_txtColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_tisku_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A differing string is written.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 67.
                            this[this.tableDetailOdeslaniEMailu.typ_tisku_txtColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 68, string, at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_hpz {
                get {
                    // Passes 12.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.ixs_hpzColumn], (ushort)this.tableDetailOdeslaniEMailu.ixs_hpzColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.ixs_hpzColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.ixs_hpzColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A DBNull cell is overwritten without a cast.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 68.
                            this[this.tableDetailOdeslaniEMailu.ixs_hpzColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 69, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString typ_hpz_nazev {
                get {
                    // Parse gets 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.typ_hpz_nazevColumn], (ushort)this.tableDetailOdeslaniEMailu.typ_hpz_nazevColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_hpz_nazevColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_hpz_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An equal value is skipped.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 69.
                            this[this.tableDetailOdeslaniEMailu.typ_hpz_nazevColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 70, a string column despite the _id suffix, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString typ_hpz_id {
                get {
                    // Passes 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.typ_hpz_idColumn], (ushort)this.tableDetailOdeslaniEMailu.typ_hpz_idColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_hpz_idColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_hpz_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Compared as strings, so a value of 007 differs from 7.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 70.
                            this[this.tableDetailOdeslaniEMailu.typ_hpz_idColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 71, string, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(50, 0)]
            public Telvovio.General.GString typ_hpz_kod {
                get {
                    // Parse receives 50.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.typ_hpz_kodColumn], (ushort)this.tableDetailOdeslaniEMailu.typ_hpz_kodColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.typ_hpz_kodColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.typ_hpz_kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Only a change in type or value leads to a write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 71.
                            this[this.tableDetailOdeslaniEMailu.typ_hpz_kodColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 72, the last short column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 priz_el_doruc {
                get {
                    // Parses cell 72.
                    return Telvovio.General.GInt16.Parse(this[this.tableDetailOdeslaniEMailu.priz_el_dorucColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.priz_el_dorucColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.priz_el_dorucColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short newObject = value.BaseValue;
                        // Example: cell 1 and value 1 skip the write.
                        if ((((rowObject.GetType() != typeof(short)) 
                                    || (newObject != ((short)(rowObject)))) 
                                    || (newObject != ((short)(rowObject))))) {
                            // Stored at index 72.
                            this[this.tableDetailOdeslaniEMailu.priz_el_dorucColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 73, string, at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixb_dorucenka {
                get {
                    // Passes 12.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.ixb_dorucenkaColumn], (ushort)this.tableDetailOdeslaniEMailu.ixb_dorucenkaColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.ixb_dorucenkaColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.ixb_dorucenkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A DBNull cell forces the write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 73.
                            this[this.tableDetailOdeslaniEMailu.ixb_dorucenkaColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 74, string, at most 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString correlation_id {
                get {
                    // Parse gets 100.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.correlation_idColumn], (ushort)this.tableDetailOdeslaniEMailu.correlation_idColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.correlation_idColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.correlation_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Identical strings skip the write and its events.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 74.
                            this[this.tableDetailOdeslaniEMailu.correlation_idColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 75, string, at most 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString business_id {
                get {
                    // Passes 100.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.business_idColumn], (ushort)this.tableDetailOdeslaniEMailu.business_idColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.business_idColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.business_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A differing value is written.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 75.
                            this[this.tableDetailOdeslaniEMailu.business_idColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 76, string, at most 100 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(100, 0)]
            public Telvovio.General.GString reference_id {
                get {
                    // Parse receives 100.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.reference_idColumn], (ushort)this.tableDetailOdeslaniEMailu.reference_idColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.reference_idColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.reference_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An unchanged value is not written again.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 76.
                            this[this.tableDetailOdeslaniEMailu.reference_idColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 77, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString message_id {
                get {
                    // Passes 254.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.message_idColumn], (ushort)this.tableDetailOdeslaniEMailu.message_idColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.message_idColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.message_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // Case-sensitive comparison: values differing only in case are written.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 77.
                            this[this.tableDetailOdeslaniEMailu.message_idColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 78, string, at most 12 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(12, 0)]
            public Telvovio.General.GString ixs_fsk {
                get {
                    // Parse gets 12.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.ixs_fskColumn], (ushort)this.tableDetailOdeslaniEMailu.ixs_fskColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.ixs_fskColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.ixs_fskColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // A DBNull cell is replaced without a cast.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 78.
                            this[this.tableDetailOdeslaniEMailu.ixs_fskColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 79, int, wrapped as GInt32 like por_cislo and velikost.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 id_csk {
                get {
                    // GInt32.Parse receives a boxed int or DBNull.
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailOdeslaniEMailu.id_cskColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.id_cskColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.id_cskColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newObject = value.BaseValue;
                        // Example: cell 100 and value 100 skip; cell 100 and value 101 write 101.
                        if ((((rowObject.GetType() != typeof(int)) 
                                    || (newObject != ((int)(rowObject)))) 
                                    || (newObject != ((int)(rowObject))))) {
                            // Stored at index 79.
                            this[this.tableDetailOdeslaniEMailu.id_cskColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 80, string, at most 254 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLength(254, 0)]
            public Telvovio.General.GString message_type {
                get {
                    // Parse receives 254.
                    return Telvovio.General.GString.Parse(this[this.tableDetailOdeslaniEMailu.message_typeColumn], (ushort)this.tableDetailOdeslaniEMailu.message_typeColumn.MaxLength, true);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.message_typeColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.message_typeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string newObject = value.BaseValue;
                        // An equal value skips the write.
                        if ((((rowObject.GetType() != typeof(string)) 
                                    || (newObject != ((string)(rowObject)))) 
                                    || (newObject != ((string)(rowObject))))) {
                            // Stored at index 80.
                            this[this.tableDetailOdeslaniEMailu.message_typeColumn] = newObject;
                        }
                    }
                }
            }
            
            /// <summary>
            /// Ordinal 81, the last column and the third int column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 velikost {
                get {
                    // Parses cell 81 into a GInt32.
                    return Telvovio.General.GInt32.Parse(this[this.tableDetailOdeslaniEMailu.velikostColumn]);
                }
                set {
                    object rowObject = this[this.tableDetailOdeslaniEMailu.velikostColumn];
                    if ((value == null) || (value.IsNull == true)) {
                        if ((rowObject != global::System.DBNull.Value)) {
                            this[this.tableDetailOdeslaniEMailu.velikostColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int newObject = value.BaseValue;
                        // The unboxing cast to int is reached only after the type test confirms an
                        // int.
                        if ((((rowObject.GetType() != typeof(int)) 
                                    || (newObject != ((int)(rowObject)))) 
                                    || (newObject != ((int)(rowObject))))) {
                            // Stored at index 81, the final ItemArray slot.
                            this[this.tableDetailOdeslaniEMailu.velikostColumn] = newObject;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class DetailOdeslaniEMailuRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row the change concerns, passed in unchanged from the table's OnRow overrides.
            /// </summary>
            private DetailOdeslaniEMailuRow eventRow;

            /// <summary>
            /// The DataRowAction the base event reported, such as Add, Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Holds the values without copying or checking them, so a null row is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailOdeslaniEMailuRowChangeEvent(DetailOdeslaniEMailuRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The typed row cast from DataRowChangeEventArgs.Row by the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailOdeslaniEMailuRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action as reported by the base event, passed through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Column ordinals as named constants. Each value equals the position InitClass gives that
        /// column, from lic = 0 to velikost = 81, so a cast value such as
        /// (int)ColDetailOdeslaniEMailu.velikost indexes ItemArray or Columns directly.
        /// </summary>
        public enum ColDetailOdeslaniEMailu
        {
            /// <summary>
            /// First ordinal; it matches the first column InitClass adds.
            /// </summary>
            lic = 0,
            por_cislo = 1,
            mail_to = 2,
            mail_from = 3,
            mail_cc = 4,
            mail_bcc = 5,
            predmet = 6,
            prilohy = 7,
            poznamka = 8,
            ixp = 9,
            ip_adr = 10,
            faze = 11,
            typ_zpr = 12,
            typ_zpr_txt = 13,
            stav_om = 14,
            s_sign = 15,
            s_crypt = 16,
            /// <summary>
            /// The first DateTime column sits at 17.
            /// </summary>
            dat_zmena = 17,
            zmenu_prov = 18,
            ixb = 19,
            ixs_cer = 20,
            pri_sez_priloh = 21,
            pri_historie = 22,
            pri_uziv_pozn = 23,
            pri_el_obraz = 24,
            pri_el_prilohy = 25,
            sab_odes = 26,
            priz_mail_dz = 27,
            id_dz = 28,
            ixb_dz_orig = 29,
            ixb_dz_isds = 30,
            id_vnitr_adr = 31,
            priz_vyzved_dz = 32,
            id_dz_doruc = 33,
            ixb_el_doruc = 34,
            zakon_dz = 35,
            paragraf_dz = 36,
            odstavec_dz = 37,
            utvar = 38,
            id_ds_odes = 39,
            priz_zak_fikce = 40,
            priz_dovl_rukou = 41,
            k_rukam = 42,
            zakon_rok = 43,
            zakon_cislo = 44,
            paragraf = 45,
            odstavec = 46,
            pismeno = 47,
            vase_cj = 48,
            vase_sp_zn = 49,
            nase_cj = 50,
            nase_sp_zn = 51,
            stav_dz = 52,
            stav_dz_txt = 53,
            dat_stav_dz = 54,
            poc_evn = 55,
            poznamka_2 = 56,
            poznamka_3 = 57,
            poznamka_4 = 58,
            id_zak_hp = 59,
            typ_vyh_dor = 60,
            typ_vyh_dor_txt = 61,
            typ_archivace = 62,
            typ_archivace_txt = 63,
            typ_konverze = 64,
            typ_konverze_txt = 65,
            typ_tisku = 66,
            typ_tisku_txt = 67,
            ixs_hpz = 68,
            typ_hpz_nazev = 69,
            typ_hpz_id = 70,
            typ_hpz_kod = 71,
            priz_el_doruc = 72,
            ixb_dorucenka = 73,
            correlation_id = 74,
            business_id = 75,
            reference_id = 76,
            message_id = 77,
            ixs_fsk = 78,
            /// <summary>
            /// id_csk is at 79, between two string columns.
            /// </summary>
            id_csk = 79,
            message_type = 80,
            /// <summary>
            /// The last ordinal is 81, so the table has 82 columns. A column added to InitClass
            /// needs a matching value here at the same position.
            /// </summary>
            velikost = 81,
        };

        /// <summary>
        ///Represents the method that will handle the <see cref="DetailOdeslaniEMailuRowChangeEvent"/> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void DetailOdeslaniEMailuRowChangeEventHandler(object sender, DetailOdeslaniEMailuRowChangeEvent e);
    }
}

#pragma warning restore 1591
