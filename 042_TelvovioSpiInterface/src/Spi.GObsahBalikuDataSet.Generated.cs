/*
 * Holds a typed ADO.NET DataSet with one table, Seznam, of 63 columns, along with its typed table,
 * typed row, row-change event arguments, a column-ordinal enum and the event delegate. Each
 * constructor path builds or reads the schema first. After any rebuild from XML, serialized data
 * or Clone, InitVars must run so the cached table and column fields point at the live objects,
 * since every typed accessor reads through them. Row properties convert between stored DBNull,
 * string, short, int or DateTime values and the wrapper types GString, GInt16, GInt32, GDate and
 * GDateTime, and write to the row only when the value changes. Two static schema methods describe
 * the set and the table to XmlSerializer, adding the set's schema to a schema set unless a
 * matching copy is already present.
 */
namespace Telvovio.Spi.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
[global::System.Serializable()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
[global::System.Xml.Serialization.XmlRootAttribute("GObsahBalikuDataSet")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
public class GObsahBalikuDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

	/// <summary>
	/// Cached reference to the Seznam table. InitClass sets it on construction and InitVars resets
	/// it after any rebuild. It is null whenever the tables collection holds no table named
	/// "Seznam".
	/// </summary>
	private SeznamDataTable tableSeznam;

	/// <summary>
	/// Returns the cached field rather than looking the table up, so it is only as current as the
	/// last InitClass or InitVars call.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.ComponentModel.Browsable(false)]
	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
	public SeznamDataTable Seznam {
		get {
			return this.tableSeznam;
		}
	}

	/// <summary>
	/// Backed by a field of this class rather than by base state, which is why Clone copies it by
	/// hand onto the copy.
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
	/// Starts as IncludeSchema; InitClass assigns the same value again during construction.
	/// </summary>
	private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

	/// <summary>
	/// InitClass runs between BeginInit and EndInit. The SchemaChanged handler is attached only
	/// after the Seznam table has been added, so it sees later changes only.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public GObsahBalikuDataSet() {
		this.BeginInit();
		this.InitClass();
		// One delegate instance serves both the tables and the relations collection; it acts on
		// removals only.
		global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
		base.Tables.CollectionChanged += schemaChangedHandler1;
		base.Relations.CollectionChanged += schemaChangedHandler1;
		this.EndInit();
	}

	/// <summary>
	/// Passing false as the base's ConstructSchema flag leaves schema and data setup to the body
	/// below, which picks a path from the payload format.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	protected GObsahBalikuDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
			base(info, context, false) {
		// A binary payload returns early. Only the table field is rebound, because InitVars(false)
		// skips the column rebinding, and the removal handler is attached; none of the XML schema
		// steps below run.
		if ((this.IsBinarySerialized(info, context) == true)) {
			this.InitVars(false);
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler1;
			this.Relations.CollectionChanged += schemaChangedHandler1;
			return;
		}
		// The schema arrives as an XML string stored under the "XmlSchema" key of the
		// serialization info.
		string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
		// With an inline schema, the text is first read into a plain DataSet so its Seznam table
		// can be replaced by a typed SeznamDataTable before anything lands in this set.
		if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
			global::System.Data.DataSet ds = new global::System.Data.DataSet();
			ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
			// A typed table is added only when the incoming schema names a "Seznam" table. Its
			// copy constructor takes the name and settings but no columns; the columns arrive with
			// the merge below.
			if ((ds.Tables["Seznam"] != null)) {
				base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
			}
			// Set-level settings come from the temporary set before merging, so the merged content
			// lands in a set with the same name, namespace, locale and case rules.
			this.DataSetName = ds.DataSetName;
			this.Prefix = ds.Prefix;
			this.Namespace = ds.Namespace;
			this.Locale = ds.Locale;
			this.CaseSensitive = ds.CaseSensitive;
			this.EnforceConstraints = ds.EnforceConstraints;
			// MissingSchemaAction.Add lets the merge add the incoming columns, constraints and any
			// extra tables. Without it, the typed table, still empty of columns, would not receive
			// its schema.
			this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
			// Must follow the merge. Until now the typed table had no columns, so every column
			// field is still null and every row property would fail.
			this.InitVars();
		}
		else {
			// Without an inline schema, the schema text is read straight into this set.
			this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
		}
		// Reads the serialized row data into the schema just built, so it has to come after both
		// schema branches.
		this.GetSerializationData(info, context);
		// The handler is attached last, so removals during deserialization itself do not trigger
		// InitVars.
		global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
		base.Tables.CollectionChanged += schemaChangedHandler;
		this.Relations.CollectionChanged += schemaChangedHandler;
	}

	/// <summary>
	/// Builds the fixed schema with the same steps as the public constructor but attaches no
	/// SchemaChanged handler; the base DataSet calls this override when it needs the typed schema
	/// created.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	protected override void InitializeDerivedDataSet() {
		this.BeginInit();
		this.InitClass();
		this.EndInit();
	}

	/// <summary>
	/// base.Clone returns a schema-only copy of the runtime type. InitVars then points the copy's
	/// table and column fields at the copy's own objects instead of this set's, and the
	/// serialization mode is copied by hand because it lives in a field of this class.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public override global::System.Data.DataSet Clone() {
		GObsahBalikuDataSet cln = ((GObsahBalikuDataSet)(base.Clone()));
		cln.InitVars();
		cln.SchemaSerializationMode = this.SchemaSerializationMode;
		return cln;
	}

	/// <summary>
	/// Returning false keeps designer serialization from writing out the Tables collection, whose
	/// content InitClass recreates on every construction.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	protected override bool ShouldSerializeTables() {
		return false;
	}

	/// <summary>
	/// Likewise suppresses the Relations collection; InitClass creates no relations.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	protected override bool ShouldSerializeRelations() {
		return false;
	}

	/// <summary>
	/// Reads content when the set is deserialized through IXmlSerializable. The inline-schema
	/// branch mirrors the serialization constructor, except that the reader supplies schema and
	/// data together.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
		if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
			// Reset removes the table built by InitClass. Without it, adding the typed table below
			// would clash with the existing table of the same name in the same namespace.
			this.Reset();
			global::System.Data.DataSet ds = new global::System.Data.DataSet();
			// ReadXml takes both the inline schema and the rows from the reader into the temporary
			// set.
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
			// This merge brings in the rows as well as the columns, since the temporary set was
			// filled with data.
			this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
			this.InitVars();
		}
		else {
			// Without an inline schema, the XML is read against the schema this set already has,
			// and InitVars then resets the cached fields.
			this.ReadXml(reader);
			this.InitVars();
		}
	}

	/// <summary>
	/// Produces this set's schema as an XmlSchema object by writing it to memory and parsing it
	/// back; both static schema methods call it.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
		System.IO.MemoryStream stream = new System.IO.MemoryStream();
		// An XmlTextWriter given a null encoding writes UTF-8 and leaves out the encoding
		// declaration.
		this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
		// Rewinding is required because the writer leaves the position at the end, where the
		// reader would find nothing to parse.
		stream.Position = 0;
		return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
	}

	/// <summary>
	/// Shorthand that rebinds both the table field and the table's column fields.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal void InitVars() {
		this.InitVars(true);
	}

	/// <summary>
	/// When initTable is false, only the table reference is refreshed and the column fields are
	/// left as they are; the binary deserialization path uses this.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	protected virtual void InitVars(bool initTable) {
		// Looks up the table by name. A missing table yields null, and a plain DataTable stored
		// under that name would make the cast throw InvalidCastException.
		this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
		if ((initTable == true)) {
			// The null check covers sets whose schema came without a Seznam table.
			if ((this.tableSeznam != null)) {
				this.tableSeznam.InitVars();
			}
		}
		this.UpdateFromNamespace(true);
	}

	/// <summary>
	/// Sets the set's fixed identity and settings, then creates the single typed table. The public
	/// constructor and InitializeDerivedDataSet both call it.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void InitClass() {
		this.DataSetName = "GObsahBalikuDataSet";
		this.Prefix = "";
		this.Namespace = "http://www.telvovio.cz/TR/data/Spi.GSpiSpivzup/1.0";
		// A fixed en-US culture keeps the set's locale-dependent behaviour the same on every
		// machine.
		this.Locale = new System.Globalization.CultureInfo("en-US");
		// With EnforceConstraints false, the key constraint declared on the table is not checked
		// while the table belongs to this set, so rows with repeated ixp values can be added
		// without an exception.
		this.EnforceConstraints = false;
		this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
		// The typed table builds all 63 columns and its key in its own constructor, so it is
		// complete before being added.
		this.tableSeznam = new SeznamDataTable();
		base.Tables.Add(this.tableSeznam);
		// Assigns fixed values to three base-class fields: a name string, version 1 and subversion
		// 0.
		this.m_ixsxme = "Spi.GSpiSpivzup";
		this.m_xmeta_ver = 1;
		this.m_xmeta_subver = 0;
	}

	/// <summary>
	/// Returning false keeps designer serialization from writing the Seznam property.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private bool ShouldSerializeSeznam() {
		return false;
	}

	/// <summary>
	/// Resets the cached fields when a table or relation is removed, so Seznam reads null instead
	/// of a table that no longer belongs to the set.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
		// Additions are ignored, because the constructor paths already call InitVars after adding
		// tables.
		if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
			this.InitVars();
		}
	}

	/// <summary>
	/// XmlSerializer calls this through the XmlSchemaProvider attribute on the class. It returns a
	/// complex type whose content is any element from the set's namespace, and it ensures the set's
	/// full schema is in xs.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
		// A complete instance is built only to read its namespace and produce its schema.
		GObsahBalikuDataSet ds = new GObsahBalikuDataSet();
		global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
		global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
		// The wrapper type accepts any element from the set's own namespace; the element
		// definitions themselves live in dsSchema.
		global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
		any.Namespace = ds.Namespace;
		sequence.Items.Add(any);
		type.Particle = sequence;
		global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
		// The comparison is needed only when xs already holds a schema for the same target
		// namespace; otherwise the schema is simply added.
		if (xs.Contains(dsSchema.TargetNamespace)) {
			System.IO.MemoryStream s1 = new System.IO.MemoryStream();
			System.IO.MemoryStream s2 = new System.IO.MemoryStream();
			try {
				global::System.Xml.Schema.XmlSchema schema = null;
				// s1 holds the serialized text of this set's schema and is reused for every
				// comparison.
				dsSchema.Write(s1);
				// Walks each schema xs holds for that namespace, looking for one whose serialized
				// form equals s1.
				for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
					schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
					// Truncating s2 lets one stream be reused for each candidate schema.
					s2.SetLength(0);
					schema.Write(s2);
					// Streams of different lengths cannot match, so the byte scan runs only when
					// the lengths agree.
					if ((s1.Length == s2.Length)) {
						s1.Position = 0;
						s2.Position = 0;
						// Reads both streams in step and stops at the end of s1 or at the first
						// pair of bytes that differ.
						for (; ((s1.Position != s1.Length) 
									&& (s1.ReadByte() == s2.ReadByte())); ) {
							;
						}
						// Reaching the end of s1 counts as a match: the schema is already present,
						// so the type is returned without adding a second copy.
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
		// Reached when xs had no schema for the namespace or none matched, so the set's schema is
		// added before returning.
		xs.Add(dsSchema);
		return type;
	}

	/// <summary>
	/// Hides the inherited collection from designer serialization; it is the same collection as
	/// base.Tables.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
	public new global::System.Data.DataTableCollection Tables {
		get {
			return base.Tables;
		}
	}

	/// <summary>
	/// Hides the inherited relations collection from designer serialization in the same way.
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
        [Serializable()]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow>  {
		
		/// <summary>
		/// The 63 column fields, declared in the same order InitClass creates the columns.
		/// InitClass sets them, and InitVars resets them by column name after merges,
		/// deserialization and Clone.
		/// </summary>
		private global::System.Data.DataColumn columnixp;
		private global::System.Data.DataColumn columnixs_zup;
		private global::System.Data.DataColumn columnpriz_zup;
		private global::System.Data.DataColumn columnpriz_spis;
		private global::System.Data.DataColumn columnixp_spis;
		private global::System.Data.DataColumn columnstav_sul;
		private global::System.Data.DataColumn columnpriz_vyp;
		private global::System.Data.DataColumn columnpriz_skn;
		private global::System.Data.DataColumn columnixs_vsk;
		private global::System.Data.DataColumn columnspis_pl;
		private global::System.Data.DataColumn columnspis_znak;
		private global::System.Data.DataColumn columnskar_znak;
		private global::System.Data.DataColumn columnskar_lhuta;
		private global::System.Data.DataColumn columnnazev;
		private global::System.Data.DataColumn columnakt_znacka;
		private global::System.Data.DataColumn columnixs_su_od;
		private global::System.Data.DataColumn columnixs_spi;
		private global::System.Data.DataColumn columnixs_fun;
		private global::System.Data.DataColumn columndat_vyriz;
		private global::System.Data.DataColumn columndat_pod;
		private global::System.Data.DataColumn columndat_skartace;
		private global::System.Data.DataColumn columndat_prij_spi;
		private global::System.Data.DataColumn columndat_zmena;
		private global::System.Data.DataColumn columnzmenu_prov;
		private global::System.Data.DataColumn columnpoz_skar;
		private global::System.Data.DataColumn columndat_uzav;
		private global::System.Data.DataColumn columnstatus_pis;
		private global::System.Data.DataColumn columnobsah_text;
		private global::System.Data.DataColumn columnixs_zmp_od;
		private global::System.Data.DataColumn columnskar_lhuta_spra;
		private global::System.Data.DataColumn columns_uzav;
		private global::System.Data.DataColumn columnixs_lpc;
		private global::System.Data.DataColumn columns_ele;
		private global::System.Data.DataColumn columns_fyz;
		private global::System.Data.DataColumn columnpriz_neevid;
		private global::System.Data.DataColumn columnk_v;
		private global::System.Data.DataColumn columnstav_k_f;
		private global::System.Data.DataColumn columnixb_sip;
		private global::System.Data.DataColumn columnstav_ext_spi;
		private global::System.Data.DataColumn columnid_ext_spi;
		private global::System.Data.DataColumn columnstav_ext_arch;
		private global::System.Data.DataColumn columnid_ext_arch;
		private global::System.Data.DataColumn columntyp_duv_del;
		private global::System.Data.DataColumn columnixb_neevid;
		private global::System.Data.DataColumn columnrok_skartace;
		private global::System.Data.DataColumn columnixb_nda_4;
		private global::System.Data.DataColumn columnixb_nda_4_a;
		private global::System.Data.DataColumn columntyp_spis;
		private global::System.Data.DataColumn columnpriz_pos_na;
		private global::System.Data.DataColumn columnpoznamka_pos;
		private global::System.Data.DataColumn columnpoznamka;
		private global::System.Data.DataColumn columnnazev_zmenu_prov;
		private global::System.Data.DataColumn columntyp_ag;
		private global::System.Data.DataColumn columndat_zmena_wflspid;
		private global::System.Data.DataColumn columndat_zmena_wflspidxx;
		private global::System.Data.DataColumn columnuzo;
		private global::System.Data.DataColumn columnstav_ext_arch_txt;
		private global::System.Data.DataColumn columnpriz_pos_na_txt;
		private global::System.Data.DataColumn columndoctype_bitmap;
		private global::System.Data.DataColumn columntyp_entity_ico;
		private global::System.Data.DataColumn columnpozice_spis_ico;
		private global::System.Data.DataColumn columnm_vyber;
		private global::System.Data.DataColumn columnm_err;

		/// <summary>
		/// The column accessors return the cached fields without any lookup. Row properties read
		/// and write through them, so they must point at the current table's columns.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixpColumn {
			get {
				return this.columnixp;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixs_zupColumn {
			get {
				return this.columnixs_zup;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn priz_zupColumn {
			get {
				return this.columnpriz_zup;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn priz_spisColumn {
			get {
				return this.columnpriz_spis;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixp_spisColumn {
			get {
				return this.columnixp_spis;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn stav_sulColumn {
			get {
				return this.columnstav_sul;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn priz_vypColumn {
			get {
				return this.columnpriz_vyp;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn priz_sknColumn {
			get {
				return this.columnpriz_skn;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixs_vskColumn {
			get {
				return this.columnixs_vsk;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn spis_plColumn {
			get {
				return this.columnspis_pl;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn spis_znakColumn {
			get {
				return this.columnspis_znak;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn skar_znakColumn {
			get {
				return this.columnskar_znak;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn skar_lhutaColumn {
			get {
				return this.columnskar_lhuta;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn nazevColumn {
			get {
				return this.columnnazev;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn akt_znackaColumn {
			get {
				return this.columnakt_znacka;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixs_su_odColumn {
			get {
				return this.columnixs_su_od;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixs_spiColumn {
			get {
				return this.columnixs_spi;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixs_funColumn {
			get {
				return this.columnixs_fun;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn dat_vyrizColumn {
			get {
				return this.columndat_vyriz;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn dat_podColumn {
			get {
				return this.columndat_pod;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn dat_skartaceColumn {
			get {
				return this.columndat_skartace;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn dat_prij_spiColumn {
			get {
				return this.columndat_prij_spi;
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
		public global::System.Data.DataColumn poz_skarColumn {
			get {
				return this.columnpoz_skar;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn dat_uzavColumn {
			get {
				return this.columndat_uzav;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn status_pisColumn {
			get {
				return this.columnstatus_pis;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn obsah_textColumn {
			get {
				return this.columnobsah_text;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixs_zmp_odColumn {
			get {
				return this.columnixs_zmp_od;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn skar_lhuta_spraColumn {
			get {
				return this.columnskar_lhuta_spra;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn s_uzavColumn {
			get {
				return this.columns_uzav;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixs_lpcColumn {
			get {
				return this.columnixs_lpc;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn s_eleColumn {
			get {
				return this.columns_ele;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn s_fyzColumn {
			get {
				return this.columns_fyz;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn priz_neevidColumn {
			get {
				return this.columnpriz_neevid;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn k_vColumn {
			get {
				return this.columnk_v;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn stav_k_fColumn {
			get {
				return this.columnstav_k_f;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixb_sipColumn {
			get {
				return this.columnixb_sip;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn stav_ext_spiColumn {
			get {
				return this.columnstav_ext_spi;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn id_ext_spiColumn {
			get {
				return this.columnid_ext_spi;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn stav_ext_archColumn {
			get {
				return this.columnstav_ext_arch;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn id_ext_archColumn {
			get {
				return this.columnid_ext_arch;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn typ_duv_delColumn {
			get {
				return this.columntyp_duv_del;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixb_neevidColumn {
			get {
				return this.columnixb_neevid;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn rok_skartaceColumn {
			get {
				return this.columnrok_skartace;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixb_nda_4Column {
			get {
				return this.columnixb_nda_4;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ixb_nda_4_aColumn {
			get {
				return this.columnixb_nda_4_a;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn typ_spisColumn {
			get {
				return this.columntyp_spis;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn priz_pos_naColumn {
			get {
				return this.columnpriz_pos_na;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn poznamka_posColumn {
			get {
				return this.columnpoznamka_pos;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn poznamkaColumn {
			get {
				return this.columnpoznamka;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn nazev_zmenu_provColumn {
			get {
				return this.columnnazev_zmenu_prov;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn typ_agColumn {
			get {
				return this.columntyp_ag;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn dat_zmena_wflspidColumn {
			get {
				return this.columndat_zmena_wflspid;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn dat_zmena_wflspidxxColumn {
			get {
				return this.columndat_zmena_wflspidxx;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn uzoColumn {
			get {
				return this.columnuzo;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn stav_ext_arch_txtColumn {
			get {
				return this.columnstav_ext_arch_txt;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn priz_pos_na_txtColumn {
			get {
				return this.columnpriz_pos_na_txt;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn doctype_bitmapColumn {
			get {
				return this.columndoctype_bitmap;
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
		public global::System.Data.DataColumn m_vyberColumn {
			get {
				return this.columnm_vyber;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn m_errColumn {
			get {
				return this.columnm_err;
			}
		}

		/// <summary>
		/// Reads the count through the Rows wrapper, which is created anew over base.Rows on each
		/// access.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		public int Count {
			get {
				return this.Rows.Count;
			}
		}

		/// <summary>
		/// Casts the row at the given position to SeznamRow. NewRowFromBuilder makes every row this
		/// table creates a SeznamRow, so the cast holds for those rows.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.Runtime.CompilerServices.IndexerName("Item")]
  public SeznamRow this[int index] {
  			get {
				return ((SeznamRow)(this.Rows[index]));
			}
		}
		
		/// <summary>
		/// The four typed events mirror the base row events. The On... overrides raise them right
		/// after the base handlers, wrapping the row and action in a SeznamRowChangeEvent.
		/// </summary>
		public event SeznamRowChangeEventHandler SeznamRowChanging;
		
		public event SeznamRowChangeEventHandler SeznamRowChanged;
		
		public event SeznamRowChangeEventHandler SeznamRowDeleting;
		
		public event SeznamRowChangeEventHandler SeznamRowDeleted;

		/// <summary>
		/// TableName is set before InitClass, so the columns are created on a table already named
		/// "Seznam".
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamDataTable() {
			this.TableName = "Seznam";
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}

		/// <summary>
		/// Used only while rebuilding from a schema. It takes the source table's name and settings
		/// but no columns, which must arrive later by Merge. The source table has to belong to a
		/// DataSet, since its DataSet is read below.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal SeznamDataTable(global::System.Data.DataTable table) {
			this.TableName = table.TableName;
			// Case sensitivity, locale and namespace are copied only when the source table
			// overrides its set's value; otherwise this table inherits them from the set it joins.
			if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
				this.CaseSensitive = table.CaseSensitive;
			}
			// Locales are compared by their string names, so two CultureInfo objects for the same
			// culture count as equal.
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
		/// The base constructor restores the columns from the serialization info; InitVars then
		/// points the typed column fields at them.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
			this.InitVars();
		}

		/// <summary>
		/// The row should come from NewSeznamRow on this table and not be attached yet. It is added
		/// through the Rows wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void AddSeznamRow(SeznamRow row) {
			this.Rows.Add(row);
		}

		/// <summary>
		/// Looks the row up by the ixp value, the column InitClass makes the table's primary key,
		/// and casts the result to SeznamRow.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamRow FindByixp(string ixp) {
			return ((SeznamRow)(this.Rows.Find(new object[] {
						ixp})));
		}

		/// <summary>
		/// The non-generic enumerator comes from the Rows wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return this.Rows.GetEnumerator();
		}

		/// <summary>
		/// The cloned table has its own columns, so InitVars must point its cached fields at them
		/// rather than at this table's columns.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override global::System.Data.DataTable Clone() {
			SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}

		/// <summary>
		/// Lets base operations that create a fresh table of the same kind produce a
		/// SeznamDataTable, which gets its columns from its constructor.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Data.DataTable CreateInstance() {
			return new SeznamDataTable();
		}

		/// <summary>
		/// Looks up each column field by name in the current Columns collection. A name that is
		/// missing leaves its field null, and the matching row property then cannot be used.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars() {
			this.columnixp = base.Columns["ixp"];
			this.columnixs_zup = base.Columns["ixs_zup"];
			this.columnpriz_zup = base.Columns["priz_zup"];
			this.columnpriz_spis = base.Columns["priz_spis"];
			this.columnixp_spis = base.Columns["ixp_spis"];
			this.columnstav_sul = base.Columns["stav_sul"];
			this.columnpriz_vyp = base.Columns["priz_vyp"];
			this.columnpriz_skn = base.Columns["priz_skn"];
			this.columnixs_vsk = base.Columns["ixs_vsk"];
			this.columnspis_pl = base.Columns["spis_pl"];
			this.columnspis_znak = base.Columns["spis_znak"];
			this.columnskar_znak = base.Columns["skar_znak"];
			this.columnskar_lhuta = base.Columns["skar_lhuta"];
			this.columnnazev = base.Columns["nazev"];
			this.columnakt_znacka = base.Columns["akt_znacka"];
			this.columnixs_su_od = base.Columns["ixs_su_od"];
			this.columnixs_spi = base.Columns["ixs_spi"];
			this.columnixs_fun = base.Columns["ixs_fun"];
			this.columndat_vyriz = base.Columns["dat_vyriz"];
			this.columndat_pod = base.Columns["dat_pod"];
			this.columndat_skartace = base.Columns["dat_skartace"];
			this.columndat_prij_spi = base.Columns["dat_prij_spi"];
			this.columndat_zmena = base.Columns["dat_zmena"];
			this.columnzmenu_prov = base.Columns["zmenu_prov"];
			this.columnpoz_skar = base.Columns["poz_skar"];
			this.columndat_uzav = base.Columns["dat_uzav"];
			this.columnstatus_pis = base.Columns["status_pis"];
			this.columnobsah_text = base.Columns["obsah_text"];
			this.columnixs_zmp_od = base.Columns["ixs_zmp_od"];
			this.columnskar_lhuta_spra = base.Columns["skar_lhuta_spra"];
			this.columns_uzav = base.Columns["s_uzav"];
			this.columnixs_lpc = base.Columns["ixs_lpc"];
			this.columns_ele = base.Columns["s_ele"];
			this.columns_fyz = base.Columns["s_fyz"];
			this.columnpriz_neevid = base.Columns["priz_neevid"];
			this.columnk_v = base.Columns["k_v"];
			this.columnstav_k_f = base.Columns["stav_k_f"];
			this.columnixb_sip = base.Columns["ixb_sip"];
			this.columnstav_ext_spi = base.Columns["stav_ext_spi"];
			this.columnid_ext_spi = base.Columns["id_ext_spi"];
			this.columnstav_ext_arch = base.Columns["stav_ext_arch"];
			this.columnid_ext_arch = base.Columns["id_ext_arch"];
			this.columntyp_duv_del = base.Columns["typ_duv_del"];
			this.columnixb_neevid = base.Columns["ixb_neevid"];
			this.columnrok_skartace = base.Columns["rok_skartace"];
			this.columnixb_nda_4 = base.Columns["ixb_nda_4"];
			this.columnixb_nda_4_a = base.Columns["ixb_nda_4_a"];
			this.columntyp_spis = base.Columns["typ_spis"];
			this.columnpriz_pos_na = base.Columns["priz_pos_na"];
			this.columnpoznamka_pos = base.Columns["poznamka_pos"];
			this.columnpoznamka = base.Columns["poznamka"];
			this.columnnazev_zmenu_prov = base.Columns["nazev_zmenu_prov"];
			this.columntyp_ag = base.Columns["typ_ag"];
			this.columndat_zmena_wflspid = base.Columns["dat_zmena_wflspid"];
			this.columndat_zmena_wflspidxx = base.Columns["dat_zmena_wflspidxx"];
			this.columnuzo = base.Columns["uzo"];
			this.columnstav_ext_arch_txt = base.Columns["stav_ext_arch_txt"];
			this.columnpriz_pos_na_txt = base.Columns["priz_pos_na_txt"];
			this.columndoctype_bitmap = base.Columns["doctype_bitmap"];
			this.columntyp_entity_ico = base.Columns["typ_entity_ico"];
			this.columnpozice_spis_ico = base.Columns["pozice_spis_ico"];
			this.columnm_vyber = base.Columns["m_vyber"];
			this.columnm_err = base.Columns["m_err"];
		}

		/// <summary>
		/// Creates the 63 columns in a fixed order, then the primary key, null rules, length limits
		/// and defaults. The ItemArray indices in AddSeznamRow and the ColSeznam ordinals both
		/// depend on that order.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitClass() {
			// MappingType.Element makes each column a child element, not an attribute, when rows
			// are written as XML.
			this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixp);
			this.columnixs_zup = new global::System.Data.DataColumn("ixs_zup", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixs_zup);
			this.columnpriz_zup = new global::System.Data.DataColumn("priz_zup", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpriz_zup);
			this.columnpriz_spis = new global::System.Data.DataColumn("priz_spis", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpriz_spis);
			this.columnixp_spis = new global::System.Data.DataColumn("ixp_spis", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixp_spis);
			this.columnstav_sul = new global::System.Data.DataColumn("stav_sul", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnstav_sul);
			this.columnpriz_vyp = new global::System.Data.DataColumn("priz_vyp", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpriz_vyp);
			this.columnpriz_skn = new global::System.Data.DataColumn("priz_skn", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpriz_skn);
			this.columnixs_vsk = new global::System.Data.DataColumn("ixs_vsk", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixs_vsk);
			this.columnspis_pl = new global::System.Data.DataColumn("spis_pl", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnspis_pl);
			this.columnspis_znak = new global::System.Data.DataColumn("spis_znak", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnspis_znak);
			this.columnskar_znak = new global::System.Data.DataColumn("skar_znak", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnskar_znak);
			this.columnskar_lhuta = new global::System.Data.DataColumn("skar_lhuta", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnskar_lhuta);
			this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnnazev);
			this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnakt_znacka);
			this.columnixs_su_od = new global::System.Data.DataColumn("ixs_su_od", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixs_su_od);
			this.columnixs_spi = new global::System.Data.DataColumn("ixs_spi", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixs_spi);
			this.columnixs_fun = new global::System.Data.DataColumn("ixs_fun", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixs_fun);
			this.columndat_vyriz = new global::System.Data.DataColumn("dat_vyriz", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columndat_vyriz);
			this.columndat_pod = new global::System.Data.DataColumn("dat_pod", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columndat_pod);
			this.columndat_skartace = new global::System.Data.DataColumn("dat_skartace", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columndat_skartace);
			this.columndat_prij_spi = new global::System.Data.DataColumn("dat_prij_spi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columndat_prij_spi);
			this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columndat_zmena);
			this.columnzmenu_prov = new global::System.Data.DataColumn("zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnzmenu_prov);
			this.columnpoz_skar = new global::System.Data.DataColumn("poz_skar", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpoz_skar);
			this.columndat_uzav = new global::System.Data.DataColumn("dat_uzav", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columndat_uzav);
			this.columnstatus_pis = new global::System.Data.DataColumn("status_pis", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnstatus_pis);
			this.columnobsah_text = new global::System.Data.DataColumn("obsah_text", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnobsah_text);
			this.columnixs_zmp_od = new global::System.Data.DataColumn("ixs_zmp_od", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixs_zmp_od);
			this.columnskar_lhuta_spra = new global::System.Data.DataColumn("skar_lhuta_spra", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnskar_lhuta_spra);
			this.columns_uzav = new global::System.Data.DataColumn("s_uzav", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columns_uzav);
			this.columnixs_lpc = new global::System.Data.DataColumn("ixs_lpc", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixs_lpc);
			this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columns_ele);
			this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columns_fyz);
			this.columnpriz_neevid = new global::System.Data.DataColumn("priz_neevid", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpriz_neevid);
			this.columnk_v = new global::System.Data.DataColumn("k_v", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnk_v);
			this.columnstav_k_f = new global::System.Data.DataColumn("stav_k_f", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnstav_k_f);
			this.columnixb_sip = new global::System.Data.DataColumn("ixb_sip", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixb_sip);
			this.columnstav_ext_spi = new global::System.Data.DataColumn("stav_ext_spi", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnstav_ext_spi);
			this.columnid_ext_spi = new global::System.Data.DataColumn("id_ext_spi", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnid_ext_spi);
			this.columnstav_ext_arch = new global::System.Data.DataColumn("stav_ext_arch", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnstav_ext_arch);
			this.columnid_ext_arch = new global::System.Data.DataColumn("id_ext_arch", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnid_ext_arch);
			this.columntyp_duv_del = new global::System.Data.DataColumn("typ_duv_del", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columntyp_duv_del);
			this.columnixb_neevid = new global::System.Data.DataColumn("ixb_neevid", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixb_neevid);
			this.columnrok_skartace = new global::System.Data.DataColumn("rok_skartace", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnrok_skartace);
			this.columnixb_nda_4 = new global::System.Data.DataColumn("ixb_nda_4", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixb_nda_4);
			this.columnixb_nda_4_a = new global::System.Data.DataColumn("ixb_nda_4_a", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnixb_nda_4_a);
			this.columntyp_spis = new global::System.Data.DataColumn("typ_spis", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columntyp_spis);
			this.columnpriz_pos_na = new global::System.Data.DataColumn("priz_pos_na", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpriz_pos_na);
			this.columnpoznamka_pos = new global::System.Data.DataColumn("poznamka_pos", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpoznamka_pos);
			this.columnpoznamka = new global::System.Data.DataColumn("poznamka", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpoznamka);
			this.columnnazev_zmenu_prov = new global::System.Data.DataColumn("nazev_zmenu_prov", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnnazev_zmenu_prov);
			this.columntyp_ag = new global::System.Data.DataColumn("typ_ag", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columntyp_ag);
			this.columndat_zmena_wflspid = new global::System.Data.DataColumn("dat_zmena_wflspid", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columndat_zmena_wflspid);
			this.columndat_zmena_wflspidxx = new global::System.Data.DataColumn("dat_zmena_wflspidxx", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columndat_zmena_wflspidxx);
			this.columnuzo = new global::System.Data.DataColumn("uzo", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnuzo);
			this.columnstav_ext_arch_txt = new global::System.Data.DataColumn("stav_ext_arch_txt", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnstav_ext_arch_txt);
			this.columnpriz_pos_na_txt = new global::System.Data.DataColumn("priz_pos_na_txt", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpriz_pos_na_txt);
			this.columndoctype_bitmap = new global::System.Data.DataColumn("doctype_bitmap", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columndoctype_bitmap);
			this.columntyp_entity_ico = new global::System.Data.DataColumn("typ_entity_ico", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columntyp_entity_ico);
			this.columnpozice_spis_ico = new global::System.Data.DataColumn("pozice_spis_ico", typeof(int), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnpozice_spis_ico);
			this.columnm_vyber = new global::System.Data.DataColumn("m_vyber", typeof(short), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnm_vyber);
			this.columnm_err = new global::System.Data.DataColumn("m_err", typeof(string), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this.columnm_err);
			// Passing true declares the constraint as the primary key, making ixp the table's
			// PrimaryKey, the key that FindByixp searches.
			this.Constraints.Add(new global::System.Data.UniqueConstraint("PrimaryKey", new global::System.Data.DataColumn[] {
							this.columnixp}, true));
			// ixp may not hold DBNull. Unique repeats the uniqueness the key already implies.
			this.columnixp.AllowDBNull = false;
			this.columnixp.Unique = true;
			// These MaxLength values are also what the row getters pass to GString.Parse; ixp, for
			// example, passes 12.
			this.columnixp.MaxLength = 12;
			this.columnixs_zup.MaxLength = 12;
			// AllowDBNull false marks columns that must hold a value. Most are shorts, plus
			// dat_zmena, k_v and several 12-character strings.
			this.columnpriz_zup.AllowDBNull = false;
			this.columnpriz_spis.AllowDBNull = false;
			this.columnixp_spis.MaxLength = 12;
			this.columnpriz_vyp.AllowDBNull = false;
			this.columnpriz_skn.AllowDBNull = false;
			this.columnixs_vsk.MaxLength = 12;
			// String limits range from 1 character for uzo up to 300 for nazev_zmenu_prov.
			this.columnspis_pl.MaxLength = 5;
			this.columnspis_znak.MaxLength = 50;
			this.columnskar_znak.MaxLength = 2;
			this.columnnazev.MaxLength = 100;
			this.columnakt_znacka.MaxLength = 50;
			this.columnixs_su_od.MaxLength = 12;
			this.columnixs_spi.MaxLength = 12;
			this.columnixs_fun.MaxLength = 12;
			// dat_zmena is the only DateTime column that may not be DBNull.
			this.columndat_zmena.AllowDBNull = false;
			this.columnzmenu_prov.AllowDBNull = false;
			this.columnzmenu_prov.MaxLength = 12;
			this.columnpoz_skar.MaxLength = 50;
			this.columnstatus_pis.AllowDBNull = false;
			// obsah_text, poznamka_pos, poznamka and the two _txt columns all share a limit of
			// 254.
			this.columnobsah_text.MaxLength = 254;
			this.columnixs_zmp_od.MaxLength = 12;
			this.columns_uzav.AllowDBNull = false;
			this.columnixs_lpc.AllowDBNull = false;
			this.columnixs_lpc.MaxLength = 12;
			this.columns_ele.AllowDBNull = false;
			this.columns_fyz.AllowDBNull = false;
			this.columnpriz_neevid.AllowDBNull = false;
			this.columnk_v.AllowDBNull = false;
			this.columnstav_k_f.AllowDBNull = false;
			// ixb_sip, ixs_lpc, zmenu_prov, ixb_nda_4 and ixb_nda_4_a are the strings that are
			// both required and limited to 12.
			this.columnixb_sip.AllowDBNull = false;
			this.columnixb_sip.MaxLength = 12;
			this.columnstav_ext_spi.AllowDBNull = false;
			this.columnid_ext_spi.MaxLength = 50;
			this.columnstav_ext_arch.AllowDBNull = false;
			this.columnid_ext_arch.MaxLength = 50;
			this.columntyp_duv_del.AllowDBNull = false;
			this.columnixb_neevid.MaxLength = 12;
			this.columnixb_nda_4.AllowDBNull = false;
			this.columnixb_nda_4.MaxLength = 12;
			this.columnixb_nda_4_a.AllowDBNull = false;
			this.columnixb_nda_4_a.MaxLength = 12;
			this.columntyp_spis.AllowDBNull = false;
			this.columnpriz_pos_na.AllowDBNull = false;
			this.columnpoznamka_pos.MaxLength = 254;
			this.columnpoznamka.MaxLength = 254;
			this.columnnazev_zmenu_prov.MaxLength = 300;
			this.columntyp_ag.AllowDBNull = false;
			// uzo holds at most one character.
			this.columnuzo.MaxLength = 1;
			this.columnstav_ext_arch_txt.MaxLength = 254;
			this.columnpriz_pos_na_txt.MaxLength = 254;
			// These four columns start at 0 in every new row instead of DBNull. m_vyber's default
			// is written as a short to match its column type.
			this.columndoctype_bitmap.DefaultValue = 0;
			this.columntyp_entity_ico.DefaultValue = 0;
			this.columnpozice_spis_ico.DefaultValue = 0;
			// m_err gets neither a MaxLength nor a default, so its MaxLength stays at the
			// DataColumn default of -1.
			this.columnm_vyber.DefaultValue = ((short)(0));
		}

		/// <summary>
		/// Returns a detached row holding the column defaults; it joins the table only when added
		/// with AddSeznamRow or through Rows.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamRow NewSeznamRow() {
			return ((SeznamRow)(this.NewRow()));
		}

		/// <summary>
		/// The base NewRow calls this override, which is why every row the table creates is a
		/// SeznamRow and the casts elsewhere succeed.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
			return new SeznamRow(builder);
		}

		/// <summary>
		/// The base handler runs first, then the typed event if anyone subscribed; each handler
		/// gets the same row and action.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.SeznamRowChanged != null)) {
				this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raised before the change is committed, with the same ordering of base handler then typed
		/// event.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.SeznamRowChanging != null)) {
				this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raised after a row has been deleted, again after the base handling.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.SeznamRowDeleted != null)) {
				this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raised before a delete takes effect, giving typed subscribers a chance to see the row
		/// first.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.SeznamRowDeleting != null)) {
				this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Removes the row through the Rows wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void RemoveSeznamRow(SeznamRow row) {
			this.Rows.Remove(row);
		}

		/// <summary>
		/// XmlSerializer calls this through the XmlSchemaProvider attribute on the table class. It
		/// describes the table's XML as a lax sequence of schema and diffgram content, and ensures
		/// the owning set's schema is in xs.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
			global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
			global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
			// A whole set is built to supply the namespace and the schema, since the table's
			// schema lives in its set's schema.
			GObsahBalikuDataSet ds = new GObsahBalikuDataSet();
			global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
			// The first wildcard accepts zero or more elements from the XML Schema namespace,
			// validated laxly.
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
			// The second wildcard requires a diffgram element. With MinOccurs 1 and the default
			// MaxOccurs of 1, exactly one is expected.
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// The namespace attribute is fixed to the set's namespace and tableTypeName to
			// "SeznamDataTable", which tie the XML to this table type.
			global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "SeznamDataTable";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			// From here the method adds the set's schema exactly as GetTypedDataSetSchema does,
			// skipping the add when xs already holds a byte-identical copy.
			global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
			if (xs.Contains(dsSchema.TargetNamespace)) {
				System.IO.MemoryStream s1 = new System.IO.MemoryStream();
				System.IO.MemoryStream s2 = new System.IO.MemoryStream();
				try {
					global::System.Xml.Schema.XmlSchema schema = null;
					// s1 holds this set's schema text for comparison with each existing schema in
					// the namespace.
					dsSchema.Write(s1);
					for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
						schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
						s2.SetLength(0);
						schema.Write(s2);
						// Only a candidate of equal length goes on to the byte-by-byte scan.
						if ((s1.Length == s2.Length)) {
							s1.Position = 0;
							s2.Position = 0;
							for (; ((s1.Position != s1.Length) 
										&& (s1.ReadByte() == s2.ReadByte())); ) {
								;
							}
							// Reaching the end of s1 means the schema is already present, so no
							// copy is added.
							if ((s1.Position == s1.Length)) {
								return type;
							}
						}
					}
				}
				finally {
					// Both streams are closed whether the method returns from the loop or falls
					// through.
					if ((s1 != null)) {
						s1.Close();
					}
					if ((s2 != null)) {
						s2.Close();
					}
				}
			}
			// No matching schema was found, so the set's schema joins xs.
			xs.Add(dsSchema);
			return type;
		}
                
                /// <summary>
                ///Gets a typed collection of SeznamRow objects.
                ///</summary>
                public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                    // Each access creates a new wrapper over base.Rows; every Rows call in this
                    // class goes through such a wrapper.
                    get {
                        return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                    }
                }

		/// <summary>
		///Adds a SeznamRow row to the typed table.
		///</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamRow AddSeznamRow(Telvovio.General.GString ixp, Telvovio.General.GString ixs_zup, Telvovio.General.GInt16 priz_zup, Telvovio.General.GInt16 priz_spis, Telvovio.General.GString ixp_spis, Telvovio.General.GInt16 stav_sul, Telvovio.General.GInt16 priz_vyp, Telvovio.General.GInt16 priz_skn, Telvovio.General.GString ixs_vsk, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, Telvovio.General.GString skar_znak, Telvovio.General.GInt16 skar_lhuta, Telvovio.General.GString nazev, Telvovio.General.GString akt_znacka, Telvovio.General.GString ixs_su_od, Telvovio.General.GString ixs_spi, Telvovio.General.GString ixs_fun, Telvovio.General.GDate dat_vyriz, Telvovio.General.GDateTime dat_pod, Telvovio.General.GDateTime dat_skartace, Telvovio.General.GDateTime dat_prij_spi, Telvovio.General.GDateTime dat_zmena, Telvovio.General.GString zmenu_prov, Telvovio.General.GString poz_skar, Telvovio.General.GDate dat_uzav, Telvovio.General.GInt16 status_pis, Telvovio.General.GString obsah_text, Telvovio.General.GString ixs_zmp_od, Telvovio.General.GInt16 skar_lhuta_spra, Telvovio.General.GInt16 s_uzav, Telvovio.General.GString ixs_lpc, Telvovio.General.GInt16 s_ele, Telvovio.General.GInt16 s_fyz, Telvovio.General.GInt16 priz_neevid, Telvovio.General.GInt32 k_v, Telvovio.General.GInt16 stav_k_f, Telvovio.General.GString ixb_sip, Telvovio.General.GInt16 stav_ext_spi, Telvovio.General.GString id_ext_spi, Telvovio.General.GInt16 stav_ext_arch, Telvovio.General.GString id_ext_arch, Telvovio.General.GInt16 typ_duv_del, Telvovio.General.GString ixb_neevid, Telvovio.General.GInt16 rok_skartace, Telvovio.General.GString ixb_nda_4, Telvovio.General.GString ixb_nda_4_a, Telvovio.General.GInt16 typ_spis, Telvovio.General.GInt16 priz_pos_na, Telvovio.General.GString poznamka_pos, Telvovio.General.GString poznamka, Telvovio.General.GString nazev_zmenu_prov, Telvovio.General.GInt16 typ_ag, Telvovio.General.GDate dat_zmena_wflspid, Telvovio.General.GDate dat_zmena_wflspidxx, Telvovio.General.GString uzo, Telvovio.General.GString stav_ext_arch_txt, Telvovio.General.GString priz_pos_na_txt, Telvovio.General.GInt32 doctype_bitmap, Telvovio.General.GInt32 typ_entity_ico, Telvovio.General.GInt32 pozice_spis_ico, Telvovio.General.GInt16 m_vyber, Telvovio.General.GString m_err) {
			// Builds a row from 63 wrapper values, one per column in creation order. A null
			// argument leaves that column untouched, so it keeps its default or DBNull.
			SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
			// Slot i of the array belongs to column i. The array length of 63 must equal the
			// column count for the ItemArray assignment to be accepted.
			object[] columnValuesArray = new object[63];

				// Each slot is filled only for a non-null argument, using the wrapper's DbValue;
				// otherwise the slot stays null.
				if (ixp != null) {
					columnValuesArray[0] = ixp.DbValue;
				}
				if (ixs_zup != null) {
					columnValuesArray[1] = ixs_zup.DbValue;
				}
				if (priz_zup != null) {
					columnValuesArray[2] = priz_zup.DbValue;
				}
				if (priz_spis != null) {
					columnValuesArray[3] = priz_spis.DbValue;
				}
				if (ixp_spis != null) {
					columnValuesArray[4] = ixp_spis.DbValue;
				}
				if (stav_sul != null) {
					columnValuesArray[5] = stav_sul.DbValue;
				}
				if (priz_vyp != null) {
					columnValuesArray[6] = priz_vyp.DbValue;
				}
				if (priz_skn != null) {
					columnValuesArray[7] = priz_skn.DbValue;
				}
				if (ixs_vsk != null) {
					columnValuesArray[8] = ixs_vsk.DbValue;
				}
				if (spis_pl != null) {
					columnValuesArray[9] = spis_pl.DbValue;
				}
				if (spis_znak != null) {
					columnValuesArray[10] = spis_znak.DbValue;
				}
				if (skar_znak != null) {
					columnValuesArray[11] = skar_znak.DbValue;
				}
				if (skar_lhuta != null) {
					columnValuesArray[12] = skar_lhuta.DbValue;
				}
				if (nazev != null) {
					columnValuesArray[13] = nazev.DbValue;
				}
				if (akt_znacka != null) {
					columnValuesArray[14] = akt_znacka.DbValue;
				}
				if (ixs_su_od != null) {
					columnValuesArray[15] = ixs_su_od.DbValue;
				}
				if (ixs_spi != null) {
					columnValuesArray[16] = ixs_spi.DbValue;
				}
				if (ixs_fun != null) {
					columnValuesArray[17] = ixs_fun.DbValue;
				}
				if (dat_vyriz != null) {
					columnValuesArray[18] = dat_vyriz.DbValue;
				}
				if (dat_pod != null) {
					columnValuesArray[19] = dat_pod.DbValue;
				}
				if (dat_skartace != null) {
					columnValuesArray[20] = dat_skartace.DbValue;
				}
				if (dat_prij_spi != null) {
					columnValuesArray[21] = dat_prij_spi.DbValue;
				}
				if (dat_zmena != null) {
					columnValuesArray[22] = dat_zmena.DbValue;
				}
				if (zmenu_prov != null) {
					columnValuesArray[23] = zmenu_prov.DbValue;
				}
				if (poz_skar != null) {
					columnValuesArray[24] = poz_skar.DbValue;
				}
				if (dat_uzav != null) {
					columnValuesArray[25] = dat_uzav.DbValue;
				}
				if (status_pis != null) {
					columnValuesArray[26] = status_pis.DbValue;
				}
				if (obsah_text != null) {
					columnValuesArray[27] = obsah_text.DbValue;
				}
				if (ixs_zmp_od != null) {
					columnValuesArray[28] = ixs_zmp_od.DbValue;
				}
				if (skar_lhuta_spra != null) {
					columnValuesArray[29] = skar_lhuta_spra.DbValue;
				}
				if (s_uzav != null) {
					columnValuesArray[30] = s_uzav.DbValue;
				}
				if (ixs_lpc != null) {
					columnValuesArray[31] = ixs_lpc.DbValue;
				}
				if (s_ele != null) {
					columnValuesArray[32] = s_ele.DbValue;
				}
				if (s_fyz != null) {
					columnValuesArray[33] = s_fyz.DbValue;
				}
				if (priz_neevid != null) {
					columnValuesArray[34] = priz_neevid.DbValue;
				}
				if (k_v != null) {
					columnValuesArray[35] = k_v.DbValue;
				}
				if (stav_k_f != null) {
					columnValuesArray[36] = stav_k_f.DbValue;
				}
				if (ixb_sip != null) {
					columnValuesArray[37] = ixb_sip.DbValue;
				}
				if (stav_ext_spi != null) {
					columnValuesArray[38] = stav_ext_spi.DbValue;
				}
				if (id_ext_spi != null) {
					columnValuesArray[39] = id_ext_spi.DbValue;
				}
				if (stav_ext_arch != null) {
					columnValuesArray[40] = stav_ext_arch.DbValue;
				}
				if (id_ext_arch != null) {
					columnValuesArray[41] = id_ext_arch.DbValue;
				}
				if (typ_duv_del != null) {
					columnValuesArray[42] = typ_duv_del.DbValue;
				}
				if (ixb_neevid != null) {
					columnValuesArray[43] = ixb_neevid.DbValue;
				}
				if (rok_skartace != null) {
					columnValuesArray[44] = rok_skartace.DbValue;
				}
				if (ixb_nda_4 != null) {
					columnValuesArray[45] = ixb_nda_4.DbValue;
				}
				if (ixb_nda_4_a != null) {
					columnValuesArray[46] = ixb_nda_4_a.DbValue;
				}
				if (typ_spis != null) {
					columnValuesArray[47] = typ_spis.DbValue;
				}
				if (priz_pos_na != null) {
					columnValuesArray[48] = priz_pos_na.DbValue;
				}
				if (poznamka_pos != null) {
					columnValuesArray[49] = poznamka_pos.DbValue;
				}
				if (poznamka != null) {
					columnValuesArray[50] = poznamka.DbValue;
				}
				if (nazev_zmenu_prov != null) {
					columnValuesArray[51] = nazev_zmenu_prov.DbValue;
				}
				if (typ_ag != null) {
					columnValuesArray[52] = typ_ag.DbValue;
				}
				if (dat_zmena_wflspid != null) {
					columnValuesArray[53] = dat_zmena_wflspid.DbValue;
				}
				if (dat_zmena_wflspidxx != null) {
					columnValuesArray[54] = dat_zmena_wflspidxx.DbValue;
				}
				if (uzo != null) {
					columnValuesArray[55] = uzo.DbValue;
				}
				if (stav_ext_arch_txt != null) {
					columnValuesArray[56] = stav_ext_arch_txt.DbValue;
				}
				if (priz_pos_na_txt != null) {
					columnValuesArray[57] = priz_pos_na_txt.DbValue;
				}
				if (doctype_bitmap != null) {
					columnValuesArray[58] = doctype_bitmap.DbValue;
				}
				if (typ_entity_ico != null) {
					columnValuesArray[59] = typ_entity_ico.DbValue;
				}
				if (pozice_spis_ico != null) {
					columnValuesArray[60] = pozice_spis_ico.DbValue;
				}
				if (m_vyber != null) {
					columnValuesArray[61] = m_vyber.DbValue;
				}
				if (m_err != null) {
					columnValuesArray[62] = m_err.DbValue;
				}
				
				// Null slots are skipped when ItemArray is set. Passing null for doctype_bitmap
				// keeps its default 0, while a null priz_zup leaves DBNull in a column marked not
				// nullable.
				rowSeznamRow.ItemArray = columnValuesArray;
				// The row is attached through the Rows wrapper only after all values are in place,
				// so row events report the finished values.
				this.Rows.Add(rowSeznamRow);
			return rowSeznamRow;
		}
		
		/// <summary>
		///Adds a SeznamRow row to the typed table.
		///</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamRow AddSeznamRow() {
			// Adds a row holding only defaults: 0 in doctype_bitmap, typ_entity_ico,
			// pozice_spis_ico and m_vyber, and DBNull in every other column.
			SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
			this.Rows.Add(rowSeznamRow);
			return rowSeznamRow;
		}

		/// <summary>
		/// Casts the Rows wrapper's enumerator to the generic SeznamRow enumerator; derived classes
		/// may override it.
		/// </summary>
		public virtual System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
			return ((System.Collections.Generic.IEnumerator<SeznamRow>)(this.Rows.GetEnumerator()));
		}
	}
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478  {
		
		/// <summary>
		/// Typed table of the row, cached once so every property can reach its column objects
		/// without a lookup.
		/// </summary>
		private SeznamDataTable tableSeznam;

		/// <summary>
		/// Only the table's NewRowFromBuilder creates rows, so Table is always a SeznamDataTable
		/// here and the cast holds.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
				base(rb) {
			this.tableSeznam = ((SeznamDataTable)(this.Table));
		}

		/// <summary>
		/// Column 0 and the primary key, a non-nullable string capped at 12. The getter passes the
		/// raw stored object, DBNull included, to GString.Parse with the column's MaxLength of 12.
		/// The setter writes only when the stored value actually differs.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixp {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixpColumn], (ushort)this.tableSeznam.ixpColumn.MaxLength, true);
			}
			// Null or an IsNull wrapper stores DBNull, but only if the cell is not already DBNull,
			// so clearing twice writes once and raises change events once.
			set {
				object val = this[this.tableSeznam.ixpColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixpColumn] = global::System.DBNull.Value;
					}
				}
				else {
					// The type test runs first so the string cast never meets DBNull. A cell
					// holding DBNull fails the test and is overwritten; a cell already holding the
					// same string is left alone, so an unchanged row does not become modified.
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixpColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 1, a nullable string capped at 12, read and written through the same length-aware
		/// parse and change-only setter as ixp.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixs_zup {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zupColumn], (ushort)this.tableSeznam.ixs_zupColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixs_zupColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixs_zupColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixs_zupColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 2, a non-nullable short. GInt16.Parse takes the stored object directly, without a
		/// length argument.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 priz_zup {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_zupColumn]);
			}
			set {
				object val = this[this.tableSeznam.priz_zupColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.priz_zupColumn] = global::System.DBNull.Value;
					}
				}
				else {
					// The stored value is compared as a short. Assigning 3 over a stored 3 writes
					// nothing, while assigning 3 over DBNull fails the type test and writes 3.
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.priz_zupColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 3, a non-nullable short, read through GInt16.Parse and written only on change.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 priz_spis {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_spisColumn]);
			}
			set {
				object val = this[this.tableSeznam.priz_spisColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.priz_spisColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.priz_spisColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 4, a nullable string limited to 12, parsed with that limit on every read.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixp_spis {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixp_spisColumn], (ushort)this.tableSeznam.ixp_spisColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixp_spisColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixp_spisColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixp_spisColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 5, a short that, unlike the priz_ columns around it, allows DBNull, so a cleared
		/// value is an ordinary stored state.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 stav_sul {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_sulColumn]);
			}
			set {
				object val = this[this.tableSeznam.stav_sulColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.stav_sulColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.stav_sulColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 6, a non-nullable short; assigning the value already stored is skipped.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 priz_vyp {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_vypColumn]);
			}
			set {
				object val = this[this.tableSeznam.priz_vypColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.priz_vypColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.priz_vypColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 7, a non-nullable short with the same change-only setter.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 priz_skn {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_sknColumn]);
			}
			set {
				object val = this[this.tableSeznam.priz_sknColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.priz_sknColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.priz_sknColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 8, a nullable string capped at 12 characters.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixs_vsk {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_vskColumn], (ushort)this.tableSeznam.ixs_vskColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixs_vskColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixs_vskColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixs_vskColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 9, a nullable string whose MaxLength of 5 is passed to GString.Parse on each
		/// read.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(5, 0)]
        public Telvovio.General.GString spis_pl {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_plColumn], (ushort)this.tableSeznam.spis_plColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.spis_plColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.spis_plColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.spis_plColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 10, a nullable string with a limit of 50 characters.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(50, 0)]
        public Telvovio.General.GString spis_znak {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.spis_znakColumn], (ushort)this.tableSeznam.spis_znakColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.spis_znakColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.spis_znakColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.spis_znakColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 11, a nullable string limited to 2 characters, passed to GString.Parse as 2.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(2, 0)]
        public Telvovio.General.GString skar_znak {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znakColumn], (ushort)this.tableSeznam.skar_znakColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.skar_znakColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.skar_znakColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.skar_znakColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 12, a nullable short; assigning null clears it to DBNull.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 skar_lhuta {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhutaColumn]);
			}
			set {
				object val = this[this.tableSeznam.skar_lhutaColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.skar_lhutaColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.skar_lhutaColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 13, a nullable string of up to 100 characters.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(100, 0)]
        public Telvovio.General.GString nazev {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.nazevColumn], (ushort)this.tableSeznam.nazevColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.nazevColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.nazevColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.nazevColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 14, a nullable string with a 50-character limit.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(50, 0)]
        public Telvovio.General.GString akt_znacka {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.akt_znackaColumn], (ushort)this.tableSeznam.akt_znackaColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.akt_znackaColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.akt_znackaColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.akt_znackaColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 15, a nullable string capped at 12.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixs_su_od {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_su_odColumn], (ushort)this.tableSeznam.ixs_su_odColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixs_su_odColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixs_su_odColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixs_su_odColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 16, a nullable string capped at 12.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixs_spi {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_spiColumn], (ushort)this.tableSeznam.ixs_spiColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixs_spiColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixs_spiColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixs_spiColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 17, a nullable string capped at 12.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixs_fun {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_funColumn], (ushort)this.tableSeznam.ixs_funColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixs_funColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixs_funColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixs_funColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 18, stored as DateTime but exposed through GDate. The getter uses GDate.Parse,
		/// while the setter stores BaseValue as a full DateTime.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GDate dat_vyriz {
			get {
				return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_vyrizColumn]);
			}
			set {
				object val = this[this.tableSeznam.dat_vyrizColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.dat_vyrizColumn] = global::System.DBNull.Value;
					}
				}
				else {
					// DateTime's != compares ticks only, so assigning the same instant with a
					// different DateTimeKind counts as no change and is not written.
					global::System.DateTime tempVal = value.BaseValue;
					if ((val.GetType() != typeof(global::System.DateTime))
								|| (tempVal != ((global::System.DateTime)(val)))) {
						this[this.tableSeznam.dat_vyrizColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 19, a nullable DateTime exposed as GDateTime, whereas dat_vyriz exposes the same
		/// column type as GDate.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GDateTime dat_pod {
			get {
				return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_podColumn]);
			}
			set {
				object val = this[this.tableSeznam.dat_podColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.dat_podColumn] = global::System.DBNull.Value;
					}
				}
				else {
					global::System.DateTime tempVal = value.BaseValue;
					if ((val.GetType() != typeof(global::System.DateTime))
								|| (tempVal != ((global::System.DateTime)(val)))) {
						this[this.tableSeznam.dat_podColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 20, a nullable DateTime exposed as GDateTime.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GDateTime dat_skartace {
			get {
				return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_skartaceColumn]);
			}
			set {
				object val = this[this.tableSeznam.dat_skartaceColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.dat_skartaceColumn] = global::System.DBNull.Value;
					}
				}
				else {
					global::System.DateTime tempVal = value.BaseValue;
					if ((val.GetType() != typeof(global::System.DateTime))
								|| (tempVal != ((global::System.DateTime)(val)))) {
						this[this.tableSeznam.dat_skartaceColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 21, a nullable DateTime exposed as GDateTime.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GDateTime dat_prij_spi {
			get {
				return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_prij_spiColumn]);
			}
			set {
				object val = this[this.tableSeznam.dat_prij_spiColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.dat_prij_spiColumn] = global::System.DBNull.Value;
					}
				}
				else {
					global::System.DateTime tempVal = value.BaseValue;
					if ((val.GetType() != typeof(global::System.DateTime))
								|| (tempVal != ((global::System.DateTime)(val)))) {
						this[this.tableSeznam.dat_prij_spiColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 22, the only DateTime column marked not nullable, exposed as GDateTime.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GDateTime dat_zmena {
			get {
				return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
			}
			set {
				object val = this[this.tableSeznam.dat_zmenaColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.dat_zmenaColumn] = global::System.DBNull.Value;
					}
				}
				else {
					global::System.DateTime tempVal = value.BaseValue;
					if ((val.GetType() != typeof(global::System.DateTime))
								|| (tempVal != ((global::System.DateTime)(val)))) {
						this[this.tableSeznam.dat_zmenaColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 23, a non-nullable string capped at 12.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString zmenu_prov {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.zmenu_provColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.zmenu_provColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.zmenu_provColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 24, a nullable string with a 50-character limit.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(50, 0)]
        public Telvovio.General.GString poz_skar {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.poz_skarColumn], (ushort)this.tableSeznam.poz_skarColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.poz_skarColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.poz_skarColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.poz_skarColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 25, a nullable DateTime exposed through GDate like dat_vyriz.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GDate dat_uzav {
			get {
				return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_uzavColumn]);
			}
			set {
				object val = this[this.tableSeznam.dat_uzavColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.dat_uzavColumn] = global::System.DBNull.Value;
					}
				}
				else {
					global::System.DateTime tempVal = value.BaseValue;
					if ((val.GetType() != typeof(global::System.DateTime))
								|| (tempVal != ((global::System.DateTime)(val)))) {
						this[this.tableSeznam.dat_uzavColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 26, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 status_pis {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.status_pisColumn]);
			}
			set {
				object val = this[this.tableSeznam.status_pisColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.status_pisColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.status_pisColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 27, a nullable string limited to 254, the limit GString.Parse receives.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(254, 0)]
        public Telvovio.General.GString obsah_text {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.obsah_textColumn], (ushort)this.tableSeznam.obsah_textColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.obsah_textColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.obsah_textColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.obsah_textColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 28, a nullable string capped at 12.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixs_zmp_od {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_zmp_odColumn], (ushort)this.tableSeznam.ixs_zmp_odColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixs_zmp_odColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixs_zmp_odColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixs_zmp_odColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 29, a nullable short, unlike the non-nullable shorts that follow it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 skar_lhuta_spra {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhuta_spraColumn]);
			}
			set {
				object val = this[this.tableSeznam.skar_lhuta_spraColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.skar_lhuta_spraColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.skar_lhuta_spraColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 30, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 s_uzav {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_uzavColumn]);
			}
			set {
				object val = this[this.tableSeznam.s_uzavColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.s_uzavColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.s_uzavColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 31, a non-nullable string capped at 12.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixs_lpc {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_lpcColumn], (ushort)this.tableSeznam.ixs_lpcColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixs_lpcColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixs_lpcColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixs_lpcColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 32, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 s_ele {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_eleColumn]);
			}
			set {
				object val = this[this.tableSeznam.s_eleColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.s_eleColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.s_eleColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 33, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 s_fyz {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.s_fyzColumn]);
			}
			set {
				object val = this[this.tableSeznam.s_fyzColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.s_fyzColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.s_fyzColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 34, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 priz_neevid {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_neevidColumn]);
			}
			set {
				object val = this[this.tableSeznam.priz_neevidColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.priz_neevidColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.priz_neevidColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 35, a non-nullable int, read through GInt32.Parse.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt32 k_v {
			get {
				return Telvovio.General.GInt32.Parse(this[this.tableSeznam.k_vColumn]);
			}
			set {
				object val = this[this.tableSeznam.k_vColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.k_vColumn] = global::System.DBNull.Value;
					}
				}
				else {
					// The stored value is compared as an int. A stored short or DBNull fails the
					// type test and is replaced by the int value.
					int tempVal = value.BaseValue;
					if ((val.GetType() != typeof(int))
								|| (tempVal != ((int)(val)))) {
						this[this.tableSeznam.k_vColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 36, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 stav_k_f {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_k_fColumn]);
			}
			set {
				object val = this[this.tableSeznam.stav_k_fColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.stav_k_fColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.stav_k_fColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 37, a non-nullable string capped at 12.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixb_sip {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixb_sipColumn], (ushort)this.tableSeznam.ixb_sipColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixb_sipColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixb_sipColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixb_sipColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 38, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 stav_ext_spi {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_ext_spiColumn]);
			}
			set {
				object val = this[this.tableSeznam.stav_ext_spiColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.stav_ext_spiColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.stav_ext_spiColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 39, a nullable string with a 50-character limit.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(50, 0)]
        public Telvovio.General.GString id_ext_spi {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.id_ext_spiColumn], (ushort)this.tableSeznam.id_ext_spiColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.id_ext_spiColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.id_ext_spiColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.id_ext_spiColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 40, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 stav_ext_arch {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.stav_ext_archColumn]);
			}
			set {
				object val = this[this.tableSeznam.stav_ext_archColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.stav_ext_archColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.stav_ext_archColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 41, a nullable string limited to 50.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(50, 0)]
        public Telvovio.General.GString id_ext_arch {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.id_ext_archColumn], (ushort)this.tableSeznam.id_ext_archColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.id_ext_archColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.id_ext_archColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.id_ext_archColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 42, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 typ_duv_del {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_duv_delColumn]);
			}
			set {
				object val = this[this.tableSeznam.typ_duv_delColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.typ_duv_delColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.typ_duv_delColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 43, a nullable string capped at 12.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixb_neevid {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixb_neevidColumn], (ushort)this.tableSeznam.ixb_neevidColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixb_neevidColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixb_neevidColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixb_neevidColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 44, a nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 rok_skartace {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rok_skartaceColumn]);
			}
			set {
				object val = this[this.tableSeznam.rok_skartaceColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.rok_skartaceColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.rok_skartaceColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 45, a non-nullable string capped at 12.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixb_nda_4 {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixb_nda_4Column], (ushort)this.tableSeznam.ixb_nda_4Column.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixb_nda_4Column];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixb_nda_4Column] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixb_nda_4Column] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 46, a non-nullable string capped at 12.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString ixb_nda_4_a {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.ixb_nda_4_aColumn], (ushort)this.tableSeznam.ixb_nda_4_aColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.ixb_nda_4_aColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.ixb_nda_4_aColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.ixb_nda_4_aColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 47, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 typ_spis {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_spisColumn]);
			}
			set {
				object val = this[this.tableSeznam.typ_spisColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.typ_spisColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.typ_spisColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 48, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 priz_pos_na {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_pos_naColumn]);
			}
			set {
				object val = this[this.tableSeznam.priz_pos_naColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.priz_pos_naColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.priz_pos_naColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 49, a nullable string limited to 254.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(254, 0)]
        public Telvovio.General.GString poznamka_pos {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamka_posColumn], (ushort)this.tableSeznam.poznamka_posColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.poznamka_posColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.poznamka_posColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.poznamka_posColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 50, a nullable string limited to 254.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(254, 0)]
        public Telvovio.General.GString poznamka {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.poznamkaColumn], (ushort)this.tableSeznam.poznamkaColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.poznamkaColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.poznamkaColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.poznamkaColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 51, a nullable string with the table's largest limit, 300, passed to
		/// GString.Parse.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(300, 0)]
        public Telvovio.General.GString nazev_zmenu_prov {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.nazev_zmenu_provColumn], (ushort)this.tableSeznam.nazev_zmenu_provColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.nazev_zmenu_provColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.nazev_zmenu_provColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.nazev_zmenu_provColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 52, a non-nullable short.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 typ_ag {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.typ_agColumn]);
			}
			set {
				object val = this[this.tableSeznam.typ_agColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.typ_agColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.typ_agColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 53, a nullable DateTime exposed through GDate.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GDate dat_zmena_wflspid {
			get {
				return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_zmena_wflspidColumn]);
			}
			set {
				object val = this[this.tableSeznam.dat_zmena_wflspidColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.dat_zmena_wflspidColumn] = global::System.DBNull.Value;
					}
				}
				else {
					global::System.DateTime tempVal = value.BaseValue;
					if ((val.GetType() != typeof(global::System.DateTime))
								|| (tempVal != ((global::System.DateTime)(val)))) {
						this[this.tableSeznam.dat_zmena_wflspidColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 54, a nullable DateTime exposed through GDate.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GDate dat_zmena_wflspidxx {
			get {
				return Telvovio.General.GDate.Parse(this[this.tableSeznam.dat_zmena_wflspidxxColumn]);
			}
			set {
				object val = this[this.tableSeznam.dat_zmena_wflspidxxColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.dat_zmena_wflspidxxColumn] = global::System.DBNull.Value;
					}
				}
				else {
					global::System.DateTime tempVal = value.BaseValue;
					if ((val.GetType() != typeof(global::System.DateTime))
								|| (tempVal != ((global::System.DateTime)(val)))) {
						this[this.tableSeznam.dat_zmena_wflspidxxColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 55, a nullable string of at most one character, so GString.Parse receives 1.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(1, 0)]
        public Telvovio.General.GString uzo {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.uzoColumn], (ushort)this.tableSeznam.uzoColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.uzoColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.uzoColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.uzoColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 56, a nullable string limited to 254.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(254, 0)]
        public Telvovio.General.GString stav_ext_arch_txt {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.stav_ext_arch_txtColumn], (ushort)this.tableSeznam.stav_ext_arch_txtColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.stav_ext_arch_txtColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.stav_ext_arch_txtColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.stav_ext_arch_txtColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 57, a nullable string limited to 254.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Telvovio.General.GLengthAttribute(254, 0)]
        public Telvovio.General.GString priz_pos_na_txt {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.priz_pos_na_txtColumn], (ushort)this.tableSeznam.priz_pos_na_txtColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.priz_pos_na_txtColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.priz_pos_na_txtColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.priz_pos_na_txtColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 58, an int whose default is 0, so a new row reads 0 here rather than a null
		/// wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt32 doctype_bitmap {
			get {
				return Telvovio.General.GInt32.Parse(this[this.tableSeznam.doctype_bitmapColumn]);
			}
			set {
				object val = this[this.tableSeznam.doctype_bitmapColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.doctype_bitmapColumn] = global::System.DBNull.Value;
					}
				}
				else {
					int tempVal = value.BaseValue;
					if ((val.GetType() != typeof(int))
								|| (tempVal != ((int)(val)))) {
						this[this.tableSeznam.doctype_bitmapColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 59, an int defaulting to 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt32 typ_entity_ico {
			get {
				return Telvovio.General.GInt32.Parse(this[this.tableSeznam.typ_entity_icoColumn]);
			}
			set {
				object val = this[this.tableSeznam.typ_entity_icoColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.typ_entity_icoColumn] = global::System.DBNull.Value;
					}
				}
				else {
					int tempVal = value.BaseValue;
					if ((val.GetType() != typeof(int))
								|| (tempVal != ((int)(val)))) {
						this[this.tableSeznam.typ_entity_icoColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 60, an int defaulting to 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt32 pozice_spis_ico {
			get {
				return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pozice_spis_icoColumn]);
			}
			set {
				object val = this[this.tableSeznam.pozice_spis_icoColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.pozice_spis_icoColumn] = global::System.DBNull.Value;
					}
				}
				else {
					int tempVal = value.BaseValue;
					if ((val.GetType() != typeof(int))
								|| (tempVal != ((int)(val)))) {
						this[this.tableSeznam.pozice_spis_icoColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 61, a short defaulting to 0; assigning 0 to a fresh row matches the stored
		/// default and writes nothing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 m_vyber {
			get {
				return Telvovio.General.GInt16.Parse(this[this.tableSeznam.m_vyberColumn]);
			}
			set {
				object val = this[this.tableSeznam.m_vyberColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.m_vyberColumn] = global::System.DBNull.Value;
					}
				}
				else {
					short tempVal = value.BaseValue;
					if ((val.GetType() != typeof(short))
								|| (tempVal != ((short)(val)))) {
						this[this.tableSeznam.m_vyberColumn] = tempVal;
					}
				}
			}
		}

		/// <summary>
		/// Column 62, a string with no MaxLength set. Its MaxLength stays -1, which the (ushort)
		/// cast turns into 65535 in the default unchecked context before it reaches GString.Parse.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString m_err {
			get {
				return Telvovio.General.GString.Parse(this[this.tableSeznam.m_errColumn], (ushort)this.tableSeznam.m_errColumn.MaxLength, true);
			}
			set {
				object val = this[this.tableSeznam.m_errColumn];
				if ((value == null) || value.IsNull) {
					if (val != global::System.DBNull.Value) {
						this[this.tableSeznam.m_errColumn] = global::System.DBNull.Value;
					}
				}
				else {
					string tempVal = value.BaseValue;
					if ((val.GetType() != typeof(string))
								|| (tempVal != ((string)(val)))) {
						this[this.tableSeznam.m_errColumn] = tempVal;
					}
				}
			}
		}
	}
	
	/// <summary>
	///Row event argument class
	///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478  {
		
		/// <summary>
		/// The row and action are fixed at construction; the class exposes them read-only.
		/// </summary>
		private SeznamRow eventRow;

		private global::System.Data.DataRowAction eventAction;

		/// <summary>
		/// The table's On... overrides create one instance per raised event, passing the row cast
		/// to SeznamRow and the base action.
		/// </summary>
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
        ///Represents the column names for the strongly named DataTable class.
        ///</summary>
    public enum ColSeznam {
            /// <summary>
            /// Each ordinal equals the column's position in InitClass and its slot in
            /// AddSeznamRow's value array, so ixp is 0.
            /// </summary>
            ixp,
            ixs_zup,
            priz_zup,
            priz_spis,
            ixp_spis,
            stav_sul,
            priz_vyp,
            priz_skn,
            ixs_vsk,
            spis_pl,
            spis_znak,
            skar_znak,
            skar_lhuta,
            nazev,
            akt_znacka,
            ixs_su_od,
            ixs_spi,
            ixs_fun,
            dat_vyriz,
            dat_pod,
            dat_skartace,
            dat_prij_spi,
            dat_zmena,
            zmenu_prov,
            poz_skar,
            dat_uzav,
            status_pis,
            obsah_text,
            ixs_zmp_od,
            skar_lhuta_spra,
            s_uzav,
            ixs_lpc,
            s_ele,
            s_fyz,
            priz_neevid,
            /// <summary>
            /// k_v has ordinal 35, the same index AddSeznamRow uses for the k_v argument.
            /// </summary>
            k_v,
            stav_k_f,
            ixb_sip,
            stav_ext_spi,
            id_ext_spi,
            stav_ext_arch,
            id_ext_arch,
            typ_duv_del,
            ixb_neevid,
            rok_skartace,
            ixb_nda_4,
            ixb_nda_4_a,
            typ_spis,
            priz_pos_na,
            poznamka_pos,
            poznamka,
            nazev_zmenu_prov,
            typ_ag,
            dat_zmena_wflspid,
            dat_zmena_wflspidxx,
            uzo,
            stav_ext_arch_txt,
            priz_pos_na_txt,
            doctype_bitmap,
            typ_entity_ico,
            pozice_spis_ico,
            m_vyber,
            /// <summary>
            /// m_err is the last ordinal, 62, giving 63 members to match the 63 columns.
            /// </summary>
            m_err,
        }

        /// <summary>
        /// Signature shared by the four typed row events of SeznamDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "525.10.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
    }
}

#pragma warning restore 1591
