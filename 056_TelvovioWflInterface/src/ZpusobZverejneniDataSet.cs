/*
 * Holds rows of a single table named Seznam inside an in-memory DataSet and carries them through
 * binary, XML and schema serialization while keeping typed references current. Construction,
 * Clone, deserialization and XML reads each end in InitVars, which re-reads the Seznam table from
 * Tables and has that table re-read its 43 column fields by name. SeznamRow caches its owning
 * SeznamDataTable and uses those column fields in every property, converting between raw cells and
 * the GString, GInt16, GInt32 and GDateTime wrappers. The table passes the standard row events on
 * as typed events carrying SeznamRowChangeEvent. The two static schema providers add the dataset
 * schema to an XmlSchemaSet only when no byte-identical schema with the same target namespace is
 * already there.
 */
namespace Telvovio.Wfl.Interface {

	/// <summary>
	/// Representation of strongly typed in-memory data set with designer support.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode(tool: "GDataSetGenerator470", version: "474.1.0.0"), global::System.SerializableAttribute(), global::System.ComponentModel.DesignerCategoryAttribute("code"), global::System.ComponentModel.ToolboxItem(true), global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema"), global::System.Xml.Serialization.XmlRootAttribute("ZpusobZverejneniDataSet"), global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	public class ZpusobZverejneniDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
		/// <summary>
		/// Typed reference to the Seznam table. InitClass sets it, InitVars re-reads it, and it
		/// becomes null whenever Tables holds no table of that name, for example after a Remove
		/// makes SchemaChanged call InitVars.
		/// </summary>
		private SeznamDataTable tableSeznam;

		/// <summary>
		/// Returns the cached field and does not look the table up in Tables. Adding a table to
		/// Tables does not refresh the field, because SchemaChanged reacts only to Remove; only an
		/// InitVars call does.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SeznamDataTable Seznam => this.tableSeznam;

		/// <summary>
		/// The mode lives in a field of this class rather than in the base DataSet, which is why
		/// Clone copies it across by hand.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.Browsable(true), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
			get { return _schemaSerializationMode; }
			set { _schemaSerializationMode = value; }
		}
		/// <summary>
		/// Starts as IncludeSchema, and InitClass assigns the same value again during construction.
		/// </summary>
		private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		/// <summary>
		/// Builds the schema inside BeginInit/EndInit so that the table and its columns are set up
		/// as one initialization step. The SchemaChanged handler is attached only after InitClass,
		/// so adding the Seznam table there never triggers InitVars. A single delegate instance is
		/// shared by the Tables and Relations collections.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		public ZpusobZverejneniDataSet() {
			this.BeginInit();
			this.InitClass();
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
			this.EndInit();
		}

		/// <summary>
		/// Restores a dataset from serialization data by one of three paths: binary, XML with the
		/// schema included, or XML without it. Each path ends with typed fields bound to the
		/// restored table, and the SchemaChanged handler is hooked last so that the schema building
		/// in between cannot call InitVars partway through.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		protected ZpusobZverejneniDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context, false) {
			// A binary payload already carries full tables, and the table's own serialization
			// constructor rebinds its columns. InitVars(false) therefore only picks up the table
			// reference, and the method returns before any schema string is read.
			if (this.IsBinarySerialized(info, context)) {
				this.InitVars(false);
				global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			// The schema travels as a string stored under the key XmlSchema. Both remaining
			// branches parse it from an in-memory reader.
			string strSchema = (( global::System.String )(info.GetValue("XmlSchema", typeof(global::System.String))));
			// With the schema included, it is first loaded into a scratch DataSet. That lets an
			// empty typed SeznamDataTable be inserted before Merge, and Merge with
			// MissingSchemaAction.Add then fills that typed table with the columns it lacks.
			if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
				// If the schema holds no table named Seznam, nothing typed is added, and the
				// InitVars call below leaves tableSeznam null.
				if ((ds.Tables["Seznam"] != null)) {
					base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
				}
				// Dataset-level settings are copied from the scratch set before Merge, so the
				// merged content lands under the same name, namespace, locale, case rule and
				// constraint setting.
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				// The false argument means preserveChanges is off. Add means columns missing from
				// the typed table are created from the scratch schema.
				this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
				// Rebinds the typed fields now that Merge has created the columns. Before this
				// point every column field of the new table is still null.
				this.InitVars();
			}
			else {
				// Without the included schema, the schema string is read straight into this
				// dataset.
				base.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
			}
			// Row data is loaded only after the schema is in place, which holds on both branches
			// above.
			base.GetSerializationData(info, context);
			// The handler is attached last, for the reason given on the constructor: schema
			// building above adds tables and must not trigger InitVars through SchemaChanged.
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}

		/// <summary>
		/// Called by the base DataSet. It repeats the BeginInit, InitClass, EndInit sequence of the
		/// public constructor but does not attach SchemaChanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void InitializeDerivedDataSet() {
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public override global::System.Data.DataSet Clone() {
			var cln = (ZpusobZverejneniDataSet)base.Clone();
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override bool ShouldSerializeTables() {
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override bool ShouldSerializeRelations() {
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				// Reset clears the existing tables. Removing Seznam fires SchemaChanged, which
				// calls InitVars and leaves tableSeznam null until the InitVars call at the end of
				// this branch.
				this.Reset();
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				// ReadXml on the scratch set takes both the inline schema and the row data, so
				// Merge below brings rows as well as columns.
				ds.ReadXml(reader);
				// Same insertion as in the serialization constructor: the typed table must exist
				// before Merge so that merged rows become SeznamRow instances.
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
				// Without the included schema, the XML goes straight into this dataset. InitVars
				// then rebinds the fields to whatever columns the read produced.
				base.ReadXml(reader);
				this.InitVars();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
			base.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
			// The stream must be rewound after writing. Otherwise the reader would start at the
			// end and find no content.
			stream.Position = 0;
			return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void InitVars() {
			this.InitVars(true);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		protected virtual void InitVars(bool initTable) {
			// Tables["Seznam"] yields null when no such table exists, and the cast keeps that
			// null. A table of that name that is not a SeznamDataTable makes the cast throw
			// InvalidCastException.
			this.tableSeznam = (( SeznamDataTable )(base.Tables["Seznam"]));
			// The false path is the binary deserialization case, where the table has already
			// rebound its own columns.
			if ((initTable && (this.tableSeznam != null))) {
				this.tableSeznam.InitVars();
			}
			base.UpdateFromNamespace(true);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		private void InitClass() {
			base.DataSetName = "ZpusobZverejneniDataSet";
			base.Prefix = "";
			base.Namespace = "http://data.example/TR/data/Wfl.GWflWflszpv/1.0";
			// The dataset locale is fixed to en-US. A SeznamDataTable built from another table
			// copies that table's locale only when it differs from its own dataset's locale.
			this.Locale = (( global::System.Globalization.CultureInfo )(new global::System.Globalization.CultureInfo("en-US")));
			// EnforceConstraints is false, so the dataset's constraints are not enforced while
			// rows are loaded or edited.
			this.EnforceConstraints = false;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			// After this table is added, the dataset and its tableSeznam field refer to the same
			// instance.
			this.tableSeznam = (( SeznamDataTable )(new SeznamDataTable()));
			base.Tables.Add(this.tableSeznam);

			base.m_ixsxme = "Wfl.GWflWflszpv";
			base.m_xmeta_ver = 1;
			base.m_xmeta_subver = 0;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		private bool ShouldSerializeSeznam() {
			return false;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
			// A throwaway instance is built here only to read its Namespace and produce its
			// schema.
			ZpusobZverejneniDataSet ds = new ZpusobZverejneniDataSet();
			global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
			global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
			// The returned type accepts one element of any name from the dataset's own namespace.
			// Its detailed shape comes from the dataset schema added to xs.
			global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
			type.Particle = sequence;
			global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
			// If the set already has schemas for this target namespace, each one is compared byte
			// for byte with the freshly written schema. This avoids adding a duplicate.
			if (xs.Contains(dsSchema.TargetNamespace)) {
				global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
				global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
				try {
					dsSchema.Write(s1);
					// Only the schemas registered under this target namespace are walked.
					for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
						global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
						// s2 is reused for every candidate, so it is truncated before the next
						// schema is written into it.
						s2.SetLength(0);
						current.Write(s2);
						// Schemas of different lengths cannot match, which skips the byte loop.
						if ((s1.Length == s2.Length)) {
							s1.Position = 0;
							s2.Position = 0;
							// The loop reads one byte from each stream until the end of s1 or a
							// mismatch. For two 500-byte streams that differ at the 37th byte, the
							// loop stops with s1.Position at 37, which is not 500, so the next
							// candidate is tried.
							for (; ((s1.Position != s1.Length) 
										&& (s1.ReadByte() == s2.ReadByte())); ) {
								;
							}
							// If the loop reached the end of s1, the schemas match and xs is left
							// unchanged.
							if ((s1.Position == s1.Length)) {
								return type;
							}
						}
					}
				}
				finally {
					// The streams are closed in finally, so this also happens when the method
					// returns from inside the loop.
					if ((s1 != null)) {
						s1.Close();
					}
					if ((s2 != null)) {
						s2.Close();
					}
				}
			}
			// No identical schema was found, so the dataset schema is added to the set.
			xs.Add(dsSchema);
			return type;
		}

		/// <summary>
		/// Hides the base Tables property while still returning base.Tables. The attribute keeps
		/// designers from serializing it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new global::System.Data.DataTableCollection Tables => base.Tables;

		/// <summary>
		/// Hides the base Relations property in the same way, so designers do not serialize it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new global::System.Data.DataRelationCollection Relations => base.Relations;
		
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCode(tool: "GDataSetGenerator470", version: "474.1.0.0"), global::System.Serializable(), global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator470, global::System.Collections.Generic.IEnumerable<SeznamRow> {
			/// <summary>
			/// One field per column. InitClass fills them when it creates the columns, and InitVars
			/// re-reads them by name from Columns after a clone, a merge or deserialization.
			/// </summary>
			private global::System.Data.DataColumn columnixs_zpv;
			
			private global::System.Data.DataColumn columnnazev;
			
			private global::System.Data.DataColumn columnpopis;
			
			private global::System.Data.DataColumn columnktg_zve;
			
			private global::System.Data.DataColumn columnzpusob_dor;
			
			private global::System.Data.DataColumn columntermin_zve;
			
			private global::System.Data.DataColumn columnixs_esu;
			
			private global::System.Data.DataColumn columnpriz_edit;

			private global::System.Data.DataColumn columnpriz_aut_zve;

			private global::System.Data.DataColumn columnaktivita;

			private global::System.Data.DataColumn columndat_zmena;

			private global::System.Data.DataColumn columnzmenu_prov;

			private global::System.Data.DataColumn columnoperace;

			private global::System.Data.DataColumn columnoperace_txt;

			private global::System.Data.DataColumn columnnazev_op;

			private global::System.Data.DataColumn columnpopis_op;

			private global::System.Data.DataColumn columnurl_ws;

			private global::System.Data.DataColumn columnixs_cer;

			private global::System.Data.DataColumn columnname_ws;

			private global::System.Data.DataColumn columnpass_ws;

			private global::System.Data.DataColumn columnproxy_url;

			private global::System.Data.DataColumn columnname_proxy;

			private global::System.Data.DataColumn columnpass_proxy;

			private global::System.Data.DataColumn columntyp_srv;

			private global::System.Data.DataColumn columnserver;

			private global::System.Data.DataColumn columnuser_server;

			private global::System.Data.DataColumn columnpass_server;

			private global::System.Data.DataColumn columntyp_ag;

			private global::System.Data.DataColumn columnixs_alv_ob_met;

			private global::System.Data.DataColumn columnixs_alv_zve;

			private global::System.Data.DataColumn columnixs_ulz;

			private global::System.Data.DataColumn columnixs_ulz_nazev;

			private global::System.Data.DataColumn columnpriz_zakon;

			private global::System.Data.DataColumn columnpriz_pouziti;

			private global::System.Data.DataColumn columnpovol_typ_soub;
			
			private global::System.Data.DataColumn columnpriz_epk;
			
			private global::System.Data.DataColumn columnmax_pocet_soub;
			
			private global::System.Data.DataColumn columnmax_velikost_soub;
			
			private global::System.Data.DataColumn columnxml_namespace;

			private global::System.Data.DataColumn columnid_rejstriku;
			
			private global::System.Data.DataColumn columnaktivita_wflvszv;

			private global::System.Data.DataColumn columnaktivita_wflsozv;

			private global::System.Data.DataColumn columnpoc_dni_sej;

			/// <summary>
			/// Each Column property returns its cached field, so it is null until InitClass or
			/// InitVars has run, and also when InitVars finds no column of that name.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn ixs_zpvColumn => this.columnixs_zpv;
        
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn nazevColumn => this.columnnazev;
        
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn popisColumn => this.columnpopis;
        
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn ktg_zveColumn => this.columnktg_zve;
        
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn zpusob_dorColumn => this.columnzpusob_dor;
        
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn termin_zveColumn => this.columntermin_zve;
        
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn ixs_esuColumn => this.columnixs_esu;
        
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn priz_editColumn => this.columnpriz_edit;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn priz_aut_zveColumn => this.columnpriz_aut_zve;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn aktivitaColumn => this.columnaktivita;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn dat_zmenaColumn => this.columndat_zmena;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn zmenu_provColumn => this.columnzmenu_prov;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn operaceColumn => this.columnoperace;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn operace_txtColumn => this.columnoperace_txt;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn nazev_opColumn => this.columnnazev_op;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn popis_opColumn => this.columnpopis_op;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn url_wsColumn => this.columnurl_ws;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn ixs_cerColumn => this.columnixs_cer;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn name_wsColumn => this.columnname_ws;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn pass_wsColumn => this.columnpass_ws;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn proxy_urlColumn => this.columnproxy_url;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn name_proxyColumn => this.columnname_proxy;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn pass_proxyColumn => this.columnpass_proxy;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn typ_srvColumn => this.columntyp_srv;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn serverColumn => this.columnserver;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn user_serverColumn => this.columnuser_server;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn pass_serverColumn => this.columnpass_server;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn typ_agColumn => this.columntyp_ag;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn ixs_alv_ob_metColumn => this.columnixs_alv_ob_met;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn ixs_alv_zveColumn => this.columnixs_alv_zve;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn ixs_ulzColumn => this.columnixs_ulz;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn ixs_ulz_nazevColumn => this.columnixs_ulz_nazev;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn priz_zakonColumn => this.columnpriz_zakon;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn priz_pouzitiColumn => this.columnpriz_pouziti;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn povol_typ_soubColumn => this.columnpovol_typ_soub;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn priz_epkColumn => this.columnpriz_epk;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn max_pocet_soubColumn => this.columnmax_pocet_soub;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn max_velikost_soubColumn => this.columnmax_velikost_soub;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn xml_namespaceColumn => this.columnxml_namespace;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn id_rejstrikuColumn => this.columnid_rejstriku;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn aktivita_wflvszvColumn => this.columnaktivita_wflvszv;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn aktivita_wflsozvColumn => this.columnaktivita_wflsozv;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn poc_dni_sejColumn => this.columnpoc_dni_sej;

			/// <summary>
			/// Counts through the Rows property of this class, which wraps base.Rows.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count => this.Rows.Count;

			/// <summary>
			/// The cast holds because NewRowFromBuilder makes every row of this table a SeznamRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow this[int index] => ((SeznamRow)(this.Rows[index]));

			/// <summary>
			/// The four typed events below fire from the matching On... overrides after the base
			/// DataTable has raised its own event.
			/// </summary>
			public event SeznamRowChangeEventHandler SeznamRowChanging;

			public event SeznamRowChangeEventHandler SeznamRowChanged;

			public event SeznamRowChangeEventHandler SeznamRowDeleting;

			public event SeznamRowChangeEventHandler SeznamRowDeleted;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamDataTable() {
				this.TableName = "Seznam";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal SeznamDataTable(global::System.Data.DataTable table) {
				this.TableName = table.TableName;
				// CaseSensitive, Locale and Namespace are copied only when they differ from the
				// source table's dataset. Otherwise the new table keeps its default and takes the
				// setting from the dataset it joins.
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				// Locales are compared by their culture names. For example, en-US on both sides
				// means nothing is copied.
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
				this.InitVars();
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void AddSeznamRow(SeznamRow row) {
				this.Rows.Add(row);
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public override global::System.Data.DataTable Clone() {
				global::Telvovio.Wfl.Interface.ZpusobZverejneniDataSet.SeznamDataTable cln = (( SeznamDataTable )(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new SeznamDataTable();
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal void InitVars() {
				this.columnixs_zpv = base.Columns["ixs_zpv"];
				this.columnnazev = base.Columns["nazev"];
				this.columnpopis = base.Columns["popis"];
				this.columnktg_zve = base.Columns["ktg_zve"];
				this.columnzpusob_dor = base.Columns["zpusob_dor"];
				this.columntermin_zve = base.Columns["termin_zve"];
				this.columnixs_esu = base.Columns["ixs_esu"];
				this.columnpriz_edit = base.Columns["priz_edit"];
				this.columnpriz_aut_zve = base.Columns["priz_aut_zve"];
				this.columnaktivita = base.Columns["aktivita"];
				this.columndat_zmena = base.Columns["dat_zmena"];
				this.columnzmenu_prov = base.Columns["zmenu_prov"];
				this.columnoperace = base.Columns["operace"];
				this.columnoperace_txt = base.Columns["operace_txt"];
				this.columnnazev_op = base.Columns["nazev_op"];
				this.columnpopis_op = base.Columns["popis_op"];
				this.columnurl_ws = base.Columns["url_ws"];
				this.columnixs_cer = base.Columns["ixs_cer"];
				this.columnname_ws = base.Columns["name_ws"];
				this.columnpass_ws = base.Columns["pass_ws"];
				this.columnproxy_url = base.Columns["proxy_url"];
				this.columnname_proxy = base.Columns["name_proxy"];
				this.columnpass_proxy = base.Columns["pass_proxy"];
				this.columntyp_srv = base.Columns["typ_srv"];
				this.columnserver = base.Columns["server"];
				this.columnuser_server = base.Columns["user_server"];
				this.columnpass_server = base.Columns["pass_server"];
				this.columntyp_ag = base.Columns["typ_ag"];
				this.columnixs_alv_ob_met = base.Columns["ixs_alv_ob_met"];
				this.columnixs_alv_zve = base.Columns["ixs_alv_zve"];
				this.columnixs_ulz = base.Columns["ixs_ulz"];
				this.columnixs_ulz_nazev = base.Columns["ixs_ulz_nazev"];
				this.columnpriz_zakon = base.Columns["priz_zakon"];
				this.columnpriz_pouziti = base.Columns["priz_pouziti"];
				this.columnpovol_typ_soub = base.Columns["povol_typ_soub"];
				this.columnpriz_epk = base.Columns["priz_epk"];
				this.columnmax_pocet_soub = base.Columns["max_pocet_soub"];
				this.columnmax_velikost_soub = base.Columns["max_velikost_soub"];
				this.columnxml_namespace = base.Columns["xml_namespace"];
				this.columnid_rejstriku = base.Columns["id_rejstriku"];
				this.columnaktivita_wflvszv = base.Columns["aktivita_wflvszv"];
				this.columnaktivita_wflsozv = base.Columns["aktivita_wflsozv"];
				this.columnpoc_dni_sej = base.Columns["poc_dni_sej"];
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			private void InitClass() {
				// The four-argument DataColumn constructor takes name, type, expression and
				// mapping. A null expression makes a plain stored column, and Element mapping
				// writes it to XML as a child element.
				this.columnixs_zpv = new global::System.Data.DataColumn("ixs_zpv", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_zpv);
				this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev);
				this.columnpopis = new global::System.Data.DataColumn("popis", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpopis);
				this.columnktg_zve = new global::System.Data.DataColumn("ktg_zve", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnktg_zve);
				this.columnzpusob_dor = new global::System.Data.DataColumn("zpusob_dor", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzpusob_dor);
				this.columntermin_zve = new global::System.Data.DataColumn("termin_zve", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntermin_zve);
				this.columnixs_esu = new global::System.Data.DataColumn("ixs_esu", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_esu);
				this.columnpriz_edit = new global::System.Data.DataColumn("priz_edit", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_edit);
				this.columnpriz_aut_zve = new global::System.Data.DataColumn("priz_aut_zve", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_aut_zve);
				this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnaktivita);
				this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columndat_zmena);
				this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnzmenu_prov);
				this.columnoperace = new global::System.Data.DataColumn("operace", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnoperace);
				this.columnoperace_txt = new global::System.Data.DataColumn("operace_txt", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnoperace_txt);
				this.columnnazev_op = new global::System.Data.DataColumn("nazev_op", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_op);
				this.columnpopis_op = new global::System.Data.DataColumn("popis_op", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpopis_op);
				this.columnurl_ws = new global::System.Data.DataColumn("url_ws", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnurl_ws);
				this.columnixs_cer = new global::System.Data.DataColumn("ixs_cer", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_cer);
				this.columnname_ws = new global::System.Data.DataColumn("name_ws", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnname_ws);
				this.columnpass_ws = new global::System.Data.DataColumn("pass_ws", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpass_ws);
				this.columnproxy_url = new global::System.Data.DataColumn("proxy_url", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnproxy_url);
				this.columnname_proxy = new global::System.Data.DataColumn("name_proxy", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnname_proxy);
				this.columnpass_proxy = new global::System.Data.DataColumn("pass_proxy", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpass_proxy);
				this.columntyp_srv = new global::System.Data.DataColumn("typ_srv", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_srv);
				this.columnserver = new global::System.Data.DataColumn("server", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnserver);
				this.columnuser_server = new global::System.Data.DataColumn("user_server", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnuser_server);
				this.columnpass_server = new global::System.Data.DataColumn("pass_server", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpass_server);
				this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_ag);
				this.columnixs_alv_ob_met = new global::System.Data.DataColumn("ixs_alv_ob_met", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_alv_ob_met);
				this.columnixs_alv_zve = new global::System.Data.DataColumn("ixs_alv_zve", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_alv_zve);
				this.columnixs_ulz = new global::System.Data.DataColumn("ixs_ulz", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_ulz);
				this.columnixs_ulz_nazev = new global::System.Data.DataColumn("ixs_ulz_nazev", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnixs_ulz_nazev);
				this.columnpriz_zakon = new global::System.Data.DataColumn("priz_zakon", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_zakon);
				this.columnpriz_pouziti = new global::System.Data.DataColumn("priz_pouziti", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_pouziti);
				this.columnpovol_typ_soub = new global::System.Data.DataColumn("povol_typ_soub", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpovol_typ_soub);
				this.columnpriz_epk = new global::System.Data.DataColumn("priz_epk", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpriz_epk);
				this.columnmax_pocet_soub = new global::System.Data.DataColumn("max_pocet_soub", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnmax_pocet_soub);
				this.columnmax_velikost_soub = new global::System.Data.DataColumn("max_velikost_soub", typeof(global::System.Int32), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnmax_velikost_soub);
				this.columnxml_namespace = new global::System.Data.DataColumn("xml_namespace", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnxml_namespace);
				this.columnid_rejstriku = new global::System.Data.DataColumn("id_rejstriku", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnid_rejstriku);
				this.columnaktivita_wflvszv = new global::System.Data.DataColumn("aktivita_wflvszv", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnaktivita_wflvszv);
				this.columnaktivita_wflsozv = new global::System.Data.DataColumn("aktivita_wflsozv", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnaktivita_wflsozv);
				this.columnpoc_dni_sej = new global::System.Data.DataColumn("poc_dni_sej", typeof(short), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnpoc_dni_sej);
				// Rules are set after all columns exist. Columns marked AllowDBNull false are
				// ixs_zpv, nazev, ktg_zve, zpusob_dor, priz_edit, priz_aut_zve, aktivita,
				// dat_zmena, zmenu_prov, operace, operace_txt, nazev_op, typ_srv, typ_ag,
				// ixs_alv_ob_met, ixs_alv_zve, priz_zakon, aktivita_wflvszv, aktivita_wflsozv and
				// poc_dni_sej.
				this.columnixs_zpv.AllowDBNull = false;
				// MaxLength applies only to string columns. It is also the value each string row
				// property passes to GString.Parse, here 12 for ixs_zpv.
				this.columnixs_zpv.MaxLength = 12;
				this.columnnazev.AllowDBNull = false;
				this.columnnazev.MaxLength = 50;
				this.columnpopis.MaxLength = 100;
				this.columnktg_zve.AllowDBNull = false;
				this.columnzpusob_dor.AllowDBNull = false;
				this.columnixs_esu.MaxLength = 12;
				this.columnpriz_edit.AllowDBNull = false;
				this.columnpriz_aut_zve.AllowDBNull = false;
				this.columnaktivita.AllowDBNull = false;
				this.columndat_zmena.AllowDBNull = false;
				this.columnzmenu_prov.AllowDBNull = false;
				this.columnzmenu_prov.MaxLength = 12;
				this.columnoperace.AllowDBNull = false;
				this.columnoperace_txt.AllowDBNull = false;
				this.columnoperace_txt.MaxLength = 50;
				this.columnnazev_op.AllowDBNull = false;
				this.columnnazev_op.MaxLength = 50;
				this.columnpopis_op.MaxLength = 100;
				this.columnurl_ws.MaxLength = 254;
				this.columnixs_cer.MaxLength = 12;
				this.columnname_ws.MaxLength = 30;
				this.columnpass_ws.MaxLength = 30;
				this.columnproxy_url.MaxLength = 254;
				this.columnname_proxy.MaxLength = 30;
				this.columnpass_proxy.MaxLength = 30;
				this.columntyp_srv.AllowDBNull = false;
				this.columnserver.MaxLength = 254;
				this.columnuser_server.MaxLength = 30;
				this.columnpass_server.MaxLength = 30;
				this.columntyp_ag.AllowDBNull = false;
				this.columnixs_alv_ob_met.AllowDBNull = false;
				this.columnixs_alv_ob_met.MaxLength = 12;
				this.columnixs_alv_zve.AllowDBNull = false;
				this.columnixs_alv_zve.MaxLength = 12;
				this.columnixs_ulz.MaxLength = 12;
				this.columnixs_ulz_nazev.MaxLength = 50;
				this.columnpriz_zakon.AllowDBNull = false;
				this.columnpovol_typ_soub.MaxLength = 254;
				this.columnxml_namespace.MaxLength = 254;
				this.columnid_rejstriku.MaxLength = 50;
				this.columnaktivita_wflvszv.AllowDBNull = false;
				this.columnaktivita_wflsozv.AllowDBNull = false;
				this.columnpoc_dni_sej.AllowDBNull = false;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow NewSeznamRow() {
				return ((SeznamRow)(this.NewRow()));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new SeznamRow(builder);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
					this.SeznamRowChanged(this, new SeznamRowChangeEvent(
						(SeznamRow)(e.Row), 
						e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
					this.SeznamRowChanging(this, new SeznamRowChangeEvent(
						(SeznamRow)(e.Row), 
						e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
					this.SeznamRowDeleted(this, new SeznamRowChangeEvent(
						(SeznamRow)(e.Row), 
						e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
					this.SeznamRowDeleting(this, new SeznamRowChangeEvent(
						(SeznamRow)(e.Row), 
						e.Action));
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void RemoveSeznamRow(SeznamRow row) {
				this.Rows.Remove(row);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				ZpusobZverejneniDataSet ds = new ZpusobZverejneniDataSet();
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				// The first wildcard takes elements from the XML Schema namespace, zero to
				// unbounded, with lax validation. These are inline schema elements.
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				// The second wildcard requires at least one element from the diffgram namespace,
				// also validated laxly. This is the form in which the table's rows travel.
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				// The namespace attribute is fixed to the dataset namespace, read from a throwaway
				// instance.
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "SeznamDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				// Same byte-by-byte duplicate check as in GetTypedDataSetSchema: an identical
				// schema already in xs means the set is left unchanged.
				if (xs.Contains(dsSchema.TargetNamespace)) {
					global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
					try {
						dsSchema.Write(s1);
						for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
							s2.SetLength(0);
							current.Write(s2);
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
				// No identical schema was found, so the dataset schema is added.
				xs.Add(dsSchema);
				return type;
			}

			/// <summary>
			/// Each read creates a new GDataRowCollection around base.Rows. Calls such as Rows.Add
			/// or Rows.Count made inside this class therefore all go through a fresh wrapper.
			/// </summary>
			public Telvovio.General.GDataRowCollection<SeznamRow> Rows => new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow AddSeznamRow(global::Telvovio.General.GString ixs_zpv, global::Telvovio.General.GString nazev, global::Telvovio.General.GString popis, global::Telvovio.General.GInt16 ktg_zve, global::Telvovio.General.GInt16 zpusob_dor, global::Telvovio.General.GInt16 termin_zve, global::Telvovio.General.GString ixs_esu, global::Telvovio.General.GInt16 priz_edit, global::Telvovio.General.GInt16 priz_aut_zve, global::Telvovio.General.GInt16 aktivita, global::Telvovio.General.GDateTime dat_zmena, global::Telvovio.General.GString zmenu_prov, global::Telvovio.General.GInt16 operace, global::Telvovio.General.GString operace_txt, global::Telvovio.General.GString nazev_op, global::Telvovio.General.GString popis_op, global::Telvovio.General.GString url_ws, global::Telvovio.General.GString ixs_cer, global::Telvovio.General.GString name_ws, global::Telvovio.General.GString pass_ws, global::Telvovio.General.GString proxy_url, global::Telvovio.General.GString name_proxy, global::Telvovio.General.GString pass_proxy, global::Telvovio.General.GInt16 typ_srv, global::Telvovio.General.GString server, global::Telvovio.General.GString user_server, global::Telvovio.General.GString pass_server, global::Telvovio.General.GInt16 typ_ag, global::Telvovio.General.GString ixs_alv_ob_met, global::Telvovio.General.GString ixs_alv_zve, global::Telvovio.General.GString ixs_ulz, global::Telvovio.General.GString ixs_ulz_nazev, global::Telvovio.General.GInt16 priz_zakon, global::Telvovio.General.GInt16 priz_pouziti, global::Telvovio.General.GString povol_typ_soub, global::Telvovio.General.GInt16 priz_epk, global::Telvovio.General.GInt16 max_pocet_soub, global::Telvovio.General.GInt32 max_velikost_soub, global::Telvovio.General.GString xml_namespace, global::Telvovio.General.GString id_rejstriku, global::Telvovio.General.GInt16 aktivita_wflvszv, global::Telvovio.General.GInt16 aktivita_wflsozv, global::Telvovio.General.GInt16 poc_dni_sej) {
				SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
				// The array order must stay exactly the order of InitClass. For example, the
				// fourth entry, ktg_zve, lands in column 3, which is a short column.
				object[] columnValuesArray = new object[] {
						((ixs_zpv == null)
								? null
								: ixs_zpv.DbValue),
						((nazev == null)
								? null
								: nazev.DbValue),
						((popis == null)
								? null
								: popis.DbValue),
						((ktg_zve == null)
								? null
								: ktg_zve.DbValue),
						((zpusob_dor == null)
								? null
								: zpusob_dor.DbValue),
						((termin_zve == null)
								? null
								: termin_zve.DbValue),
						((ixs_esu == null)
								? null
								: ixs_esu.DbValue),
						((priz_edit == null)
								? null
								: priz_edit.DbValue),
						((priz_aut_zve == null)
								? null
								: priz_aut_zve.DbValue),
						((aktivita == null)
								? null
								: aktivita.DbValue),
						((dat_zmena == null)
								? null
								: dat_zmena.DbValue),
						((zmenu_prov == null)
								? null
								: zmenu_prov.DbValue),
						((operace == null)
								? null
								: operace.DbValue),
						((operace_txt == null)
								? null
								: operace_txt.DbValue),
						((nazev_op == null)
								? null
								: nazev_op.DbValue),
						((popis_op == null)
								? null
								: popis_op.DbValue),
						((url_ws == null)
								? null
								: url_ws.DbValue),
						((ixs_cer == null)
								? null
								: ixs_cer.DbValue),
						((name_ws == null)
								? null
								: name_ws.DbValue),
						((pass_ws == null)
								? null
								: pass_ws.DbValue),
						((proxy_url == null)
								? null
								: proxy_url.DbValue),
						((name_proxy == null)
								? null
								: name_proxy.DbValue),
						((pass_proxy == null)
								? null
								: pass_proxy.DbValue),
						((typ_srv == null)
								? null
								: typ_srv.DbValue),
						((server == null)
								? null
								: server.DbValue),
						((user_server == null)
								? null
								: user_server.DbValue),
						((pass_server == null)
								? null
								: pass_server.DbValue),
						((typ_ag == null)
								? null
								: typ_ag.DbValue),
						((ixs_alv_ob_met == null)
								? null
								: ixs_alv_ob_met.DbValue),
						((ixs_alv_zve == null)
								? null
								: ixs_alv_zve.DbValue),
						((ixs_ulz == null)
								? null
								: ixs_ulz.DbValue),
						((ixs_ulz_nazev == null)
								? null
								: ixs_ulz_nazev.DbValue),
						((priz_zakon == null)
								? null
								: priz_zakon.DbValue),
						((priz_pouziti == null)
								? null
								: priz_pouziti.DbValue),
						((povol_typ_soub == null)
								? null
								: povol_typ_soub.DbValue),
						((priz_epk == null)
								? null
								: priz_epk.DbValue),
						((max_pocet_soub == null)
								? null
								: max_pocet_soub.DbValue),
						((max_velikost_soub == null)
								? null
								: max_velikost_soub.DbValue),
						((xml_namespace == null)
								? null
								: xml_namespace.DbValue),
						((id_rejstriku == null)
								? null
								: id_rejstriku.DbValue),
						((aktivita_wflvszv == null)
								? null
								: aktivita_wflvszv.DbValue),
						((aktivita_wflsozv == null)
								? null
								: aktivita_wflsozv.DbValue),
						((poc_dni_sej == null)
								? null
								: poc_dni_sej.DbValue)};
				// ItemArray assigns the values by position, so this single assignment writes all
				// 43 columns.
				rowSeznamRow.ItemArray = columnValuesArray;
				// The row is added only after its values are set.
				this.Rows.Add(rowSeznamRow);
				return rowSeznamRow;
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow AddSeznamRow() {
				SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
				this.Rows.Add(rowSeznamRow);
				return rowSeznamRow;
			}

			/// <summary>
			/// The typed enumerator also comes from the Rows wrapper, so foreach over the table
			/// yields SeznamRow items.
			/// </summary>
			public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
				return this.Rows.GetEnumerator();
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCode(tool: "GDataSetGenerator470", version: "474.1.0.0")]
		public class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
			/// <summary>
			/// The owning table, cached as SeznamDataTable so that each property can reach its
			/// column field without a cast.
			/// </summary>
			private SeznamDataTable tableSeznam;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				this.tableSeznam = ((SeznamDataTable)(this.Table));
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString ixs_zpv {
				get {
					// The cell is passed as an object, whether it holds DBNull or a string.
					// MaxLength is narrowed to ushort for Parse.
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zpvColumn], (ushort)this.tableSeznam.ixs_zpvColumn.MaxLength, true);
				}
				set {
					// The current cell is read first so that unchanged values can skip the write.
					object __colValue = this[this.tableSeznam.ixs_zpvColumn];
					// A null wrapper and a wrapper whose IsNull is true are treated the same way:
					// both clear the cell.
					if (((value == null) 
								|| value.IsNull)) {
						// If the cell already holds DBNull, nothing is written, so the DataRow
						// indexer and its change events are not invoked.
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_zpvColumn] = global::System.DBNull.Value;
						}
					}
					else {
						// BaseValue gives the plain string that is stored in the cell.
						string __newValue = value.BaseValue;
						// The type test comes first and short-circuits. A DBNull cell therefore
						// never reaches the string cast, and it is replaced because its type
						// differs. For example, a cell holding "A1" and a new value "A1" leads to
						// no write.
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.ixs_zpvColumn] = __newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString nazev {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.nazevColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.nazevColumn] = __newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString popis {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.popisColumn], (ushort)this.tableSeznam.popisColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.popisColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.popisColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.popisColumn] = __newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 ktg_zve {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.ktg_zveColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.ktg_zveColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ktg_zveColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						// For example, a cell holding (short)3 and a new value 3 match on both
						// type and value, so nothing is written. A new value of 5 passes the
						// second test and is stored.
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.ktg_zveColumn] = __newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 zpusob_dor {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.zpusob_dorColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.zpusob_dorColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.zpusob_dorColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.zpusob_dorColumn] = __newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 termin_zve {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.termin_zveColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.termin_zveColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.termin_zveColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.termin_zveColumn] = __newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString ixs_esu {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_esuColumn], (ushort)this.tableSeznam.ixs_esuColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.ixs_esuColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_esuColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.ixs_esuColumn] = __newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_edit {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_editColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.priz_editColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_editColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.priz_editColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_aut_zve {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_aut_zveColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.priz_aut_zveColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_aut_zveColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.priz_aut_zveColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 aktivita {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.aktivitaColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.aktivitaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.aktivitaColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GDateTime dat_zmena {
				get {
					return global::Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.dat_zmenaColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
						}
					}
					else {
						global::System.DateTime __newValue = value.BaseValue;
						// DateTime equality compares ticks. For example, the same instant held in
						// both the cell and the value leads to no write.
						if (((__colValue.GetType() != typeof(global::System.DateTime)) 
									|| (__newValue != ((global::System.DateTime)(__colValue))))) {
							this[this.tableSeznam.dat_zmenaColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString zmenu_prov {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.zmenu_provColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.zmenu_provColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 operace {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.operaceColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.operaceColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.operaceColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.operaceColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString operace_txt {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.operace_txtColumn], (ushort)this.tableSeznam.operace_txtColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.operace_txtColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.operace_txtColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.operace_txtColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString nazev_op {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_opColumn], (ushort)this.tableSeznam.nazev_opColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.nazev_opColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.nazev_opColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.nazev_opColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString popis_op {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.popis_opColumn], (ushort)this.tableSeznam.popis_opColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.popis_opColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.popis_opColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.popis_opColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString url_ws {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.url_wsColumn], (ushort)this.tableSeznam.url_wsColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.url_wsColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.url_wsColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.url_wsColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString ixs_cer {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_cerColumn], (ushort)this.tableSeznam.ixs_cerColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.ixs_cerColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_cerColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.ixs_cerColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString name_ws {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.name_wsColumn], (ushort)this.tableSeznam.name_wsColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.name_wsColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.name_wsColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.name_wsColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString pass_ws {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.pass_wsColumn], (ushort)this.tableSeznam.pass_wsColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.pass_wsColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.pass_wsColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.pass_wsColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString proxy_url {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.proxy_urlColumn], (ushort)this.tableSeznam.proxy_urlColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.proxy_urlColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.proxy_urlColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.proxy_urlColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString name_proxy {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.name_proxyColumn], (ushort)this.tableSeznam.name_proxyColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.name_proxyColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.name_proxyColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.name_proxyColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString pass_proxy {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.pass_proxyColumn], (ushort)this.tableSeznam.pass_proxyColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.pass_proxyColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.pass_proxyColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.pass_proxyColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 typ_srv {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_srvColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.typ_srvColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.typ_srvColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.typ_srvColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString server {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.serverColumn], (ushort)this.tableSeznam.serverColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.serverColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.serverColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.serverColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString user_server {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.user_serverColumn], (ushort)this.tableSeznam.user_serverColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.user_serverColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.user_serverColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.user_serverColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString pass_server {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.pass_serverColumn], (ushort)this.tableSeznam.pass_serverColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.pass_serverColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.pass_serverColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.pass_serverColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 typ_ag {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.typ_agColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.typ_agColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.typ_agColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString ixs_alv_ob_met {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_alv_ob_metColumn], (ushort)this.tableSeznam.ixs_alv_ob_metColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.ixs_alv_ob_metColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_alv_ob_metColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.ixs_alv_ob_metColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString ixs_alv_zve {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_alv_zveColumn], (ushort)this.tableSeznam.ixs_alv_zveColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.ixs_alv_zveColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_alv_zveColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.ixs_alv_zveColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString ixs_ulz {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulzColumn], (ushort)this.tableSeznam.ixs_ulzColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.ixs_ulzColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_ulzColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.ixs_ulzColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString ixs_ulz_nazev {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_ulz_nazevColumn], (ushort)this.tableSeznam.ixs_ulz_nazevColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.ixs_ulz_nazevColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.ixs_ulz_nazevColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.ixs_ulz_nazevColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_zakon {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_zakonColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.priz_zakonColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_zakonColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.priz_zakonColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_pouziti {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_pouzitiColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.priz_pouzitiColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_pouzitiColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.priz_pouzitiColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString povol_typ_soub {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.povol_typ_soubColumn], (ushort)this.tableSeznam.povol_typ_soubColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.povol_typ_soubColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.povol_typ_soubColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.povol_typ_soubColumn] = __newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 priz_epk {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_epkColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.priz_epkColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.priz_epkColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.priz_epkColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 max_pocet_soub {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.max_pocet_soubColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.max_pocet_soubColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.max_pocet_soubColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.max_pocet_soubColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt32 max_velikost_soub {
				get {
					return global::Telvovio.General.GInt32.Parse(this[this.tableSeznam.max_velikost_soubColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.max_velikost_soubColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.max_velikost_soubColumn] = global::System.DBNull.Value;
						}
					}
					else {
						int __newValue = value.BaseValue;
						// The cell's type must be int exactly. For example, a cell holding 1024
						// and a new value 1024 lead to no write, while DBNull or 2048 leads to a
						// write.
						if (((__colValue.GetType() != typeof(int)) 
									|| (__newValue != ((int)(__colValue))))) {
							this[this.tableSeznam.max_velikost_soubColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString xml_namespace {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.xml_namespaceColumn], (ushort)this.tableSeznam.xml_namespaceColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.xml_namespaceColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.xml_namespaceColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.xml_namespaceColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GString id_rejstriku {
				get {
					return global::Telvovio.General.GString.Parse(this[this.tableSeznam.id_rejstrikuColumn], (ushort)this.tableSeznam.id_rejstrikuColumn.MaxLength, true);
				}
				set {
					object __colValue = this[this.tableSeznam.id_rejstrikuColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.id_rejstrikuColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(string)) 
									|| (__newValue != ((string)(__colValue))))) {
							this[this.tableSeznam.id_rejstrikuColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 aktivita_wflvszv {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivita_wflvszvColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.aktivita_wflvszvColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.aktivita_wflvszvColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.aktivita_wflvszvColumn] = __newValue;
						}
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 aktivita_wflsozv {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivita_wflsozvColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.aktivita_wflsozvColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.aktivita_wflsozvColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.aktivita_wflsozvColumn] = __newValue;
						}
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::Telvovio.General.GInt16 poc_dni_sej {
				get {
					return global::Telvovio.General.GInt16.Parse(this[this.tableSeznam.poc_dni_sejColumn]);
				}
				set {
					object __colValue = this[this.tableSeznam.poc_dni_sejColumn];
					if (((value == null) 
								|| value.IsNull)) {
						if ((__colValue != global::System.DBNull.Value)) {
							this[this.tableSeznam.poc_dni_sejColumn] = global::System.DBNull.Value;
						}
					}
					else {
						short __newValue = value.BaseValue;
						if (((__colValue.GetType() != typeof(short)) 
									|| (__newValue != ((short)(__colValue))))) {
							this[this.tableSeznam.poc_dni_sejColumn] = __newValue;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Row event argument class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCode(tool: "GDataSetGenerator470", version: "474.1.0.0")]
		public class SeznamRowChangeEvent : global::System.EventArgs, global::Telvovio.General.GeneratedBy.GDataSetGenerator470 {
			
			/// <summary>
			/// The row the event refers to, as a SeznamRow.
			/// </summary>
			private SeznamRow eventRow;
			
			/// <summary>
			/// The DataRowAction passed on unchanged from the base event arguments.
			/// </summary>
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public SeznamRow Row => this.eventRow;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataRowAction Action => this.eventAction;
		}
		
		/// <summary>
		/// Each value equals its column's position in the order InitClass creates the columns, from
		/// ixs_zpv at 0 to poc_dni_sej at 42. Changing the InitClass order would break that match.
		/// </summary>
		public enum ColSeznam {
			
			ixs_zpv = 0,
			
			nazev = 1,
			
			popis = 2,
			
			ktg_zve = 3,
			
			zpusob_dor = 4,
			
			termin_zve = 5,
			
			ixs_esu = 6,
			
			priz_edit = 7,

			priz_aut_zve = 8,

			aktivita = 9,

			dat_zmena = 10,

			zmenu_prov = 11,

			operace = 12,

			operace_txt = 13,

			nazev_op = 14,

			popis_op = 15,

			url_ws = 16,

			ixs_cer = 17,

			name_ws = 18,

			pass_ws = 19,

			proxy_url = 20,

			name_proxy = 21,

			pass_proxy = 22,

			typ_srv = 23,

			server = 24,

			user_server = 25,

			pass_server = 26,

			typ_ag = 27,

			ixs_alv_ob_met = 28,

			ixs_alv_zve = 29,

			ixs_ulz = 30,

			ixs_ulz_nazev = 31,

			priz_zakon = 32,

			priz_pouziti = 33,

			povol_typ_soub = 34,
			
			priz_epk = 35,
			
			max_pocet_soub = 36,
			
			max_velikost_soub = 37,
			
			xml_namespace = 38,
			
			id_rejstriku = 39,
			
			aktivita_wflvszv = 40,

			aktivita_wflsozv = 41,

			poc_dni_sej = 42,
		}

		/// <summary>
		/// Handler type for the four typed row events of SeznamDataTable. The sender is the table
		/// that raised the event.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode(tool: "GDataSetGenerator470", version: "474.1.0.0")]
		public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
	}
}
#pragma warning restore 1591
