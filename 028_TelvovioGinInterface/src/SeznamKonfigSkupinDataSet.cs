/*
 * Keeps rows of one fixed table, Seznam, in a typed in-memory data set and carries it through
 * binary, XML and XmlSerializer round trips. The data set constructor builds that table, and the
 * table's constructor defines fifteen typed columns with ixs_usr as the one-column primary key.
 * Each row the table creates is a SeznamRow, whose properties hand out GString, GInt16, GDate and
 * GDateTime values and write back only on change. After loads, clones and table removals, InitVars
 * looks up the cached table field and column fields again by name. Both schema providers return an
 * xs:any-based type and add the data set's schema to the caller's schema set unless the
 * length-and-byte comparison finds a matching schema there already.
 */
namespace Telvovio.Gin.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("SeznamKonfigSkupinDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	[global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
    public class SeznamKonfigSkupinDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Lists the columns in the order SeznamDataTable.InitClass adds them, so a member's
        /// numeric value equals that column's ordinal in a freshly built table; for example
        /// ColSeznam.arw is 3, and arw is the fourth column added. Reordering either the members or
        /// the Add calls breaks that match.
        /// </summary>
        public enum ColSeznam
        {   
            ixs_usr,   
            lic,   
            aktivita,   
            arw,   
            poznamka,   
            dat_od,   
            dat_do,   
            dat_zmena,   
            zmenu_prov,   
            zkratka,   
            nazev,   
            ktg_usr,   
            dat_mpd,   
            typ_usr,   
            ixs_lpc,   
        }

        /// <summary>
        /// Cached reference to the table named Seznam in base.Tables. InitClass sets it to the
        /// table it creates, and InitVars reads it again by name, so after InitVars runs with no
        /// such table present the field is null.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Backs the SchemaSerializationMode override; InitClass sets the same IncludeSchema value
        /// again, and Clone copies it to the copy so the copy serializes the same way.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            // Returns the cached field rather than searching base.Tables, so it shows the table
            // found by the most recent InitClass or InitVars.
            get {
                return this.tableSeznam;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public SeznamKonfigSkupinDataSet() {
            // InitClass runs between BeginInit and EndInit, and the schema-change handler is
            // attached before EndInit; from then on, removing a table or relation reaches InitVars
            // through SchemaChanged.
            this.BeginInit();
            this.InitClass();
            // One handler instance is attached to both the table and the relation collections;
            // SchemaChanged ignores everything except removals.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected SeznamKonfigSkupinDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // For binary-serialized input the base constructor restores the tables itself, so only
            // the cached table field is looked up; passing false leaves the column fields to the
            // table's own serialization constructor, which calls its InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema string is read before the mode check because both branches parse it;
            // GetValue throws when the info holds no XmlSchema entry.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // The schema is read into a plain DataSet first so that its Seznam table can be
                // swapped for a typed SeznamDataTable before any columns reach this instance.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Seznam"] != null)) {
                    // The copy constructor carries over the name and a few settings but no
                    // columns; the Merge below adds the columns from ds, and InitVars then binds
                    // the column fields to them.
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                // Data-set-level settings come from the incoming schema rather than from
                // InitClass, which this constructor does not run.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add brings into this
                // instance the schema parts it lacks, such as the Seznam columns held by ds.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // When the incoming mode is not IncludeSchema the schema string is read straight
                // into this instance, without the typed-table swap above.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is read only after the schema is in place, because rows need their columns
            // to exist; the schema-change handlers are attached after that.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            // Runs the same schema build as the public constructor, BeginInit, InitClass and
            // EndInit, but attaches no SchemaChanged handler.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            // The cast holds because base.Clone creates an instance of the runtime type. InitVars
            // then points the clone's cached table field and column fields at the clone's own
            // Seznam table by name.
            SeznamKonfigSkupinDataSet cln = ((SeznamKonfigSkupinDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            // Returning false keeps designer code from writing out the Tables collection, since
            // construction through InitClass already recreates the one table.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            // No relations are defined in this data set, so designer code has nothing to write out
            // for them.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Serves reading through XmlSerializer. With an embedded schema, Reset drops the
            // current tables, then ReadXml loads schema and rows into a plain DataSet in one pass
            // and the typed-table swap used by the serialization constructor follows.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Clearing first means the Seznam table built by the constructor is replaced by
                // one built from the incoming schema instead of being merged into.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    // Same typed replacement as in the serialization constructor; here ds also
                    // holds rows, which the Merge below brings over together with the columns.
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
                // Without an embedded schema the XML is read into the existing structure, and
                // InitVars then looks up the cached fields again in case the read changed the
                // tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes the schema to a memory stream and parses it back as an XmlSchema object.
            // Rewinding to position 0 is needed because writing leaves the stream at its end,
            // where the reader would find nothing.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            // Shorthand that looks up both the data set's table field and the table's column
            // fields.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected virtual void InitVars(bool initTable) {
            // Looking the table up by name on each call lets the field follow whichever table
            // named Seznam is present after a removal or reload, or become null when none is.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            // Only the binary deserialization path passes false, because there the table's own
            // serialization constructor has already bound its column fields.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
			// Runs on every InitVars call after the table field is looked up, whichever value
			// initTable has.
			this.UpdateFromNamespace(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            // Fixes the data set's identity: its name, an empty prefix, the namespace string and
            // an en-US locale; both schema providers read this namespace from a fresh instance.
            this.DataSetName = "SeznamKonfigSkupinDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Gin.GGinGinsusr/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // While EnforceConstraints stays false the data set does not check unique and key
            // constraints, such as the ixs_usr primary key, until it is set back to true.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's constructor defines the columns; adding it to base.Tables is what lets
            // InitVars find it later under the name Seznam.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
			// These inherited fields get the same name, Gin.GGinGinsusr, and the same 1 and 0 that
			// end the namespace string above; changing the namespace version without them leaves
			// the two out of step.
			m_ixsxme = "Gin.GGinGinsusr";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;

		}
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeSeznam() {
            // Designer code finds this method by name through the ShouldSerialize pattern for the
            // Seznam property; false keeps it from writing the table's contents.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals matter: once a table leaves the collection, the cached field may still
            // point at it, so InitVars looks the name up again. Additions are ignored, so a Seznam
            // table added later is picked up only at the next InitVars call.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies both the namespace and the schema text. The returned
            // type is a sequence with one xs:any in that namespace; the full schema is added to xs
            // unless the comparison below finds a match already registered.
            SeznamKonfigSkupinDataSet ds = new SeznamKonfigSkupinDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Only schemas already in xs under the same target namespace are compared, each one by
            // writing it to s2 and checking that against this schema's written form in s1.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Emptying s2 lets each candidate be written from the start, so an
                        // earlier, longer candidate cannot leave bytes behind that distort the
                        // length check.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Candidates of a different written length are skipped without a byte
                        // scan. For equal lengths the empty-bodied loop reads one byte from each
                        // stream per pass and stops at the first unequal pair or when s1 reaches
                        // its end.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // A candidate counts as already registered when the scan leaves s1 at
                            // its end; the method then returns the type and adds nothing to xs.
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
            // Reached when xs has no schema in this namespace or no candidate passed the scan, so
            // this data set's schema is added before the type is returned.
            xs.Add(dsSchema);
            return type;
        }
		/// <summary>
		/// Hides the base property only to mark it Hidden for designer serialization; the getter
		/// returns the same base collection.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    	public new global::System.Data.DataTableCollection Tables
    	{ 
			get
			{
				return base.Tables; 			
			}
    	}
            
		/// <summary>
		/// Same hiding as Tables, for the relation collection, which this data set leaves empty.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    	public new global::System.Data.DataRelationCollection Relations
    	{ 
			get
			{
				return base.Relations; 			
			}
    	}

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// These column fields are set by InitClass when the table builds its own columns and
            /// by name in InitVars after loads and clones; a field is null when no column of that
            /// name is present.
            /// </summary>
            private global::System.Data.DataColumn columnixs_usr;
            
            private global::System.Data.DataColumn columnlic;
            
            private global::System.Data.DataColumn columnaktivita;
            
            private global::System.Data.DataColumn columnarw;
            
            private global::System.Data.DataColumn columnpoznamka;
            
            private global::System.Data.DataColumn columndat_od;
            
            private global::System.Data.DataColumn columndat_do;
            
            private global::System.Data.DataColumn columndat_zmena;
            
            private global::System.Data.DataColumn columnzmenu_prov;
            
            private global::System.Data.DataColumn columnzkratka;
            
            private global::System.Data.DataColumn columnnazev;
            
            private global::System.Data.DataColumn columnktg_usr;
            
            private global::System.Data.DataColumn columndat_mpd;
            
            private global::System.Data.DataColumn columntyp_usr;
            
            private global::System.Data.DataColumn columnixs_lpc;

			/// <summary>
			/// Typed counterparts of the base row events, raised by the four overrides below right
			/// after the base handlers, with the row cast to SeznamRow.
			/// </summary>
			public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_usrColumn {
                get {
                    return this.columnixs_usr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn licColumn {
                get {
                    return this.columnlic;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn arwColumn {
                get {
                    return this.columnarw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_odColumn {
                get {
                    return this.columndat_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_doColumn {
                get {
                    return this.columndat_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zkratkaColumn {
                get {
                    return this.columnzkratka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ktg_usrColumn {
                get {
                    return this.columnktg_usr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dat_mpdColumn {
                get {
                    return this.columndat_mpd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn typ_usrColumn {
                get {
                    return this.columntyp_usr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ixs_lpcColumn {
                get {
                    return this.columnixs_lpc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Goes through the Rows property, which wraps base.Rows in a new wrapper on
                    // each access.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow this[int index] {
                get {
                    // Casts the row at index to SeznamRow; the cast holds because
                    // NewRowFromBuilder makes every row of this table a SeznamRow.
                    return ((SeznamRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamDataTable() {
                // The name must stay Seznam, because the data set's InitVars, its serialization
                // constructor and ReadXmlSerializable all look the table up by that string.
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal SeznamDataTable(global::System.Data.DataTable table) {
				// Used when a plain Seznam table read from a schema is swapped for a typed one.
				// Only the name, prefix, minimum capacity and any differing case, locale or
				// namespace settings are copied, no columns, so the caller merges the columns in
				// afterwards. table.DataSet must not be null, because each comparison reads from
				// it.
				this.TableName = table.TableName;
				// Copying a setting only when it differs from the owning data set's leaves the new
				// table inheriting that setting from whichever data set holds it.
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				// Locales are compared by name, so two separate CultureInfo objects for en-US
				// count as equal and nothing is copied.
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the columns and rows from the serialized form;
                // InitVars then binds the column fields to them by name.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddSeznamRow(SeznamRow row)
            {
                // Meant for rows made by NewSeznamRow, which start detached; adding goes through
                // the Rows wrapper.
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow FindByixs_usr(string ixs_usr)
            {
                // The key array holds one value because InitClass makes ixs_usr the only
                // primary-key column; the lookup goes through the Rows wrapper and its result is
                // cast to SeznamRow.
                return ((SeznamRow)(this.Rows.Find(new object[] {
                            ixs_usr})));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                // Serves the non-generic IEnumerable interface with the wrapper's enumerator,
                // while the public GetEnumerator below serves the generic one.
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                // After base.Clone builds the copy, InitVars binds the copy's column fields by
                // name to the columns the copy ends up with.
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Makes the base class create SeznamDataTable instances whenever it needs a new
                // table of this type, for example during Clone, so copies keep the typed row type.
                return new SeznamDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Lookups by name do not depend on column order. A renamed or missing column
                // leaves its field null, and the matching SeznamRow property then throws when
                // used.
                this.columnixs_usr = base.Columns["ixs_usr"];
                this.columnlic = base.Columns["lic"];
                this.columnaktivita = base.Columns["aktivita"];
                this.columnarw = base.Columns["arw"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_od = base.Columns["dat_od"];
                this.columndat_do = base.Columns["dat_do"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzkratka = base.Columns["zkratka"];
                this.columnnazev = base.Columns["nazev"];
                this.columnktg_usr = base.Columns["ktg_usr"];
                this.columndat_mpd = base.Columns["dat_mpd"];
                this.columntyp_usr = base.Columns["typ_usr"];
                this.columnixs_lpc = base.Columns["ixs_lpc"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // Adds the fifteen columns in ColSeznam order, each mapped as an XML element and
                // with no expression. This Add order fixes the ordinals that ItemArray in
                // AddSeznamRow assigns to by position.
                this.columnixs_usr = new global::System.Data.DataColumn("ixs_usr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_usr);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                // aktivita, arw, ktg_usr and typ_usr are Int16 columns, which the GInt16 row
                // properties read and write as short.
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                this.columnarw = new global::System.Data.DataColumn("arw", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarw);
                this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                // dat_od and dat_do are exposed on SeznamRow as GDate, while dat_zmena and dat_mpd
                // are exposed as GDateTime; all four columns store System.DateTime.
                this.columndat_od = new global::System.Data.DataColumn("dat_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od);
                this.columndat_do = new global::System.Data.DataColumn("dat_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzkratka = new global::System.Data.DataColumn("zkratka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnktg_usr = new global::System.Data.DataColumn("ktg_usr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnktg_usr);
                this.columndat_mpd = new global::System.Data.DataColumn("dat_mpd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd);
                this.columntyp_usr = new global::System.Data.DataColumn("typ_usr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_usr);
                this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_lpc);
                // Passing true makes this constraint the table's primary key on ixs_usr, which the
                // key lookup in FindByixs_usr uses.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
                                this.columnixs_usr}, true));
                // Eleven columns reject DBNull: ixs_usr, lic, aktivita, the four dates,
                // zmenu_prov, ktg_usr, typ_usr and ixs_lpc; arw, poznamka, zkratka and nazev
                // accept it. The MaxLength values, 12 for ixs_usr, zmenu_prov and ixs_lpc, 4 for
                // lic, 16 for zkratka, 50 for nazev and 254 for poznamka, match the GLength
                // attributes on the row properties and are also passed to GString.Parse.
                this.columnixs_usr.AllowDBNull = false;
                this.columnixs_usr.Unique = true;
                this.columnixs_usr.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnaktivita.AllowDBNull = false;
                this.columnpoznamka.MaxLength = 254;
                this.columndat_od.AllowDBNull = false;
                this.columndat_do.AllowDBNull = false;
                this.columndat_zmena.AllowDBNull = false;
                this.columnzmenu_prov.AllowDBNull = false;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzkratka.MaxLength = 16;
                this.columnnazev.MaxLength = 50;
                this.columnktg_usr.AllowDBNull = false;
                this.columndat_mpd.AllowDBNull = false;
                this.columntyp_usr.AllowDBNull = false;
                this.columnixs_lpc.AllowDBNull = false;
                this.columnixs_lpc.MaxLength = 12;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow NewSeznamRow()
            {
                // NewRow reaches NewRowFromBuilder, so the cast holds; the returned row is
                // detached and still has to be added, for example with AddSeznamRow.
                return ((SeznamRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The typed casts throughout this class depend on this override making every row
                // created for the table a SeznamRow.
                return new SeznamRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, so subscribers to the plain RowChanged event are
                // notified before SeznamRowChanged subscribers; the typed event is skipped when it
                // has no subscribers.
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Same ordering for the changing notification: base RowChanging subscribers first,
                // then SeznamRowChanging with the typed row and the same action.
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // After a deletion the typed event carries the same row object, cast to SeznamRow,
                // together with the action reported by the base.
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Deleting subscribers get the typed row after the base RowDeleting handlers have
                // run.
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveSeznamRow(SeznamRow row)
            {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Builds the type for the table: a sequence of any number of elements from the XML
                // Schema namespace followed by one diffgram element, both processed laxly, plus
                // fixed attributes holding the data set namespace and the name SeznamDataTable.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh data set supplies the fixed namespace for the attribute and the schema
                // text for xs; no separate table schema is built.
                SeznamKonfigSkupinDataSet ds = new SeznamKonfigSkupinDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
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
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same length-then-byte check as GetTypedDataSetSchema; when it matches, the type
                // is returned without changing xs.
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

            /// <summary>
            /// Each access wraps base.Rows in a new GDataRowCollection of SeznamRow. Count, the
            /// indexer, FindByixs_usr, the Add helpers, RemoveSeznamRow and both enumerators in
            /// this class all go through it.
            /// </summary>
            public new global::Telvovio.General.GDataRowCollection<SeznamRow> Rows { 
		        get 
		        { 
			        return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows); 
		        } 
	        }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow(
                        Telvovio.General.GString ixs_usr, 
                        Telvovio.General.GString lic, 
                        Telvovio.General.GInt16 aktivita, 
                        Telvovio.General.GInt16 arw, 
                        Telvovio.General.GString poznamka, 
                        Telvovio.General.GDate dat_od, 
                        Telvovio.General.GDate dat_do, 
                        Telvovio.General.GDateTime dat_zmena, 
                        Telvovio.General.GString zmenu_prov, 
                        Telvovio.General.GString zkratka, 
                        Telvovio.General.GString nazev, 
                        Telvovio.General.GInt16 ktg_usr, 
                        Telvovio.General.GDateTime dat_mpd, 
                        Telvovio.General.GInt16 typ_usr, 
                        Telvovio.General.GString ixs_lpc) {
                // Each null argument becomes a null entry and every other one contributes its
                // DbValue. The array order must match the column order from InitClass, because
                // ItemArray assigns by position; for example the fourth value, arw, lands in the
                // fourth column.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ixs_usr == null ? null : (object)(ixs_usr.DbValue), 
                        lic == null ? null : (object)(lic.DbValue), 
                        aktivita == null ? null : (object)(aktivita.DbValue), 
                        arw == null ? null : (object)(arw.DbValue), 
                        poznamka == null ? null : (object)(poznamka.DbValue), 
                        dat_od == null ? null : (object)(dat_od.DbValue), 
                        dat_do == null ? null : (object)(dat_do.DbValue), 
                        dat_zmena == null ? null : (object)(dat_zmena.DbValue), 
                        zmenu_prov == null ? null : (object)(zmenu_prov.DbValue), 
                        zkratka == null ? null : (object)(zkratka.DbValue), 
                        nazev == null ? null : (object)(nazev.DbValue), 
                        ktg_usr == null ? null : (object)(ktg_usr.DbValue), 
                        dat_mpd == null ? null : (object)(dat_mpd.DbValue), 
                        typ_usr == null ? null : (object)(typ_usr.DbValue), 
                        ixs_lpc == null ? null : (object)(ixs_lpc.DbValue)};
                // ItemArray fills all fifteen columns in one assignment before the row is added,
                // so the add sees the complete row.
                rowSeznamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow AddSeznamRow() {
                // Adds a row with no values assigned; callers fill it afterwards through the
                // SeznamRow properties.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            public virtual new global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Casts the wrapper's enumerator to the generic interface, which lets foreach over
                // the table yield SeznamRow directly.
                return (global::System.Collections.Generic.IEnumerator<SeznamRow>)(this.Rows.GetEnumerator());
            }
        }
        /// <summary>
        /// Signature for the four typed row events; the argument carries the row already cast to
        /// SeznamRow and the DataRowAction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Typed owner table cached once in the constructor; each property uses it to reach its
            /// DataColumn.
            /// </summary>
            private SeznamDataTable tableSeznam;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                // this.Table is the table whose NewRowFromBuilder built the row, so the cast holds
                // for every SeznamRow made by SeznamDataTable.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
			public Telvovio.General.GString ixs_usr
			{
				get
				{
					// Hands the raw cell, which may be DBNull, to GString.Parse with the column's
					// MaxLength of 12; a string column left without a MaxLength would pass -1,
					// which the ushort cast turns into 65535.
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_usrColumn], (ushort)this.tableSeznam.ixs_usrColumn.MaxLength, true);
				}
                set
                {
                    // Setter pattern shared by all fifteen properties: a null wrapper or one whose
                    // IsNull is true stores DBNull, and a value is written only when it differs
                    // from what is stored. Stored ABC with new ABC writes nothing; stored DBNull
                    // with new ABC fails the type check and is written.
                    object objValue = this[this.tableSeznam.ixs_usrColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_usrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string strValue = value.BaseValue;
                        // An empty cell holds DBNull, whose type is not string, so the test
                        // short-circuits before the string cast could throw. Skipping identical
                        // values means the row's indexer setter, with its change events, runs only
                        // on a real change.
                        if (objValue.GetType() != typeof(string) || strValue != (string)objValue)
                        {
                            this[this.tableSeznam.ixs_usrColumn] = strValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(4, 0)]
			public Telvovio.General.GString lic
			{
				get
				{
					// The 4 passed here is the lic column's MaxLength set in InitClass, matching
					// the GLength of 4 above.
					return Telvovio.General.GString.Parse(this[this.tableSeznam.licColumn], (ushort)this.tableSeznam.licColumn.MaxLength, true);
				}
                set
                {
                    object objValue = this[this.tableSeznam.licColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.licColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string strValue = value.BaseValue;
                        if (objValue.GetType() != typeof(string) || strValue != (string)objValue)
                        {
                            this[this.tableSeznam.licColumn] = strValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt16 aktivita
			{
				get
				{
					// The GInt16 getters pass no length, only the raw cell, which is a boxed short
					// or DBNull.
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
				}
                set
                {
                    object objValue = this[this.tableSeznam.aktivitaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short srtValue = value.BaseValue;
                        // The unboxing cast to short runs only when the stored object is a short,
                        // and the comparison is by value, so writing the same number again changes
                        // nothing.
                        if (objValue.GetType() != typeof(short) || srtValue != (short)objValue)
                        {
                            this[this.tableSeznam.aktivitaColumn] = srtValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt16 arw
			{
				get
				{
					// arw is the only Int16 column with no AllowDBNull rule in InitClass, so
					// storing DBNull here stays within the column's rules.
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.arwColumn]);
				}
                set
                {
                    object objValue = this[this.tableSeznam.arwColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.arwColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short srtValue = value.BaseValue;
                        if (objValue.GetType() != typeof(short) || srtValue != (short)objValue)
                        {
                            this[this.tableSeznam.arwColumn] = srtValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(254, 0)]
			public Telvovio.General.GString poznamka
			{
				get
				{
					// poznamka has the longest limit, 254, and accepts DBNull, so a null wrapper
					// clears the note.
					return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
				}
                set
                {
                    object objValue = this[this.tableSeznam.poznamkaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
						string strValue = value.BaseValue;
						if (objValue.GetType() != typeof(string) || strValue != (string)objValue)
                        {
							this[this.tableSeznam.poznamkaColumn] = strValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GDate dat_od
			{
				get
				{
					// GDate.Parse receives the full DateTime cell; the setter stores
					// value.BaseValue as a DateTime.
					return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_odColumn]);
				}
                set
                {
                    object objValue = this[this.tableSeznam.dat_odColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime dteValue = value.BaseValue;
                        // DateTime's != compares ticks only, so a new value that differs from the
                        // stored one only in its Kind counts as unchanged and is not written.
                        if (objValue.GetType() != typeof(System.DateTime) || dteValue != (System.DateTime)objValue) 
                        {
                            this[this.tableSeznam.dat_odColumn] = dteValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GDate dat_do
			{
				get
				{
					return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_doColumn]);
				}
                set
                {
                    object objValue = this[this.tableSeznam.dat_doColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime dteValue = value.BaseValue;
                        if (objValue.GetType() != typeof(System.DateTime) || dteValue != (System.DateTime)objValue) 
						{
							this[this.tableSeznam.dat_doColumn] = dteValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GDateTime dat_zmena
			{
				get
				{
					// Exposed as GDateTime over the same DateTime column type that the GDate
					// properties use.
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
				}
                set
                {
                    object objValue = this[this.tableSeznam.dat_zmenaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime dteValue = value.BaseValue;
                        if (objValue.GetType() != typeof(System.DateTime) || dteValue != (System.DateTime)objValue) 
						{
							this[this.tableSeznam.dat_zmenaColumn] = dteValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
			public Telvovio.General.GString zmenu_prov
			{
				get
				{
					// zmenu_prov rejects DBNull and is limited to 12 characters, the value passed
					// here and declared by its GLength.
					return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
				}
                set
                {
                    object objValue = this[this.tableSeznam.zmenu_provColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
						string strValue = value.BaseValue;
						if (objValue.GetType() != typeof(string) || strValue != (string)objValue)
                        {
							this[this.tableSeznam.zmenu_provColumn] = strValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(16, 0)]
			public Telvovio.General.GString zkratka
			{
				get
				{
					// zkratka has a 16-character limit and accepts DBNull.
					return Telvovio.General.GString.Parse(this[this.tableSeznam.zkratkaColumn], (ushort)this.tableSeznam.zkratkaColumn.MaxLength, true);
				}
                set
                {
                    object objValue = this[this.tableSeznam.zkratkaColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.zkratkaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
						string strValue = value.BaseValue;
						if (objValue.GetType() != typeof(string) || strValue != (string)objValue)
                        {
							this[this.tableSeznam.zkratkaColumn] = strValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(50, 0)]
			public Telvovio.General.GString nazev
			{
				get
				{
					// nazev has a 50-character limit and accepts DBNull.
					return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
				}
                set
                {
                    object objValue = this[this.tableSeznam.nazevColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
						string strValue = value.BaseValue;
						if (objValue.GetType() != typeof(string) || strValue != (string)objValue)
                        {
							this[this.tableSeznam.nazevColumn] = strValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt16 ktg_usr
			{
				get
				{
					// ktg_usr rejects DBNull in InitClass, unlike arw.
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_usrColumn]);
				}
                set
                {
                    object objValue = this[this.tableSeznam.ktg_usrColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ktg_usrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short srtValue = value.BaseValue;
                        if (objValue.GetType() != typeof(short) || srtValue != (short)objValue)
                        {
                            this[this.tableSeznam.ktg_usrColumn] = srtValue;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GDateTime dat_mpd
			{
				get
				{
					// dat_mpd is the fourth DateTime column, read as GDateTime like dat_zmena.
					return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_mpdColumn]);
				}
                set
                {
                    object objValue = this[this.tableSeznam.dat_mpdColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.dat_mpdColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime dteValue = value.BaseValue;
                        if (objValue.GetType() != typeof(System.DateTime) || dteValue != (System.DateTime)objValue) 
						{
							this[this.tableSeznam.dat_mpdColumn] = dteValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
			public Telvovio.General.GInt16 typ_usr 
			{
				get
				{
					// typ_usr uses the same Int16 read and compare pattern as aktivita and
					// ktg_usr.
					return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_usrColumn]);
				}
                set
                {
                    object objValue = this[this.tableSeznam.typ_usrColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.typ_usrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short srtValue = value.BaseValue;
                        if (objValue.GetType() != typeof(short) || srtValue != (short)objValue)
                        {
                            this[this.tableSeznam.typ_usrColumn] = srtValue;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLength(12, 0)]
			public Telvovio.General.GString ixs_lpc
			{
				get
				{
					// ixs_lpc rejects DBNull and is limited to 12 characters, the same limit as
					// ixs_usr.
					return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_lpcColumn], (ushort)this.tableSeznam.ixs_lpcColumn.MaxLength, true);
				}
                set
                {
                    object objValue = this[this.tableSeznam.ixs_lpcColumn];
                    if (value == null || value.IsNull)
                    {
                        if (objValue != global::System.DBNull.Value)
                        {
                            this[this.tableSeznam.ixs_lpcColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
						string strValue = value.BaseValue;
						if (objValue.GetType() != typeof(string) || strValue != (string)objValue)
                        {
							this[this.tableSeznam.ixs_lpcColumn] = strValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
				[global::System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The row and action are set once in the constructor and exposed only through the
            /// read-only Row and Action properties.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
