/*
 * Holds a typed in-memory table named Seznam with eighteen int, bool, string and decimal columns,
 * and moves it through .NET binary serialization, XML serialization and XmlSerializer schema
 * lookup. The dataset caches its table in a field, and the table caches each of its columns in a
 * field. Rows reach their cells through those cached fields, so every path that rebuilds the
 * schema (deserializing, reading XML, cloning, removing a table) must call InitVars afterwards to
 * rebind them. Construction runs InitClass between BeginInit and EndInit and only then hooks
 * SchemaChanged to the table and relation collections. Row properties wrap cell values in the
 * library's nullable G* types and write back only when the stored value actually changes.
 */
namespace Telvovio.Iissp.Interface {

	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[global::System.Xml.Serialization.XmlRootAttribute("GSspxrekDataSet")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
	public class GSspxrekDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
		/// <summary>
		/// Cached reference to the table named "Seznam" in base.Tables, set by InitClass and reset
		/// by InitVars; it is null whenever no table of that name is present, for example after a
		/// schema without it was read.
		/// </summary>
		private SeznamDataTable tableSeznam;

		/// <summary>
		/// Starts as IncludeSchema; the serialization constructor and ReadXmlSerializable test the
		/// incoming data's mode, while this field only records the mode this instance reports and
		/// is copied by Clone.
		/// </summary>
		private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SeznamDataTable Seznam {
			get {
				return this.tableSeznam;
			}
		}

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

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GSspxrekDataSet() {
			this.BeginInit();
			this.InitClass();
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}

		/// <summary>
		/// Rebuilds the dataset from serialized state; the false passed to the base means this
		/// body, not the base, restores the schema before any row data is read.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected GSspxrekDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context, false) {
			// Binary form: tables come back with the base state, so only the dataset field is
			// rebound; the table's column fields are bound by SeznamDataTable's own serialization
			// constructor, which calls its InitVars.
			if ((this.IsBinarySerialized(info, context) == true)) {
				this.InitVars(false);
				global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			// The XML form stores the schema as one string under the "XmlSchema" key; it is parsed
			// below in either mode.
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			// With an included schema, the schema is parsed into a scratch DataSet first so that a
			// typed SeznamDataTable can be registered before Merge; Merge then finds a table of
			// that name and fills it instead of adding an untyped one.
			if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
				if ((ds.Tables["Seznam"] != null)) {
					// The copy constructor brings over table-level settings only; the columns
					// arrive through Merge below, and InitVars then binds them.
					base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
				}
				// Dataset-level settings are copied by hand before Merge, so constraints and case
				// rules match the source while the schema is merged in.
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				// MissingSchemaAction.Add lets Merge add any tables or columns from the scratch
				// schema that this dataset does not yet have, including every column of Seznam.
				this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
				this.InitVars();
			}
			else {
				// Any other mode reads the schema straight into this instance.
				this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
			}
			// Row data is loaded only after the schema exists, because it needs the tables and
			// columns to land in.
			this.GetSerializationData(info, context);
			// Handlers are hooked last, after all schema changes made while deserializing, so none
			// of those changes call SchemaChanged.
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void InitializeDerivedDataSet() {
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override global::System.Data.DataSet Clone() {
			GSspxrekDataSet cln = ((GSspxrekDataSet)(base.Clone()));
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeTables() {
			return false;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override bool ShouldSerializeRelations() {
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				this.Reset();
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				// Reads both schema and data into the scratch DataSet; Merge then carries the rows
				// into the typed table.
				ds.ReadXml(reader);
				if ((ds.Tables["Seznam"] != null)) {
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
				// Without an included schema the XML is read into the schema this instance already
				// has, and InitVars rebinds in case the read changed the tables.
				this.ReadXml(reader);
				this.InitVars();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
			this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
			stream.Position = 0;
			return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars() {
			this.InitVars(true);
		}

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

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitClass() {
			this.DataSetName = "GSspxrekDataSet";
			this.Prefix = "";
			this.Namespace = "http://www.vendor.example/TR/data/Iissp.GIisspSspxrek/1.0";
			this.Locale = new global::System.Globalization.CultureInfo("en-US");
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableSeznam = new SeznamDataTable();
			base.Tables.Add(this.tableSeznam);
			this.m_ixsxme = "Iissp.GIisspSspxrek";
			this.m_xmeta_ver = 1;
			this.m_xmeta_subver = 0;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private bool ShouldSerializeSeznam() {
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
			GSspxrekDataSet ds = new GSspxrekDataSet();
			global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
			global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
			global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
			// If the set already holds schemas for this target namespace, each one is written out
			// and compared with this dataset's schema; a schema taken as the same one means
			// nothing is added, so calling this twice with one set does not register the schema
			// twice.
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
						// Comparing lengths first skips the byte loop for schemas of a different
						// size; the loop reads both streams in step until s1 is exhausted or a
						// pair of bytes differs.
						if ((s1.Length == s2.Length)) {
							s1.Position = 0;
							s2.Position = 0;
							for (; ((s1.Position != s1.Length) 
										&& (s1.ReadByte() == s2.ReadByte())); ) {
								;
							}
							// Reaching the end of s1 counts as a match, and the type is returned
							// without adding the schema again.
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
			// Reached when no registered schema in the namespace matched, or the set had none; the
			// schema is added and the same type is returned.
			xs.Add(dsSchema);
			return type;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new global::System.Data.DataTableCollection Tables {
			get {
				return base.Tables;
			}
		}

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
		public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
			
			/// <summary>
			/// Cached column references, one per column, created in InitClass and rebound by name
			/// in InitVars; any of them is null while the table lacks that column, for example in a
			/// table made by the copy constructor before Merge has added its columns.
			/// </summary>
			private global::System.Data.DataColumn columnneshoda;
			
			private global::System.Data.DataColumn columnpom;
			
			private global::System.Data.DataColumn columnalternating;
			
			private global::System.Data.DataColumn columnrozdily;
			
			private global::System.Data.DataColumn columnrozdily_txt;
			
			private global::System.Data.DataColumn columnzdroj;
			
			private global::System.Data.DataColumn columnradek_cislo;
			
			private global::System.Data.DataColumn columnnazev;
			
			private global::System.Data.DataColumn columntrida_polozka;
			
			private global::System.Data.DataColumn columnnazev_display;
			
			private global::System.Data.DataColumn columnc_r_sch;
			
			private global::System.Data.DataColumn columnc_r_sch_b;
			
			private global::System.Data.DataColumn columnc_r_zme;
			
			private global::System.Data.DataColumn columnc_r_zme_b;
			
			private global::System.Data.DataColumn columnc_r_kon;
			
			private global::System.Data.DataColumn columnc_r_kon_b;
			
			private global::System.Data.DataColumn columnc_sku;
			
			private global::System.Data.DataColumn columnc_sku_b;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn neshodaColumn {
				get {
					return this.columnneshoda;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn pomColumn {
				get {
					return this.columnpom;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn alternatingColumn {
				get {
					return this.columnalternating;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn rozdilyColumn {
				get {
					return this.columnrozdily;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn rozdily_txtColumn {
				get {
					return this.columnrozdily_txt;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn zdrojColumn {
				get {
					return this.columnzdroj;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn radek_cisloColumn {
				get {
					return this.columnradek_cislo;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn nazevColumn {
				get {
					return this.columnnazev;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn trida_polozkaColumn {
				get {
					return this.columntrida_polozka;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn nazev_displayColumn {
				get {
					return this.columnnazev_display;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn c_r_schColumn {
				get {
					return this.columnc_r_sch;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn c_r_sch_bColumn {
				get {
					return this.columnc_r_sch_b;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn c_r_zmeColumn {
				get {
					return this.columnc_r_zme;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn c_r_zme_bColumn {
				get {
					return this.columnc_r_zme_b;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn c_r_konColumn {
				get {
					return this.columnc_r_kon;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn c_r_kon_bColumn {
				get {
					return this.columnc_r_kon_b;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn c_skuColumn {
				get {
					return this.columnc_sku;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn c_sku_bColumn {
				get {
					return this.columnc_sku_b;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				// Counts rows through the typed Rows wrapper declared below, not through base.Rows
				// directly.
				get {
					return this.Rows.Count;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRow this[int index] {
				// The cast holds because NewRowFromBuilder makes every row this table creates a
				// SeznamRow.
				get {
					return ((SeznamRow)(this.Rows[index]));
				}
			}
			
			/// <summary>
			/// The four typed events are raised from the On* overrides below, each after the
			/// matching base DataTable event has been raised.
			/// </summary>
			public event SeznamRowChangeEventHandler SeznamRowChanging;
			
			public event SeznamRowChangeEventHandler SeznamRowChanged;
			
			public event SeznamRowChangeEventHandler SeznamRowDeleting;
			
			public event SeznamRowChangeEventHandler SeznamRowDeleted;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamDataTable() {
				// The name is set before InitClass, and it is the key the dataset's InitVars looks
				// the table up by.
				this.TableName = "Seznam";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal SeznamDataTable(global::System.Data.DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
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
			protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddSeznamRow(SeznamRow row) {
				this.Rows.Add(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
				return this.Rows.GetEnumerator();
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new SeznamDataTable();
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnneshoda = base.Columns["neshoda"];
				this.columnpom = base.Columns["pom"];
				this.columnalternating = base.Columns["alternating"];
				this.columnrozdily = base.Columns["rozdily"];
				this.columnrozdily_txt = base.Columns["rozdily_txt"];
				this.columnzdroj = base.Columns["zdroj"];
				this.columnradek_cislo = base.Columns["radek_cislo"];
				this.columnnazev = base.Columns["nazev"];
				this.columntrida_polozka = base.Columns["trida_polozka"];
				this.columnnazev_display = base.Columns["nazev_display"];
				this.columnc_r_sch = base.Columns["c_r_sch"];
				this.columnc_r_sch_b = base.Columns["c_r_sch_b"];
				this.columnc_r_zme = base.Columns["c_r_zme"];
				this.columnc_r_zme_b = base.Columns["c_r_zme_b"];
				this.columnc_r_kon = base.Columns["c_r_kon"];
				this.columnc_r_kon_b = base.Columns["c_r_kon_b"];
				this.columnc_sku = base.Columns["c_sku"];
				this.columnc_sku_b = base.Columns["c_sku_b"];
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnneshoda = new global::System.Data.DataColumn("neshoda", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnneshoda);
				this.columnpom = new global::System.Data.DataColumn("pom", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpom);
				this.columnalternating = new global::System.Data.DataColumn("alternating", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnalternating);
				this.columnrozdily = new global::System.Data.DataColumn("rozdily", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrozdily);
				this.columnrozdily_txt = new global::System.Data.DataColumn("rozdily_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnrozdily_txt);
				this.columnzdroj = new global::System.Data.DataColumn("zdroj", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzdroj);
				this.columnradek_cislo = new global::System.Data.DataColumn("radek_cislo", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnradek_cislo);
				this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev);
				this.columntrida_polozka = new global::System.Data.DataColumn("trida_polozka", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntrida_polozka);
				this.columnnazev_display = new global::System.Data.DataColumn("nazev_display", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_display);
				this.columnc_r_sch = new global::System.Data.DataColumn("c_r_sch", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_r_sch);
				this.columnc_r_sch_b = new global::System.Data.DataColumn("c_r_sch_b", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_r_sch_b);
				this.columnc_r_zme = new global::System.Data.DataColumn("c_r_zme", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_r_zme);
				this.columnc_r_zme_b = new global::System.Data.DataColumn("c_r_zme_b", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_r_zme_b);
				this.columnc_r_kon = new global::System.Data.DataColumn("c_r_kon", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_r_kon);
				this.columnc_r_kon_b = new global::System.Data.DataColumn("c_r_kon_b", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_r_kon_b);
				this.columnc_sku = new global::System.Data.DataColumn("c_sku", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_sku);
				this.columnc_sku_b = new global::System.Data.DataColumn("c_sku_b", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnc_sku_b);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRow NewSeznamRow() {
				return ((SeznamRow)(this.NewRow()));
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new SeznamRow(builder);
			}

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

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.SeznamRowDeleted != null)) {
					this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.SeznamRowDeleting != null)) {
					this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveSeznamRow(SeznamRow row) {
				this.Rows.Remove(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				// A throwaway dataset supplies the namespace and the schema; building it runs the
				// full constructor.
				GSspxrekDataSet ds = new GSspxrekDataSet();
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
				// Same registration as in GetTypedDataSetSchema: the schema is skipped if the loop
				// takes a registered one as equal, and added otherwise.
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
			/// Hides DataTable.Rows for callers of this type. Each access wraps base.Rows in a new
			/// typed collection, and every member here that uses this.Rows goes through that
			/// wrapper.
			/// </summary>
			public global::Telvovio.General.GDataRowCollection<SeznamRow> Rows {
				get {
					return new global::Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRow AddSeznamRow(global::Telvovio.General.GInt32 neshoda, global::Telvovio.General.GBoolean pom, global::Telvovio.General.GInt32 alternating, global::Telvovio.General.GInt32 rozdily, global::Telvovio.General.GString rozdily_txt, global::Telvovio.General.GInt32 zdroj, global::Telvovio.General.GString radek_cislo, global::Telvovio.General.GString nazev, global::Telvovio.General.GString trida_polozka, global::Telvovio.General.GString nazev_display, global::Telvovio.General.GDecimal c_r_sch, global::Telvovio.General.GBoolean c_r_sch_b, global::Telvovio.General.GDecimal c_r_zme, global::Telvovio.General.GBoolean c_r_zme_b, global::Telvovio.General.GDecimal c_r_kon, global::Telvovio.General.GBoolean c_r_kon_b, global::Telvovio.General.GDecimal c_sku, global::Telvovio.General.GBoolean c_sku_b) {
					SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
					object[] columnValuesArray = new object[] {
							((neshoda == null) ? (object)null :neshoda.DbValue),
							((pom == null) ? (object)null :pom.DbValue),
							((alternating == null) ? (object)null :alternating.DbValue),
							((rozdily == null) ? (object)null :rozdily.DbValue),
							((rozdily_txt == null) ? (object)null :rozdily_txt.DbValue),
							((zdroj == null) ? (object)null :zdroj.DbValue),
							((radek_cislo == null) ? (object)null :radek_cislo.DbValue),
							((nazev == null) ? (object)null :nazev.DbValue),
							((trida_polozka == null) ? (object)null :trida_polozka.DbValue),
							((nazev_display == null) ? (object)null :nazev_display.DbValue),
							((c_r_sch == null) ? (object)null :c_r_sch.DbValue),
							((c_r_sch_b == null) ? (object)null :c_r_sch_b.DbValue),
							((c_r_zme == null) ? (object)null :c_r_zme.DbValue),
							((c_r_zme_b == null) ? (object)null :c_r_zme_b.DbValue),
							((c_r_kon == null) ? (object)null :c_r_kon.DbValue),
							((c_r_kon_b == null) ? (object)null :c_r_kon_b.DbValue),
							((c_sku == null) ? (object)null :c_sku.DbValue),
							((c_sku_b == null) ? (object)null :c_sku_b.DbValue)};
					// ItemArray is assigned while the row is still detached, so all values are in
					// place before Add, and the row enters the table in one step.
					rowSeznamRow.ItemArray = columnValuesArray;
					this.Rows.Add(rowSeznamRow);
					return rowSeznamRow;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRow AddSeznamRow() {
				// Adds a row whose eighteen cells all hold their defaults, DBNull here, for the
				// caller to fill in afterwards.
				SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
				this.Rows.Add(rowSeznamRow);
				return rowSeznamRow;
			}
			
			/// <summary>
			/// Typed enumeration through the Rows wrapper; the non-generic
			/// IEnumerable.GetEnumerator above uses the same source.
			/// </summary>
			public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
			
			/// <summary>
			/// Owning table, cast once in the constructor; the properties read its column fields on
			/// every access, so a rebind done by InitVars is seen right away.
			/// </summary>
			private SeznamDataTable tableSeznam;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableSeznam = ((SeznamDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GInt32 neshoda {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.neshodaColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.neshodaColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.neshodaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						int tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(int)) 
									|| (tmp != ((int)(fieldValue))))) {
							this[this.tableSeznam.neshodaColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GBoolean pom {
				get {
					return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznam.pomColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.pomColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.pomColumn] = global::System.DBNull.Value;
						}
					}
					else {
						bool tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(bool)) 
									|| (tmp != ((bool)(fieldValue))))) {
							this[this.tableSeznam.pomColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GInt32 alternating {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.alternatingColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.alternatingColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.alternatingColumn] = global::System.DBNull.Value;
						}
					}
					else {
						int tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(int)) 
									|| (tmp != ((int)(fieldValue))))) {
							this[this.tableSeznam.alternatingColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GInt32 rozdily {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.rozdilyColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.rozdilyColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.rozdilyColumn] = global::System.DBNull.Value;
						}
					}
					else {
						int tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(int)) 
									|| (tmp != ((int)(fieldValue))))) {
							this[this.tableSeznam.rozdilyColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString rozdily_txt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.rozdily_txtColumn], ((global::System.UInt16)(this.tableSeznam.rozdily_txtColumn.MaxLength)), true);
				}
				set {
					object fieldValue = this[this.tableSeznam.rozdily_txtColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.rozdily_txtColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(string)) 
									|| (tmp != ((string)(fieldValue))))) {
							this[this.tableSeznam.rozdily_txtColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GInt32 zdroj {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.zdrojColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.zdrojColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.zdrojColumn] = global::System.DBNull.Value;
						}
					}
					else {
						int tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(int)) 
									|| (tmp != ((int)(fieldValue))))) {
							this[this.tableSeznam.zdrojColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString radek_cislo {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.radek_cisloColumn], ((global::System.UInt16)(this.tableSeznam.radek_cisloColumn.MaxLength)), true);
				}
				set {
					object fieldValue = this[this.tableSeznam.radek_cisloColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.radek_cisloColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(string)) 
									|| (tmp != ((string)(fieldValue))))) {
							this[this.tableSeznam.radek_cisloColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString nazev {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], ((global::System.UInt16)(this.tableSeznam.nazevColumn.MaxLength)), true);
				}
				set {
					object fieldValue = this[this.tableSeznam.nazevColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(string)) 
									|| (tmp != ((string)(fieldValue))))) {
							this[this.tableSeznam.nazevColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString trida_polozka {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.trida_polozkaColumn], ((global::System.UInt16)(this.tableSeznam.trida_polozkaColumn.MaxLength)), true);
				}
				set {
					object fieldValue = this[this.tableSeznam.trida_polozkaColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.trida_polozkaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(string)) 
									|| (tmp != ((string)(fieldValue))))) {
							this[this.tableSeznam.trida_polozkaColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GString nazev_display {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_displayColumn], ((global::System.UInt16)(this.tableSeznam.nazev_displayColumn.MaxLength)), true);
				}
				set {
					object fieldValue = this[this.tableSeznam.nazev_displayColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.nazev_displayColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(string)) 
									|| (tmp != ((string)(fieldValue))))) {
							this[this.tableSeznam.nazev_displayColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GDecimal c_r_sch {
				get {
					return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_r_schColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.c_r_schColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.c_r_schColumn] = global::System.DBNull.Value;
						}
					}
					else {
						decimal tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(decimal)) 
									|| (tmp != ((decimal)(fieldValue))))) {
							this[this.tableSeznam.c_r_schColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GBoolean c_r_sch_b {
				get {
					return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_r_sch_bColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.c_r_sch_bColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.c_r_sch_bColumn] = global::System.DBNull.Value;
						}
					}
					else {
						bool tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(bool)) 
									|| (tmp != ((bool)(fieldValue))))) {
							this[this.tableSeznam.c_r_sch_bColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GDecimal c_r_zme {
				get {
					return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_r_zmeColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.c_r_zmeColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.c_r_zmeColumn] = global::System.DBNull.Value;
						}
					}
					else {
						decimal tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(decimal)) 
									|| (tmp != ((decimal)(fieldValue))))) {
							this[this.tableSeznam.c_r_zmeColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GBoolean c_r_zme_b {
				get {
					return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_r_zme_bColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.c_r_zme_bColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.c_r_zme_bColumn] = global::System.DBNull.Value;
						}
					}
					else {
						bool tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(bool)) 
									|| (tmp != ((bool)(fieldValue))))) {
							this[this.tableSeznam.c_r_zme_bColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GDecimal c_r_kon {
				get {
					return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_r_konColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.c_r_konColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.c_r_konColumn] = global::System.DBNull.Value;
						}
					}
					else {
						decimal tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(decimal)) 
									|| (tmp != ((decimal)(fieldValue))))) {
							this[this.tableSeznam.c_r_konColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GBoolean c_r_kon_b {
				get {
					return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_r_kon_bColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.c_r_kon_bColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.c_r_kon_bColumn] = global::System.DBNull.Value;
						}
					}
					else {
						bool tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(bool)) 
									|| (tmp != ((bool)(fieldValue))))) {
							this[this.tableSeznam.c_r_kon_bColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GDecimal c_sku {
				get {
					return global::Telvovio.General.GDecimal.Parse(this[this.tableSeznam.c_skuColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.c_skuColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.c_skuColumn] = global::System.DBNull.Value;
						}
					}
					else {
						decimal tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(decimal)) 
									|| (tmp != ((decimal)(fieldValue))))) {
							this[this.tableSeznam.c_skuColumn] = tmp;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::Telvovio.General.GBoolean c_sku_b {
				get {
					return global::Telvovio.General.GBoolean.Parse(this[this.tableSeznam.c_sku_bColumn]);
				}
				set {
					object fieldValue = this[this.tableSeznam.c_sku_bColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((fieldValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.c_sku_bColumn] = global::System.DBNull.Value;
						}
					}
					else {
						bool tmp = value.BaseValue;
						if (((fieldValue.GetType() != typeof(bool)) 
									|| (tmp != ((bool)(fieldValue))))) {
							this[this.tableSeznam.c_sku_bColumn] = tmp;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
			/// <summary>
			/// Set once by the constructor and exposed read-only, so a handler sees the row and
			/// action the table reported.
			/// </summary>
			private SeznamRow eventRow;
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public SeznamRow Row {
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
		///Enum represents strongly named column names (for Seznam table)
		///</summary>
		public enum ColSeznam : int {
			/// <summary>
			/// Each value equals the ordinal of the same-named column added in InitClass, from 0
			/// for neshoda to 17 for c_sku_b; the match holds only as long as that column order is
			/// kept.
			/// </summary>
			neshoda = 0,
			pom = 1,
			alternating = 2,
			rozdily = 3,
			rozdily_txt = 4,
			zdroj = 5,
			radek_cislo = 6,
			nazev = 7,
			trida_polozka = 8,
			nazev_display = 9,
			c_r_sch = 10,
			c_r_sch_b = 11,
			c_r_zme = 12,
			c_r_zme_b = 13,
			c_r_kon = 14,
			c_r_kon_b = 15,
			c_sku = 16,
			c_sku_b = 17,
		}
		
		/// <summary>
		/// Handler signature shared by the table's four typed row events.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
		public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
	}
}

#pragma warning restore 1591
