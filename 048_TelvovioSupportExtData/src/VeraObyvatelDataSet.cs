/*
 * Keeps an in-memory table of person records named VeraObyvatel, with 31 typed columns for
 * identity, names, birth and death data, marital status, titles, nationalities and a residence
 * address, and moves it in and out of binary and XML serialized form. The data set class owns the
 * table and refreshes its cached table field through InitVars after each path that replaces the
 * schema: deserialization, XML reading, cloning and table removal. The table class keeps one
 * cached DataColumn field per column, rebound by name in its own InitVars, and makes NewRow
 * produce typed rows. Each row property reads or writes one cell through those cached columns,
 * converting between GString or GDateTime wrappers and plain string, DateTime or DBNull cell
 * values.
 */
#pragma warning disable 1591

namespace Telvovio.Support.ExtData {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("VeraObyvatelDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.5.0.0")]
    public class VeraObyvatelDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
        
        /// <summary>
        /// Cached reference to the typed table held in base.Tables. InitClass assigns it, and
        /// InitVars reassigns it by name, so it becomes null whenever InitVars finds no table
        /// called VeraObyvatel.
        /// </summary>
        private VeraObyvatelDataTable tableVeraObyvatel;

        /// <summary>
        /// Returns the cached field instead of looking the table up, so after the Tables collection
        /// changes, the value is current only once InitVars has run. SchemaChanged does this for
        /// removals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VeraObyvatelDataTable VeraObyvatel {
            get {
                return this.tableVeraObyvatel;
            }
        }
        
        /// <summary>
        /// The mode is kept in this class's own field rather than in the base, which is why Clone
        /// copies it by hand. IncludeSchema makes serialization carry the XML schema with the data.
        /// ExcludeSchema leaves the reader to rely on the schema this class builds itself.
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
		/// Starts at IncludeSchema, and InitClass assigns the same value again during construction.
		/// </summary>
		global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds the default schema between BeginInit and EndInit, then attaches one shared
        /// SchemaChanged handler to both Tables and Relations. The handler only acts on removals,
        /// so the table that InitClass adds would not trigger it in any case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VeraObyvatelDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor with two routes. A binary payload already carries the typed
        /// table with its columns. Otherwise the schema string stored under XmlSchema is read
        /// first, because the rows that GetSerializationData loads at the end need matching tables
        /// and columns to land in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected VeraObyvatelDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                // Passing false skips VeraObyvatelDataTable.InitVars, because that table's own
                // serialization constructor has already bound its column fields; only the data
                // set's table field is refreshed here.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema route: the stored schema is parsed into a scratch DataSet, so that its
            // VeraObyvatel table can be rebuilt as a typed VeraObyvatelDataTable before any rows
            // arrive.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["VeraObyvatel"] != null)) {
                    // The internal copy constructor copies only table-level settings and adds no
                    // columns. The Merge call below, with MissingSchemaAction.Add, is what brings
                    // the columns from ds into this typed table.
                    base.Tables.Add(new VeraObyvatelDataTable(ds.Tables["VeraObyvatel"]));
                }
                // Data-set-level settings come from the stored schema and not from InitClass,
                // which this constructor never calls. For example, a payload written with
                // CaseSensitive true keeps that setting here.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge adds the columns and any other tables present in ds; preserveChanges false
                // lets the incoming side win. InitVars then binds the cached table and, because
                // initTable is true, the table's column fields by name.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema route: the schema string is read directly into this instance
                // instead of into a scratch DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables now present. The handlers are attached
            // only after this, so the loading never passes through SchemaChanged.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Hook through which the base class builds the default schema on a derived instance. It
        /// runs the same InitClass setup as the public constructor but attaches no SchemaChanged
        /// handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone copies the schema into a new instance of this type. InitVars then binds
            // the clone's table field and its column fields to the tables the clone actually
            // holds. The mode is copied because it lives in this class's own field, which the base
            // does not know about.
            VeraObyvatelDataSet cln = ((VeraObyvatelDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        
        /// <summary>
        /// Returning false keeps design-time serialization from writing the Tables collection; the
        /// override below does the same for Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML read path. If the document has an inline schema, the instance is emptied by Reset
        /// and the whole document is first read into a scratch DataSet, so the typed table can be
        /// rebuilt and merged in the same way as in the deserialization constructor. If it has no
        /// inline schema, the document is read straight into the existing schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears existing tables and relations, so the typed table added below is
                // the only VeraObyvatel table and no earlier rows remain.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["VeraObyvatel"] != null)) {
                    // Wrapping copies table-level settings only; the columns and rows arrive with
                    // the Merge call further down.
                    base.Tables.Add(new VeraObyvatelDataTable(ds.Tables["VeraObyvatel"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // After Merge this instance holds the rows from ds. InitVars rebinds the cached
                // table and column fields, which are out of date after Reset.
                this.InitVars();
            }
            else {
                // ReadXml fills the existing tables. InitVars still runs so that the cached fields
                // match whatever tables and columns the read leaves behind.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this data set's schema as an XmlSchema object by writing the schema to a memory
        /// stream and parsing it back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required: after WriteXmlSchema the position sits at the end, and
            // reading from there would find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that also rebinds the table's column fields. It is called after each path that
        /// swaps or rebuilds tables, apart from the binary path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The table is found by name and cast. A table with that name that is a plain
            // DataTable would throw InvalidCastException here. A missing table gives null, and the
            // column rebinding below is skipped.
            this.tableVeraObyvatel = ((VeraObyvatelDataTable)(base.Tables["VeraObyvatel"]));
            // initTable false is passed only from the binary deserialization path, where the table
            // has already bound its own columns.
            if ((initTable == true)) {
                if ((this.tableVeraObyvatel != null)) {
                    this.tableVeraObyvatel.InitVars();
                }
            }
			// Runs on every InitVars call, including when no table was found.
			this.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Default schema: the data set name, an empty prefix and the data set's XML namespace. It
        /// also sets a fixed en-US locale, so string comparison and sorting in the data do not
        /// follow the machine's culture, turns constraint enforcement on and adds the single typed
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "VeraObyvatelDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Mdl.Seznam/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's own constructor builds all 31 columns, so the column fields are already
            // bound when this add happens and no InitVars call is needed.
            this.tableVeraObyvatel = new VeraObyvatelDataTable();
            base.Tables.Add(this.tableVeraObyvatel);
			m_ixsxme = "Mdl.Seznam";
			m_xmeta_ver = 1;
			m_xmeta_subver = 0;
        }
        
        /// <summary>
        /// Also returns false, which keeps the typed table property out of design-time
        /// serialization along with Tables and Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeVeraObyvatel() {
            return false;
        }

        /// <summary>
        /// Only Remove actions trigger a rebind. When the VeraObyvatel table is removed from
        /// Tables, InitVars finds no table by that name and sets the field to null, so the
        /// VeraObyvatel property stops returning the detached table. Removing a relation also
        /// triggers a rebind; additions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named by XmlSchemaProviderAttribute. It returns a complex type holding
        /// one xs:any in the data set's namespace and makes sure the full data set schema is
        /// present in xs. A fresh instance is built just to supply the namespace and schema, so
        /// each call runs the full constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            VeraObyvatelDataSet ds = new VeraObyvatelDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The returned type refers to the data set namespace only through xs:any; the element
            // definitions themselves are in the schema added to xs below.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema comes from a fresh instance, so it reflects the InitClass defaults rather
            // than any schema changes made to the instance being serialized.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for this target namespace, each one is written out and
            // compared with this schema before anything is added, so a schema that compares equal
            // is not added a second time.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    // Each candidate is written into s2 after SetLength(0) empties it, so no bytes
                    // from the previous candidate remain. s1 holds this schema's bytes for the
                    // whole loop.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Length is checked first as a cheap filter. For example, a stored schema
                        // of 1,200 bytes is skipped against this schema's 1,180 bytes without
                        // reading either stream.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads both streams in step and stops at the end of s1 or at the
                            // first pair of bytes that differ. If s1's position has reached its
                            // length, the candidate counts as a match, and the type is returned
                            // without adding the schema.
                            for (; true; ) {
                                if (((s1.Position == s1.Length) 
                                            || (s1.ReadByte() != s2.ReadByte()))) {
                                    break;
                                }
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed in finally, so they are released even on the early
                    // return from inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs has no schema for the namespace or when none of its schemas compared
            // equal. The same type object is returned on both paths.
            xs.Add(dsSchema);
            return type;
        }

		/// <summary>
		/// Gets the collection of tables contained in the <see cref="VeraObyvatelDataSet" />.
		///</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new global::System.Data.DataTableCollection Tables {
			// Hides the base property only to make its designer visibility Hidden; callers get the
			// same collection object as base.Tables.
			get {
				return base.Tables;
			}
		}
		
		/// <summary>
		/// Gets the collection of relations contained in the <see cref="VeraObyvatelDataSet" />.
		///</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new global::System.Data.DataRelationCollection Relations {
			// Same pattern for relations. InitClass defines none, so this collection is empty
			// unless a caller or a schema that is read in adds some.
			get {
				return base.Relations;
			}
		}
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
        
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.5.0.0")]
		public class VeraObyvatelDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<VeraObyvatelRow> {

			/// <summary>
			/// One cached column field per schema column, 31 in all. Each is assigned in InitClass
			/// and reassigned by name in InitVars, and the row properties reach their cells through
			/// these fields rather than looking columns up by name.
			/// </summary>
			private global::System.Data.DataColumn columnid_subject;
			
			private global::System.Data.DataColumn columnsubject_type;
			
			private global::System.Data.DataColumn columnlastname;
			
			private global::System.Data.DataColumn columnfirstname;
			
			private global::System.Data.DataColumn columnmiddlename;
			
			private global::System.Data.DataColumn columnborn_lastname;
			
			private global::System.Data.DataColumn columnbirthday;
			
			private global::System.Data.DataColumn columnbirth_place;
			
			private global::System.Data.DataColumn columnbirth_district;
			
			private global::System.Data.DataColumn columndeath_date;
			
			private global::System.Data.DataColumn columndeath_place;
			
			private global::System.Data.DataColumn columndeath_district;
			
			private global::System.Data.DataColumn columnbirth_number;
			
			private global::System.Data.DataColumn columnsex;
			
			private global::System.Data.DataColumn columnmarital_status;
			
			private global::System.Data.DataColumn columnmarital_date;
			
			private global::System.Data.DataColumn columntitle1;
			
			private global::System.Data.DataColumn columntitle2;
			
			private global::System.Data.DataColumn columncompetence;
			
			private global::System.Data.DataColumn columnnationality1;
			
			private global::System.Data.DataColumn columnnationality2;
			
			private global::System.Data.DataColumn columnid_residence;
			
			private global::System.Data.DataColumn columncity;
			
			private global::System.Data.DataColumn columndistrict;
			
			private global::System.Data.DataColumn columnstate;
			
			private global::System.Data.DataColumn columncity_part;
			
			private global::System.Data.DataColumn columnhouse_number;
			
			private global::System.Data.DataColumn columnnumber_type;
			
			private global::System.Data.DataColumn columnstreet_name;
			
			private global::System.Data.DataColumn columnnumber_add;
			
			private global::System.Data.DataColumn columnpostcode;

			/// <summary>
			/// The column properties return the cached fields as they stand, so each one is null
			/// after an InitVars that found no column of that name.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn id_subjectColumn {
				get {
					return this.columnid_subject;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn subject_typeColumn {
				get {
					return this.columnsubject_type;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn lastnameColumn {
				get {
					return this.columnlastname;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn firstnameColumn {
				get {
					return this.columnfirstname;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn middlenameColumn {
				get {
					return this.columnmiddlename;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn born_lastnameColumn {
				get {
					return this.columnborn_lastname;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn birthdayColumn {
				get {
					return this.columnbirthday;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn birth_placeColumn {
				get {
					return this.columnbirth_place;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn birth_districtColumn {
				get {
					return this.columnbirth_district;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn death_dateColumn {
				get {
					return this.columndeath_date;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn death_placeColumn {
				get {
					return this.columndeath_place;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn death_districtColumn {
				get {
					return this.columndeath_district;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn birth_numberColumn {
				get {
					return this.columnbirth_number;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn sexColumn {
				get {
					return this.columnsex;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn marital_statusColumn {
				get {
					return this.columnmarital_status;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn marital_dateColumn {
				get {
					return this.columnmarital_date;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn title1Column {
				get {
					return this.columntitle1;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn title2Column {
				get {
					return this.columntitle2;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn competenceColumn {
				get {
					return this.columncompetence;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn nationality1Column {
				get {
					return this.columnnationality1;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn nationality2Column {
				get {
					return this.columnnationality2;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn id_residenceColumn {
				get {
					return this.columnid_residence;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn cityColumn {
				get {
					return this.columncity;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn districtColumn {
				get {
					return this.columndistrict;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn stateColumn {
				get {
					return this.columnstate;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn city_partColumn {
				get {
					return this.columncity_part;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn house_numberColumn {
				get {
					return this.columnhouse_number;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn number_typeColumn {
				get {
					return this.columnnumber_type;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn street_nameColumn {
				get {
					return this.columnstreet_name;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn number_addColumn {
				get {
					return this.columnnumber_add;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn postcodeColumn {
				get {
					return this.columnpostcode;
				}
			}

			/// <summary>
			/// Counts through the Rows wrapper, which is built anew from base.Rows for this call.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			/// <summary>
			/// Casts whatever row is at the index. Rows this table creates come from
			/// NewRowFromBuilder, so the cast holds; an index outside 0 to Count - 1 fails in the
			/// Rows lookup.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public VeraObyvatelRow this[int index] {
				get {
					return ((VeraObyvatelRow)(this.Rows[index]));
				}
			}
			
			/// <summary>
			/// Typed events raised by the On... overrides below after the base events have run.
			/// Each carries the row already cast to VeraObyvatelRow.
			/// </summary>
			public event VeraObyvatelRowChangeEventHandler VeraObyvatelRowChanging;
			
			public event VeraObyvatelRowChangeEventHandler VeraObyvatelRowChanged;
			
			public event VeraObyvatelRowChangeEventHandler VeraObyvatelRowDeleting;
			
			public event VeraObyvatelRowChangeEventHandler VeraObyvatelRowDeleted;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public VeraObyvatelDataTable() {
				// Sets the name that the data set's InitVars looks up, then builds all 31 columns
				// between BeginInit and EndInit.
				this.TableName = "VeraObyvatel";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal VeraObyvatelDataTable(global::System.Data.DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				// Locales are compared by their names. A source table at cs-CZ inside an en-US
				// data set passes cs-CZ on; a table at en-US inside an en-US data set leaves
				// Locale to be inherited.
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected VeraObyvatelDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				// Binary deserialization path: the base restores the columns and rows, and
				// InitVars binds the cached column fields to them. The data set's binary path
				// relies on this when it calls InitVars(false).
				this.InitVars();
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddVeraObyvatelRow(VeraObyvatelRow row) {
				// Adds an already created row through the Rows wrapper; the row is expected to
				// come from NewVeraObyvatelRow on this table.
				this.Rows.Add(row);
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				// base.Clone creates the new table through CreateInstance and copies the schema.
				// InitVars then binds the clone's column fields to the clone's own columns instead
				// of leaving them as set by its constructor.
				VeraObyvatelDataTable cln = ((VeraObyvatelDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new VeraObyvatelDataTable();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnid_subject = base.Columns["id_subject"];
				this.columnsubject_type = base.Columns["subject_type"];
				this.columnlastname = base.Columns["lastname"];
				this.columnfirstname = base.Columns["firstname"];
				this.columnmiddlename = base.Columns["middlename"];
				this.columnborn_lastname = base.Columns["born_lastname"];
				this.columnbirthday = base.Columns["birthday"];
				this.columnbirth_place = base.Columns["birth_place"];
				this.columnbirth_district = base.Columns["birth_district"];
				this.columndeath_date = base.Columns["death_date"];
				this.columndeath_place = base.Columns["death_place"];
				this.columndeath_district = base.Columns["death_district"];
				this.columnbirth_number = base.Columns["birth_number"];
				this.columnsex = base.Columns["sex"];
				this.columnmarital_status = base.Columns["marital_status"];
				this.columnmarital_date = base.Columns["marital_date"];
				this.columntitle1 = base.Columns["title1"];
				this.columntitle2 = base.Columns["title2"];
				this.columncompetence = base.Columns["competence"];
				this.columnnationality1 = base.Columns["nationality1"];
				this.columnnationality2 = base.Columns["nationality2"];
				this.columnid_residence = base.Columns["id_residence"];
				this.columncity = base.Columns["city"];
				this.columndistrict = base.Columns["district"];
				this.columnstate = base.Columns["state"];
				this.columncity_part = base.Columns["city_part"];
				this.columnhouse_number = base.Columns["house_number"];
				this.columnnumber_type = base.Columns["number_type"];
				this.columnstreet_name = base.Columns["street_name"];
				this.columnnumber_add = base.Columns["number_add"];
				this.columnpostcode = base.Columns["postcode"];
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnid_subject = new global::System.Data.DataColumn("id_subject", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnid_subject);
				this.columnsubject_type = new global::System.Data.DataColumn("subject_type", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsubject_type);
				this.columnlastname = new global::System.Data.DataColumn("lastname", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnlastname);
				this.columnfirstname = new global::System.Data.DataColumn("firstname", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnfirstname);
				this.columnmiddlename = new global::System.Data.DataColumn("middlename", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnmiddlename);
				this.columnborn_lastname = new global::System.Data.DataColumn("born_lastname", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnborn_lastname);
				// birthday is one of three DateTime columns, along with death_date and
				// marital_date. The other 28 are strings, and the row properties for these three
				// use GDateTime instead of GString.
				this.columnbirthday = new global::System.Data.DataColumn("birthday", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnbirthday);
				this.columnbirth_place = new global::System.Data.DataColumn("birth_place", typeof(string), null, global::System.Data.MappingType.Element);

				base.Columns.Add(this.columnbirth_place);
				this.columnbirth_district = new global::System.Data.DataColumn("birth_district", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnbirth_district);
				this.columndeath_date = new global::System.Data.DataColumn("death_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndeath_date);
				this.columndeath_place = new global::System.Data.DataColumn("death_place", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndeath_place);
				this.columndeath_district = new global::System.Data.DataColumn("death_district", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndeath_district);
				this.columnbirth_number = new global::System.Data.DataColumn("birth_number", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnbirth_number);
				this.columnsex = new global::System.Data.DataColumn("sex", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnsex);
				this.columnmarital_status = new global::System.Data.DataColumn("marital_status", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnmarital_status);
				this.columnmarital_date = new global::System.Data.DataColumn("marital_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnmarital_date);
				this.columntitle1 = new global::System.Data.DataColumn("title1", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntitle1);
				this.columntitle2 = new global::System.Data.DataColumn("title2", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntitle2);
				this.columncompetence = new global::System.Data.DataColumn("competence", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columncompetence);
				this.columnnationality1 = new global::System.Data.DataColumn("nationality1", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnationality1);
				this.columnnationality2 = new global::System.Data.DataColumn("nationality2", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnationality2);
				this.columnid_residence = new global::System.Data.DataColumn("id_residence", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnid_residence);
				this.columncity = new global::System.Data.DataColumn("city", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columncity);
				this.columndistrict = new global::System.Data.DataColumn("district", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndistrict);
				this.columnstate = new global::System.Data.DataColumn("state", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstate);
				this.columncity_part = new global::System.Data.DataColumn("city_part", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columncity_part);
				this.columnhouse_number = new global::System.Data.DataColumn("house_number", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnhouse_number);
				this.columnnumber_type = new global::System.Data.DataColumn("number_type", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnumber_type);
				this.columnstreet_name = new global::System.Data.DataColumn("street_name", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnstreet_name);
				this.columnnumber_add = new global::System.Data.DataColumn("number_add", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnumber_add);
				this.columnpostcode = new global::System.Data.DataColumn("postcode", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpostcode);
				// Set explicitly to the empty string rather than left to follow the data set's
				// namespace.
				this.Namespace = "";
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public VeraObyvatelRow NewVeraObyvatelRow() {
				return ((VeraObyvatelRow)(this.NewRow()));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new VeraObyvatelRow(builder);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.VeraObyvatelRowChanged != null)) {
					this.VeraObyvatelRowChanged(this, new VeraObyvatelRowChangeEvent(((VeraObyvatelRow)(e.Row)), e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.VeraObyvatelRowChanging != null)) {
					this.VeraObyvatelRowChanging(this, new VeraObyvatelRowChangeEvent(((VeraObyvatelRow)(e.Row)), e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.VeraObyvatelRowDeleted != null)) {
					this.VeraObyvatelRowDeleted(this, new VeraObyvatelRowChangeEvent(((VeraObyvatelRow)(e.Row)), e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.VeraObyvatelRowDeleting != null)) {
					this.VeraObyvatelRowDeleting(this, new VeraObyvatelRowChangeEvent(((VeraObyvatelRow)(e.Row)), e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveVeraObyvatelRow(VeraObyvatelRow row) {
				this.Rows.Remove(row);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				VeraObyvatelDataSet ds = new VeraObyvatelDataSet();
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				// decimal.MaxValue is how XmlSchemaAny expresses an unbounded maxOccurs.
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
				attribute2.FixedValue = "VeraObyvatelDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				// Adds the data set schema to xs unless an existing schema for the same target
				// namespace compares equal, using the same length check and byte loop as
				// GetTypedDataSetSchema.
				if (xs.Contains(dsSchema.TargetNamespace)) {
					global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
					try {
						dsSchema.Write(s1);
						for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
							s2.SetLength(0);
							schema.Write(s2);
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								for (; true; ) {
									if (((s1.Position == s1.Length) 
												|| (s1.ReadByte() != s2.ReadByte()))) {
										break;
									}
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
				// Runs whenever no match was found, including when xs already held schemas for the
				// namespace that differed in length.
				xs.Add(dsSchema);
				return type;
			}

			public new global::Telvovio.General.GDataRowCollection<VeraObyvatelRow> Rows {
				// Returns a new wrapper over base.Rows on every access, so two reads give
				// different wrapper objects over the same rows. Comparing them by reference tells
				// nothing.
				get {
					return new global::Telvovio.General.GDataRowCollection<VeraObyvatelRow>(base.Rows);
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public VeraObyvatelRow AddVeraObyvatelRow(global::Telvovio.General.GString id_subject, global::Telvovio.General.GString subject_type, global::Telvovio.General.GString lastname, global::Telvovio.General.GString firstname, global::Telvovio.General.GString middlename, global::Telvovio.General.GString born_lastname, global::Telvovio.General.GDateTime birthday, global::Telvovio.General.GString birth_place, global::Telvovio.General.GString birth_district, global::Telvovio.General.GDateTime death_date, global::Telvovio.General.GString death_place, global::Telvovio.General.GString death_district, global::Telvovio.General.GString birth_number, global::Telvovio.General.GString sex, global::Telvovio.General.GString marital_status, global::Telvovio.General.GDateTime marital_date, global::Telvovio.General.GString title1, global::Telvovio.General.GString title2, global::Telvovio.General.GString competence, global::Telvovio.General.GString nationality1, global::Telvovio.General.GString nationality2, global::Telvovio.General.GString id_residence, global::Telvovio.General.GString city, global::Telvovio.General.GString district, global::Telvovio.General.GString state, global::Telvovio.General.GString city_part, global::Telvovio.General.GString house_number, global::Telvovio.General.GString number_type, global::Telvovio.General.GString street_name, global::Telvovio.General.GString number_add, global::Telvovio.General.GString postcode) {
				VeraObyvatelRow rowVeraObyvatelRow = ((VeraObyvatelRow)(this.NewRow()));
				// The array has 31 slots, matching the column count, and the slot indexes follow
				// the column order of InitClass. For example, passing only lastname and birthday
				// fills slots 2 and 6 and leaves the other 29 null.
				object[] columnValuesArray = new object[31];
				if ((id_subject != null)) {
					columnValuesArray[0] = id_subject.DbValue;
				}
				if ((subject_type != null)) {
					columnValuesArray[1] = subject_type.DbValue;
				}
				if ((lastname != null)) {
					columnValuesArray[2] = lastname.DbValue;
				}
				if ((firstname != null)) {
					columnValuesArray[3] = firstname.DbValue;
				}
				if ((middlename != null)) {
					columnValuesArray[4] = middlename.DbValue;
				}
				if ((born_lastname != null)) {
					columnValuesArray[5] = born_lastname.DbValue;
				}
				if ((birthday != null)) {
					columnValuesArray[6] = birthday.DbValue;
				}
				if ((birth_place != null)) {
					columnValuesArray[7] = birth_place.DbValue;
				}
				if ((birth_district != null)) {
					columnValuesArray[8] = birth_district.DbValue;
				}
				if ((death_date != null)) {
					columnValuesArray[9] = death_date.DbValue;
				}
				if ((death_place != null)) {
					columnValuesArray[10] = death_place.DbValue;
				}
				if ((death_district != null)) {
					columnValuesArray[11] = death_district.DbValue;
				}
				if ((birth_number != null)) {
					columnValuesArray[12] = birth_number.DbValue;
				}
				if ((sex != null)) {
					columnValuesArray[13] = sex.DbValue;
				}
				if ((marital_status != null)) {
					columnValuesArray[14] = marital_status.DbValue;
				}
				if ((marital_date != null)) {
					columnValuesArray[15] = marital_date.DbValue;
				}
				if ((title1 != null)) {
					columnValuesArray[16] = title1.DbValue;
				}
				if ((title2 != null)) {
					columnValuesArray[17] = title2.DbValue;
				}
				if ((competence != null)) {
					columnValuesArray[18] = competence.DbValue;
				}
				if ((nationality1 != null)) {
					columnValuesArray[19] = nationality1.DbValue;
				}
				if ((nationality2 != null)) {
					columnValuesArray[20] = nationality2.DbValue;
				}
				if ((id_residence != null)) {
					columnValuesArray[21] = id_residence.DbValue;
				}
				if ((city != null)) {
					columnValuesArray[22] = city.DbValue;
				}
				if ((district != null)) {
					columnValuesArray[23] = district.DbValue;
				}
				if ((state != null)) {
					columnValuesArray[24] = state.DbValue;
				}
				if ((city_part != null)) {
					columnValuesArray[25] = city_part.DbValue;
				}
				if ((house_number != null)) {
					columnValuesArray[26] = house_number.DbValue;
				}
				if ((number_type != null)) {
					columnValuesArray[27] = number_type.DbValue;
				}
				if ((street_name != null)) {
					columnValuesArray[28] = street_name.DbValue;
				}
				if ((number_add != null)) {
					columnValuesArray[29] = number_add.DbValue;
				}
				if ((postcode != null)) {
					columnValuesArray[30] = postcode.DbValue;
				}
				// ItemArray copies the whole array in one assignment. Rows.Add then attaches the
				// row, which raises the add events once with all values already in place.
				rowVeraObyvatelRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowVeraObyvatelRow);
				return rowVeraObyvatelRow;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public VeraObyvatelRow AddVeraObyvatelRow() {
				VeraObyvatelRow rowVeraObyvatelRow = ((VeraObyvatelRow)(this.NewRow()));
				this.Rows.Add(rowVeraObyvatelRow);
				return rowVeraObyvatelRow;
			}

			/// <summary>
			/// Generic enumeration over typed rows. It is virtual so a subclass can replace it, and
			/// it goes through a freshly built Rows wrapper.
			/// </summary>
			public virtual global::System.Collections.Generic.IEnumerator<VeraObyvatelRow> GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.5.0.0")]
		public class VeraObyvatelRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
			/// <summary>
			/// The owning table, cast once at construction. Every property reaches its cell through
			/// this table's column fields, so those fields must be bound when a property is used.
			/// </summary>
			private VeraObyvatelDataTable tableVeraObyvatel;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal VeraObyvatelRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				// The constructor is internal and is called from the table's NewRowFromBuilder, so
				// this.Table is a VeraObyvatelDataTable and the cast holds.
				this.tableVeraObyvatel = ((VeraObyvatelDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString id_subject {
				get {
					// Reads the raw cell, a string or DBNull, and passes it to GString.Parse with
					// the column's MaxLength and control-character replacement switched on.
					// MaxLength is cast to ushort: InitClass leaves it at -1, which the cast turns
					// into 65535 in the default unchecked context, while a schema-defined limit of
					// 20 passes through as 20.
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.id_subjectColumn], (ushort)this.tableVeraObyvatel.id_subjectColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					// A null wrapper or one with IsNull set stores DBNull, and only if the cell is
					// not DBNull already. Any other value writes its BaseValue unless the cell
					// already holds an equal string. An unchanged value therefore causes no write
					// and raises no change events.
					object currentValue = this[this.tableVeraObyvatel.id_subjectColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.id_subjectColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						// Example: the cell holds "ABC" and BaseValue is "ABC", so both the type
						// check and the ordinal comparison pass and nothing is written. If the
						// cell holds DBNull, its type is not string, the negated test is true, and
						// "ABC" is stored.
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.id_subjectColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString subject_type {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.subject_typeColumn], (ushort)this.tableVeraObyvatel.subject_typeColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.subject_typeColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.subject_typeColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.subject_typeColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString lastname {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.lastnameColumn], (ushort)this.tableVeraObyvatel.lastnameColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.lastnameColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.lastnameColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						// The comparison is case-sensitive and ordinal, so changing "abc" to "ABC"
						// is a real write that raises change events.
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.lastnameColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString firstname {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.firstnameColumn], (ushort)this.tableVeraObyvatel.firstnameColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.firstnameColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.firstnameColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.firstnameColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString middlename {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.middlenameColumn], (ushort)this.tableVeraObyvatel.middlenameColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.middlenameColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.middlenameColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.middlenameColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString born_lastname {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.born_lastnameColumn], (ushort)this.tableVeraObyvatel.born_lastnameColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.born_lastnameColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.born_lastnameColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.born_lastnameColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GDateTime birthday {
				get {
					// Date columns have no length to pass, so GDateTime.Parse receives only the
					// raw cell, either a DateTime or DBNull.
					return global::Telvovio.General.GDateTime.Parse(this[this.tableVeraObyvatel.birthdayColumn]);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.birthdayColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.birthdayColumn] = DBNull.Value;
						}
					}
					else {
						global::System.DateTime newValue = value.BaseValue;
						// DateTime equality compares ticks only, so a new value that differs from
						// the stored one only in Kind counts as equal and is not written.
						if (!((currentValue.GetType() == typeof(global::System.DateTime)) && (newValue == (global::System.DateTime)currentValue))) {
							this[this.tableVeraObyvatel.birthdayColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString birth_place {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.birth_placeColumn], (ushort)this.tableVeraObyvatel.birth_placeColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.birth_placeColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.birth_placeColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.birth_placeColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString birth_district {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.birth_districtColumn], (ushort)this.tableVeraObyvatel.birth_districtColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.birth_districtColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.birth_districtColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.birth_districtColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GDateTime death_date {
				get {
					// Same conversion as birthday; a row that was never given a value here holds
					// DBNull, which is what GDateTime.Parse receives.
					return global::Telvovio.General.GDateTime.Parse(this[this.tableVeraObyvatel.death_dateColumn]);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.death_dateColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.death_dateColumn] = DBNull.Value;
						}
					}
					else {
						global::System.DateTime newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(global::System.DateTime)) && (newValue == (global::System.DateTime)currentValue))) {
							this[this.tableVeraObyvatel.death_dateColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString death_place {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.death_placeColumn], (ushort)this.tableVeraObyvatel.death_placeColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.death_placeColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.death_placeColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.death_placeColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString death_district {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.death_districtColumn], (ushort)this.tableVeraObyvatel.death_districtColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.death_districtColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.death_districtColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.death_districtColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString birth_number {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.birth_numberColumn], (ushort)this.tableVeraObyvatel.birth_numberColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.birth_numberColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.birth_numberColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						// Stored as a plain string column, so the value is kept exactly as
						// BaseValue gives it, including leading zeros and separators, and is
						// compared character by character on write.
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.birth_numberColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString sex {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.sexColumn], (ushort)this.tableVeraObyvatel.sexColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.sexColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.sexColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.sexColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString marital_status {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.marital_statusColumn], (ushort)this.tableVeraObyvatel.marital_statusColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.marital_statusColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.marital_statusColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.marital_statusColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GDateTime marital_date {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableVeraObyvatel.marital_dateColumn]);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.marital_dateColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.marital_dateColumn] = DBNull.Value;
						}
					}
					else {
						global::System.DateTime newValue = value.BaseValue;
						// Same tick-based comparison as birthday: rewriting the same instant
						// leaves the row untouched.
						if (!((currentValue.GetType() == typeof(global::System.DateTime)) && (newValue == (global::System.DateTime)currentValue))) {
							this[this.tableVeraObyvatel.marital_dateColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString title1 {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.title1Column], (ushort)this.tableVeraObyvatel.title1Column.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.title1Column];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.title1Column] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.title1Column] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString title2 {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.title2Column], (ushort)this.tableVeraObyvatel.title2Column.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.title2Column];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.title2Column] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.title2Column] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString competence {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.competenceColumn], (ushort)this.tableVeraObyvatel.competenceColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.competenceColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.competenceColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.competenceColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString nationality1 {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.nationality1Column], (ushort)this.tableVeraObyvatel.nationality1Column.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.nationality1Column];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.nationality1Column] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.nationality1Column] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString nationality2 {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.nationality2Column], (ushort)this.tableVeraObyvatel.nationality2Column.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.nationality2Column];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.nationality2Column] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.nationality2Column] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString id_residence {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.id_residenceColumn], (ushort)this.tableVeraObyvatel.id_residenceColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.id_residenceColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.id_residenceColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.id_residenceColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString city {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.cityColumn], (ushort)this.tableVeraObyvatel.cityColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.cityColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.cityColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.cityColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString district {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.districtColumn], (ushort)this.tableVeraObyvatel.districtColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.districtColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.districtColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.districtColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString state {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.stateColumn], (ushort)this.tableVeraObyvatel.stateColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.stateColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.stateColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.stateColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString city_part {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.city_partColumn], (ushort)this.tableVeraObyvatel.city_partColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.city_partColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.city_partColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.city_partColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString house_number {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.house_numberColumn], (ushort)this.tableVeraObyvatel.house_numberColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.house_numberColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.house_numberColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.house_numberColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString number_type {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.number_typeColumn], (ushort)this.tableVeraObyvatel.number_typeColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.number_typeColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.number_typeColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.number_typeColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString street_name {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.street_nameColumn], (ushort)this.tableVeraObyvatel.street_nameColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.street_nameColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.street_nameColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.street_nameColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString number_add {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.number_addColumn], (ushort)this.tableVeraObyvatel.number_addColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.number_addColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.number_addColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.number_addColumn] = newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString postcode {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableVeraObyvatel.postcodeColumn], (ushort)this.tableVeraObyvatel.postcodeColumn.MaxLength, bReplaceControlCharacters: true);
				}
				set {
					object currentValue = this[this.tableVeraObyvatel.postcodeColumn];
					if (value == null || value.IsNull)
					{
						if (currentValue != DBNull.Value) {
							this[this.tableVeraObyvatel.postcodeColumn] = DBNull.Value;
						}
					}
					else {
						string newValue = value.BaseValue;
						// Also a plain string column, so a value such as "110 00" is stored with
						// its space, and writing "11000" afterwards counts as a change.
						if (!((currentValue.GetType() == typeof(string)) && (newValue == (string)currentValue))) {
							this[this.tableVeraObyvatel.postcodeColumn] = newValue;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.5.0.0")]
        public class VeraObyvatelRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
            
            /// <summary>
            /// The row and action handed to the typed row events; both are set once in the
            /// constructor and exposed read-only.
            /// </summary>
            private VeraObyvatelRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VeraObyvatelRowChangeEvent(VeraObyvatelRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VeraObyvatelRow Row {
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
        /// Names the 31 columns in the same order as InitClass, so each member's ordinal equals the
        /// column index: id_subject is 0, birthday 6 and postcode 30.
        /// </summary>
        public enum ColVeraObyvatel {
            id_subject,
            
            subject_type,
            
            lastname,
            
            firstname,
            
            middlename,
            
            born_lastname,
            
            /// <summary>
            /// Ordinal 6, the first of the three DateTime columns.
            /// </summary>
            birthday,
            
            birth_place,
            
            birth_district,
            
            /// <summary>
            /// Ordinal 9, the second DateTime column.
            /// </summary>
            death_date,
            
            death_place,
            
            death_district,
            
            birth_number,
            
            sex,
            
            marital_status,
            
            /// <summary>
            /// Ordinal 15, the last DateTime column.
            /// </summary>
            marital_date,
            
            title1,
            
            title2,
            
            competence,
            
            nationality1,
            
            nationality2,
            
            id_residence,
            
            city,
            
            district,
            
            state,
            
            city_part,
            
            house_number,
            
            number_type,
            
            street_name,
            
            number_add,
            
            /// <summary>
            /// Ordinal 30, the final slot of the 31-element array in AddVeraObyvatelRow.
            /// </summary>
            postcode,
        }
        
        /// <summary>
        ///Represents the method that handles row change events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator470", "470.5.0.0")]
        public delegate void VeraObyvatelRowChangeEventHandler(object sender, VeraObyvatelRowChangeEvent e);
    }
}

#pragma warning restore 1591
